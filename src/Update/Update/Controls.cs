/*
 * Colors grid text cells by the item bound to each row, and moves binding-list change
 * notifications onto the grid's UI thread. The colored column makes its cells colored cells.
 * BindingSourceSafe needs DGV set before changes arrive from other threads; otherwise
 * notifications run on the changing thread.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;


namespace Controls
{
    public class DataGridViewTextBoxColoredCell : DataGridViewTextBoxCell
    {


        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            Items.FileItem fi = this.DataGridView.Rows[rowIndex].DataBoundItem as Items.FileItem;

            if (fi != null)
                cellStyle.BackColor = fi.getCellBackColor();

            Items.FolderItem folder = this.DataGridView.Rows[rowIndex].DataBoundItem as Items.FolderItem;
            if (folder != null)
                cellStyle.BackColor = folder.getCellBackColor();

            // Selected cells keep the item color instead of the default highlight.
            cellStyle.SelectionBackColor = cellStyle.BackColor;
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
        }
    }
    public class DataGridViewTextBoxColoredColumn : DataGridViewColumn
    {
        public DataGridViewTextBoxColoredColumn() : base()
        {
         
            // Every cell this column creates is cloned from this template.
            this.CellTemplate = new DataGridViewTextBoxColoredCell();
        }
    }

    public class BindingSourceSafe : BindingSource
    {
        public DataGridView DGV ;
        protected override void OnListChanged(ListChangedEventArgs e)
        {       
            var action = new System.Action(() =>
            {
                this.OnListChanged(e);
            });
            if (DGV != null)
            {
                if (DGV.InvokeRequired)
                {                   
                    // Invoke blocks until the UI thread reruns this override, where InvokeRequired
                    // is false and the base call raises the event.
                    DGV.Invoke(action);
                }
                else
                {                   
                    base.OnListChanged(e);
                }
            }
            else
            {          
                base.OnListChanged(e);
            }       
        }       
    }  
}
