using ZALDETIA.Update.Properties;
using Controls;

namespace Forms
{
	partial class frmMain
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.GroupBox gbFiles;
		private System.Windows.Forms.DataGridView dgvFiles;
		private System.Windows.Forms.TableLayoutPanel tlpFileCartelle;
		private System.Windows.Forms.GroupBox gbCartelle;
		private System.Windows.Forms.DataGridView dgvCartelle;
		private System.Windows.Forms.Button btnVerifica;
		private System.Windows.Forms.Button btnUpdate;
		private System.Windows.Forms.Panel panRegistri;
		private System.Windows.Forms.GroupBox gbRegistri;
		private System.Windows.Forms.GroupBox gbSoluzione;
		private System.Windows.Forms.TextBox txtSolution;
		private System.Windows.Forms.GroupBox gbCartellaRemota;
		private System.Windows.Forms.TextBox txtRemoteFolder;
		private System.Windows.Forms.Button btnRemoteFolder;
		private System.Windows.Forms.GroupBox gbCartellaLocale;
		private System.Windows.Forms.Button btnLocalFolder;
		private System.Windows.Forms.TextBox txtLocalFolder;
		private System.Windows.Forms.StatusStrip SS;
		private System.Windows.Forms.ToolStripStatusLabel lblStatus;
		private DataGridViewTextBoxColoredColumn dataGridViewTextBoxColoredColumn1;
		private System.Windows.Forms.Label lblInfo;
		private BindingSourceSafe bssFiles;
		private BindingSourceSafe bssFolders;
		private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColoredColumn statusDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn FolderName;
		private DataGridViewTextBoxColoredColumn FolderStatus;
		private System.Windows.Forms.ListBox lstRegistri;
		private System.Windows.Forms.CheckBox chkUseHTTP;
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			this.gbFiles = new System.Windows.Forms.GroupBox();
			this.gbSoluzione = new System.Windows.Forms.GroupBox();
			this.lblInfo = new System.Windows.Forms.Label();
			this.txtSolution = new System.Windows.Forms.TextBox();
			this.btnUpdate = new System.Windows.Forms.Button();
			this.gbCartellaRemota = new System.Windows.Forms.GroupBox();
			this.txtRemoteFolder = new System.Windows.Forms.TextBox();
			this.btnRemoteFolder = new System.Windows.Forms.Button();
			this.gbCartellaLocale = new System.Windows.Forms.GroupBox();
			this.btnLocalFolder = new System.Windows.Forms.Button();
			this.txtLocalFolder = new System.Windows.Forms.TextBox();
			this.gbCartelle = new System.Windows.Forms.GroupBox();
			this.tlpFileCartelle = new System.Windows.Forms.TableLayoutPanel();
			this.panRegistri = new System.Windows.Forms.Panel();
			this.gbRegistri = new System.Windows.Forms.GroupBox();
			this.lstRegistri = new System.Windows.Forms.ListBox();
			this.SS = new System.Windows.Forms.StatusStrip();
			this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
			this.btnVerifica = new System.Windows.Forms.Button();
			this.chkUseHTTP = new System.Windows.Forms.CheckBox();
			this.dgvFiles = new System.Windows.Forms.DataGridView();
			this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.statusDataGridViewTextBoxColumn = new Controls.DataGridViewTextBoxColoredColumn();
			this.bssFiles = new Controls.BindingSourceSafe();
			this.dgvCartelle = new System.Windows.Forms.DataGridView();
			this.FolderName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.FolderStatus = new Controls.DataGridViewTextBoxColoredColumn();
			this.bssFolders = new Controls.BindingSourceSafe();
			this.dataGridViewTextBoxColoredColumn1 = new Controls.DataGridViewTextBoxColoredColumn();
			this.gbFiles.SuspendLayout();
			this.gbSoluzione.SuspendLayout();
			this.gbCartellaRemota.SuspendLayout();
			this.gbCartellaLocale.SuspendLayout();
			this.gbCartelle.SuspendLayout();
			this.tlpFileCartelle.SuspendLayout();
			this.panRegistri.SuspendLayout();
			this.gbRegistri.SuspendLayout();
			this.SS.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvFiles)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bssFiles)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvCartelle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bssFolders)).BeginInit();
			this.SuspendLayout();
			// 
			// gbFiles
			// 
			this.gbFiles.Controls.Add(this.dgvFiles);
			this.gbFiles.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gbFiles.Location = new System.Drawing.Point(3, 3);
			this.gbFiles.Name = "gbFiles";
			this.tlpFileCartelle.SetRowSpan(this.gbFiles, 2);
			this.gbFiles.Size = new System.Drawing.Size(342, 323);
			this.gbFiles.TabIndex = 6;
			this.gbFiles.TabStop = false;
			this.gbFiles.Text = "Files";
			// 
			// gbSoluzione
			// 
			this.gbSoluzione.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.gbSoluzione.Controls.Add(this.lblInfo);
			this.gbSoluzione.Controls.Add(this.txtSolution);
			this.gbSoluzione.Controls.Add(this.btnUpdate);
			this.gbSoluzione.Location = new System.Drawing.Point(8, 8);
			this.gbSoluzione.Name = "gbSoluzione";
			this.gbSoluzione.Size = new System.Drawing.Size(633, 80);
			this.gbSoluzione.TabIndex = 8;
			this.gbSoluzione.TabStop = false;
			this.gbSoluzione.Text = "Soluzione";
			// 
			// lblInfo
			// 
			this.lblInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblInfo.Location = new System.Drawing.Point(99, 16);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Size = new System.Drawing.Size(236, 56);
			this.lblInfo.TabIndex = 2;
			this.lblInfo.Text = "lblInfo";
			this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtSolution
			// 
			this.txtSolution.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtSolution.Location = new System.Drawing.Point(11, 35);
			this.txtSolution.Name = "txtSolution";
			this.txtSolution.Size = new System.Drawing.Size(82, 20);
			this.txtSolution.TabIndex = 1;
			this.txtSolution.Text = "TLD";
			this.txtSolution.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// btnUpdate
			// 
			this.btnUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnUpdate.Image = ZALDETIA.Update.Properties.Resources.Update;
			this.btnUpdate.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnUpdate.Location = new System.Drawing.Point(486, 12);
			this.btnUpdate.Name = "btnUpdate";
			this.btnUpdate.Padding = new System.Windows.Forms.Padding(20, 0, 10, 0);
			this.btnUpdate.Size = new System.Drawing.Size(140, 60);
			this.btnUpdate.TabIndex = 0;
			this.btnUpdate.Text = "Aggiorna";
			this.btnUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.btnUpdate.UseVisualStyleBackColor = true;
			this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
			// 
			// gbCartellaRemota
			// 
			this.gbCartellaRemota.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gbCartellaRemota.Controls.Add(this.txtRemoteFolder);
			this.gbCartellaRemota.Controls.Add(this.btnRemoteFolder);
			this.gbCartellaRemota.Enabled = false;
			this.gbCartellaRemota.Location = new System.Drawing.Point(8, 94);
			this.gbCartellaRemota.Name = "gbCartellaRemota";
			this.gbCartellaRemota.Size = new System.Drawing.Size(633, 50);
			this.gbCartellaRemota.TabIndex = 9;
			this.gbCartellaRemota.TabStop = false;
			this.gbCartellaRemota.Text = "Cartella remota di installazione / Sito Web";
			// 
			// txtRemoteFolder
			// 
			this.txtRemoteFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtRemoteFolder.Location = new System.Drawing.Point(7, 21);
			this.txtRemoteFolder.Name = "txtRemoteFolder";
			this.txtRemoteFolder.Size = new System.Drawing.Size(584, 20);
			this.txtRemoteFolder.TabIndex = 3;
			this.txtRemoteFolder.Text = "http://www.updates.example";
			this.txtRemoteFolder.TextChanged += new System.EventHandler(this.txtRemoteFolder_TextChanged);
			// 
			// btnRemoteFolder
			// 
			this.btnRemoteFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnRemoteFolder.Location = new System.Drawing.Point(597, 19);
			this.btnRemoteFolder.Name = "btnRemoteFolder";
			this.btnRemoteFolder.Size = new System.Drawing.Size(30, 23);
			this.btnRemoteFolder.TabIndex = 2;
			this.btnRemoteFolder.Text = "...";
			this.btnRemoteFolder.UseVisualStyleBackColor = true;
			this.btnRemoteFolder.Click += new System.EventHandler(this.btnRemoteFolder_Click);
			// 
			// gbCartellaLocale
			// 
			this.gbCartellaLocale.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gbCartellaLocale.Controls.Add(this.btnLocalFolder);
			this.gbCartellaLocale.Controls.Add(this.txtLocalFolder);
			this.gbCartellaLocale.Location = new System.Drawing.Point(8, 150);
			this.gbCartellaLocale.Name = "gbCartellaLocale";
			this.gbCartellaLocale.Size = new System.Drawing.Size(633, 50);
			this.gbCartellaLocale.TabIndex = 10;
			this.gbCartellaLocale.TabStop = false;
			this.gbCartellaLocale.Text = "Cartella locale di installazione";
			// 
			// btnLocalFolder
			// 
			this.btnLocalFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnLocalFolder.Location = new System.Drawing.Point(597, 18);
			this.btnLocalFolder.Name = "btnLocalFolder";
			this.btnLocalFolder.Size = new System.Drawing.Size(30, 23);
			this.btnLocalFolder.TabIndex = 1;
			this.btnLocalFolder.Text = "...";
			this.btnLocalFolder.UseVisualStyleBackColor = true;
			this.btnLocalFolder.Click += new System.EventHandler(this.btnLocalFolder_Click);
			// 
			// txtLocalFolder
			// 
			this.txtLocalFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtLocalFolder.Location = new System.Drawing.Point(7, 20);
			this.txtLocalFolder.Name = "txtLocalFolder";
			this.txtLocalFolder.Size = new System.Drawing.Size(584, 20);
			this.txtLocalFolder.TabIndex = 0;
			this.txtLocalFolder.Text = "D:\\Temp\\TLD";
			// 
			// gbCartelle
			// 
			this.gbCartelle.Controls.Add(this.dgvCartelle);
			this.gbCartelle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gbCartelle.Location = new System.Drawing.Point(351, 3);
			this.gbCartelle.Name = "gbCartelle";
			this.gbCartelle.Size = new System.Drawing.Size(279, 173);
			this.gbCartelle.TabIndex = 11;
			this.gbCartelle.TabStop = false;
			this.gbCartelle.Text = "Cartelle";
			// 
			// tlpFileCartelle
			// 
			this.tlpFileCartelle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tlpFileCartelle.ColumnCount = 2;
			this.tlpFileCartelle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
			this.tlpFileCartelle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
			this.tlpFileCartelle.Controls.Add(this.gbFiles, 0, 0);
			this.tlpFileCartelle.Controls.Add(this.gbCartelle, 1, 0);
			this.tlpFileCartelle.Controls.Add(this.panRegistri, 1, 1);
			this.tlpFileCartelle.Location = new System.Drawing.Point(8, 206);
			this.tlpFileCartelle.Name = "tlpFileCartelle";
			this.tlpFileCartelle.RowCount = 2;
			this.tlpFileCartelle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpFileCartelle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 150F));
			this.tlpFileCartelle.Size = new System.Drawing.Size(633, 329);
			this.tlpFileCartelle.TabIndex = 12;
			// 
			// panRegistri
			// 
			this.panRegistri.Controls.Add(this.gbRegistri);
			this.panRegistri.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panRegistri.Location = new System.Drawing.Point(351, 182);
			this.panRegistri.Name = "panRegistri";
			this.panRegistri.Size = new System.Drawing.Size(279, 144);
			this.panRegistri.TabIndex = 13;
			// 
			// gbRegistri
			// 
			this.gbRegistri.Controls.Add(this.lstRegistri);
			this.gbRegistri.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gbRegistri.Location = new System.Drawing.Point(0, 0);
			this.gbRegistri.Name = "gbRegistri";
			this.gbRegistri.Size = new System.Drawing.Size(279, 144);
			this.gbRegistri.TabIndex = 0;
			this.gbRegistri.TabStop = false;
			this.gbRegistri.Text = "Registri";
			// 
			// lstRegistri
			// 
			this.lstRegistri.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lstRegistri.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lstRegistri.FormattingEnabled = true;
			this.lstRegistri.Location = new System.Drawing.Point(3, 16);
			this.lstRegistri.Name = "lstRegistri";
			this.lstRegistri.Size = new System.Drawing.Size(273, 125);
			this.lstRegistri.TabIndex = 0;
			this.lstRegistri.SelectedIndexChanged += new System.EventHandler(this.lstRegistri_SelectedIndexChanged);
			this.lstRegistri.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstRegistri_MouseDoubleClick);
			// 
			// SS
			// 
			this.SS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblStatus});
			this.SS.Location = new System.Drawing.Point(0, 538);
			this.SS.Name = "SS";
			this.SS.Size = new System.Drawing.Size(648, 22);
			this.SS.TabIndex = 13;
			this.SS.Text = "statusStrip1";
			// 
			// lblStatus
			// 
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(52, 17);
			this.lblStatus.Text = "lblStatus";
			// 
			// btnVerifica
			// 
			this.btnVerifica.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnVerifica.Image = ((System.Drawing.Image)(resources.GetObject("btnVerifica.Image")));
			this.btnVerifica.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnVerifica.Location = new System.Drawing.Point(348, 20);
			this.btnVerifica.Name = "btnVerifica";
			this.btnVerifica.Padding = new System.Windows.Forms.Padding(20, 0, 10, 0);
			this.btnVerifica.Size = new System.Drawing.Size(140, 60);
			this.btnVerifica.TabIndex = 0;
			this.btnVerifica.Text = "Verifica";
			this.btnVerifica.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnVerifica.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.btnVerifica.UseVisualStyleBackColor = true;
			this.btnVerifica.Click += new System.EventHandler(this.btnVerifica_Click);
			// 
			// chkUseHTTP
			// 
			this.chkUseHTTP.AutoSize = true;
			this.chkUseHTTP.Location = new System.Drawing.Point(235, 93);
			this.chkUseHTTP.Name = "chkUseHTTP";
			this.chkUseHTTP.Size = new System.Drawing.Size(90, 17);
			this.chkUseHTTP.TabIndex = 4;
			this.chkUseHTTP.Text = "usa Sito Web";
			this.chkUseHTTP.UseVisualStyleBackColor = true;
			this.chkUseHTTP.CheckedChanged += new System.EventHandler(this.chkUseHTTP_CheckedChanged);
			// 
			// dgvFiles
			// 
			this.dgvFiles.AllowUserToAddRows = false;
			this.dgvFiles.AllowUserToDeleteRows = false;
			this.dgvFiles.AllowUserToResizeRows = false;
			this.dgvFiles.AutoGenerateColumns = false;
			this.dgvFiles.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dgvFiles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvFiles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameDataGridViewTextBoxColumn,
            this.statusDataGridViewTextBoxColumn});
			this.dgvFiles.DataSource = this.bssFiles;
			this.dgvFiles.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvFiles.Location = new System.Drawing.Point(3, 16);
			this.dgvFiles.MultiSelect = false;
			this.dgvFiles.Name = "dgvFiles";
			this.dgvFiles.ReadOnly = true;
			this.dgvFiles.RowHeadersVisible = false;
			this.dgvFiles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvFiles.Size = new System.Drawing.Size(336, 304);
			this.dgvFiles.TabIndex = 0;
			// 
			// nameDataGridViewTextBoxColumn
			// 
			this.nameDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
			this.nameDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
			this.nameDataGridViewTextBoxColumn.HeaderText = "Nome";
			this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
			this.nameDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// statusDataGridViewTextBoxColumn
			// 
			this.statusDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.statusDataGridViewTextBoxColumn.DataPropertyName = "Status";
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
			this.statusDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
			this.statusDataGridViewTextBoxColumn.HeaderText = "Stato";
			this.statusDataGridViewTextBoxColumn.Name = "statusDataGridViewTextBoxColumn";
			this.statusDataGridViewTextBoxColumn.ReadOnly = true;
			this.statusDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.statusDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.statusDataGridViewTextBoxColumn.Width = 57;
			// 
			// bssFiles
			// 
			this.bssFiles.DataSource = typeof(Items.FileItem);
			// 
			// dgvCartelle
			// 
			this.dgvCartelle.AllowUserToAddRows = false;
			this.dgvCartelle.AllowUserToDeleteRows = false;
			this.dgvCartelle.AllowUserToResizeRows = false;
			this.dgvCartelle.AutoGenerateColumns = false;
			this.dgvCartelle.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dgvCartelle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvCartelle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FolderName,
            this.FolderStatus});
			this.dgvCartelle.DataSource = this.bssFolders;
			this.dgvCartelle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvCartelle.Location = new System.Drawing.Point(3, 16);
			this.dgvCartelle.MultiSelect = false;
			this.dgvCartelle.Name = "dgvCartelle";
			this.dgvCartelle.ReadOnly = true;
			this.dgvCartelle.RowHeadersVisible = false;
			this.dgvCartelle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvCartelle.Size = new System.Drawing.Size(273, 154);
			this.dgvCartelle.TabIndex = 0;
			// 
			// FolderName
			// 
			this.FolderName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.FolderName.DataPropertyName = "Name";
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
			this.FolderName.DefaultCellStyle = dataGridViewCellStyle3;
			this.FolderName.HeaderText = "Nome";
			this.FolderName.Name = "FolderName";
			this.FolderName.ReadOnly = true;
			// 
			// FolderStatus
			// 
			this.FolderStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.FolderStatus.DataPropertyName = "Status";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
			this.FolderStatus.DefaultCellStyle = dataGridViewCellStyle4;
			this.FolderStatus.HeaderText = "Stato";
			this.FolderStatus.Name = "FolderStatus";
			this.FolderStatus.ReadOnly = true;
			this.FolderStatus.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.FolderStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.FolderStatus.Width = 57;
			// 
			// bssFolders
			// 
			this.bssFolders.DataSource = typeof(Items.FolderItem);
			// 
			// dataGridViewTextBoxColoredColumn1
			// 
			this.dataGridViewTextBoxColoredColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.dataGridViewTextBoxColoredColumn1.DataPropertyName = "Status";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
			this.dataGridViewTextBoxColoredColumn1.DefaultCellStyle = dataGridViewCellStyle5;
			this.dataGridViewTextBoxColoredColumn1.HeaderText = "Stato";
			this.dataGridViewTextBoxColoredColumn1.Name = "dataGridViewTextBoxColoredColumn1";
			this.dataGridViewTextBoxColoredColumn1.ReadOnly = true;
			this.dataGridViewTextBoxColoredColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridViewTextBoxColoredColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// frmMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(648, 560);
			this.Controls.Add(this.chkUseHTTP);
			this.Controls.Add(this.SS);
			this.Controls.Add(this.btnVerifica);
			this.Controls.Add(this.tlpFileCartelle);
			this.Controls.Add(this.gbCartellaLocale);
			this.Controls.Add(this.gbCartellaRemota);
			this.Controls.Add(this.gbSoluzione);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(550, 540);
			this.Name = "frmMain";
			this.Text = "Aggiornamento";
			this.Load += new System.EventHandler(this.frmMain_Load);
			this.gbFiles.ResumeLayout(false);
			this.gbSoluzione.ResumeLayout(false);
			this.gbSoluzione.PerformLayout();
			this.gbCartellaRemota.ResumeLayout(false);
			this.gbCartellaRemota.PerformLayout();
			this.gbCartellaLocale.ResumeLayout(false);
			this.gbCartellaLocale.PerformLayout();
			this.gbCartelle.ResumeLayout(false);
			this.tlpFileCartelle.ResumeLayout(false);
			this.panRegistri.ResumeLayout(false);
			this.gbRegistri.ResumeLayout(false);
			this.SS.ResumeLayout(false);
			this.SS.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvFiles)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bssFiles)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvCartelle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bssFolders)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
