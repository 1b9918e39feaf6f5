/*
 * Main window of the updater. The user picks a solution name, a local folder and a remote source
 * (a web site or a shared folder), then runs checks and downloads through one Updater instance.
 * The constructor first registers an assembly resolver that loads missing DLLs from this
 * assembly's embedded resources, then subscribes the form's handlers to the Updater's events.
 * Button clicks copy the text boxes into Program's static settings before starting a task, and
 * each stored Task blocks a second start while it is still running. The completion handlers read
 * Updater.Checked, Error and the item collections to refresh the grids, the registry list and the
 * button captions.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;

using Controls;
using Items;

using ZALDETIA.Update.Properties;
using System.Diagnostics;
namespace Forms
{
	public partial class frmMain : Form
	{
		#region | private |

		#region | field |
		/// <summary>
		/// Single updater shared by every handler; its Checked flag decides whether an update must
		/// check first.
		/// </summary>
		private Updater MyUpdater = new Updater();
		private Task _Task_CheckAsync;
		private Task _Task_DownLoadAsync;
		/// <summary>
		/// True until frmMain_Load finishes, so checkbox and text events raised while loading do
		/// not write back into Program's settings.
		/// </summary>
		private bool isStarting = true;
		#endregion

		#region | method |
		#endregion

		#endregion

		#region | public |

		#region | constructor |

		public frmMain()
		{
			//------------------------------------------------------------------------------
			AppDomain.CurrentDomain.AssemblyResolve += (sender,args)=>
			{
				string resourceName = new AssemblyName(args.Name).Name + ".dll";
				var resource = Array.Find(this.GetType().Assembly.GetManifestResourceNames(), 
					element => element.EndsWith(resourceName));

				if(resource != null)
				{
					using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resource))
					{
						// The whole resource is read into a byte array and loaded from memory.
						Byte[] assemblyData = new Byte[stream.Length];
						stream.Read(assemblyData, 0, assemblyData.Length);
						return Assembly.Load(assemblyData);
					}
				}
				else
				{
					// Returning null tells the runtime this handler cannot supply the assembly.
					return null;
				}			
			};
			InitializeComponent();
			//------------------------------------------------------------------------------
			MyUpdater.Info += MyUpdater_Info;
			MyUpdater.CheckStarted += MyUpdater_CheckStarted;
			MyUpdater.CheckCompleted += MyUpdater_CheckCompleted;
			MyUpdater.DownloadStarted += MyUpdater_DownloadStarted;
			MyUpdater.DownloadCompleted += MyUpdater_DownloadCompleted;

			bssFiles.DGV = dgvFiles;
			bssFolders.DGV = dgvCartelle;
			lblStatus.Text = "";
			//------------------------------------------------------------------------------
		}
		#endregion

		#region | method |
		private void frmMain_Load(object sender, EventArgs e)
		{
			string myVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
			this.Text = "Aggiornamento (ver. " + myVersion + ")";
			txtSolution.Text = Program.SolutionName;

			if (Program.SolutionPath != "")
				txtLocalFolder.Text = Program.SolutionPath;
			else
				txtLocalFolder.Text = Directory.GetCurrentDirectory();

			// Setting the opposite value first forces a real state change, so
			// chkUseHTTP_CheckedChanged always runs and fills the remote folder box, even if the
			// designer default already matched.
			if (Program.UseHttp)
			{
				chkUseHTTP.Checked = false;
				chkUseHTTP.Checked = true;
			}
			else
			{
				chkUseHTTP.Checked = true;
				chkUseHTTP.Checked = false;
			}
			// From here on, checkbox and remote folder edits are saved into Program.
			isStarting = false;

			lblInfo.Text = "Verifica la disponibilità di aggiornamenti ed aggiorna la soluzione";
		}
		#endregion

		#region | cross-thread |
		private void MyUpdater_Info(string Info)
		{
			Debug.WriteLine(Info);
			lblInfo.Text = Info;
		}
		private void MyUpdater_CheckStarted()
		{
			lblInfo.Text = "Verifica iniziata...";
			btnVerifica.Image = Resources.loading_animate;
			btnVerifica.Text = "Verifica in corso";
		}
		private void MyUpdater_CheckCompleted()
		{
			// Checked false means no solution schema was found; the lists are still refilled from
			// whatever the updater holds.
			if (!MyUpdater.Checked)
			{
				lblInfo.Text = "Schema della soluzione non trovato.";
			}
			else
			{
				lblInfo.Text = "Verifica completata.";
			}
			bssFiles.Clear();
			foreach (FileItem item in MyUpdater.FileItems)
			{
				bssFiles.Add(item);
			}
			bssFolders.Clear();
			foreach (FolderItem item in MyUpdater.FolderItems)
			{
				bssFolders.Add(item);
			}
			
			lstRegistri.Items.Clear();
			foreach(string item in MyUpdater.RegistryItems)
			{
				lstRegistri.Items.Add(item);
			}
			btnVerifica.Image = Resources.Refresh;
			btnVerifica.Text = "Verifica";
		}
		private void MyUpdater_DownloadStarted()
		{
			lblInfo.Text = "Aggiornamento iniziato...";
			btnUpdate.Image = Resources.loading_animate;
			btnUpdate.Padding = new Padding(0, 0, 0, 0);
			btnUpdate.Text = "Aggiornamento in corso";
		}
		private void MyUpdater_DownloadCompleted()
		{
			// On errors the user can kill the solution's processes and retry; passing null
			// EventArgs makes btnUpdate_Click start a new task even if the stored one is not
			// marked complete.
			if(MyUpdater.Error)
			{
				lblInfo.Text = "Aggiornamento completato con errori";
				DialogResult res = MessageBox.Show(this,"Alcuni file non sono stati aggiornati. " +
					"Tento di chiudere l'applicazione e riprovo con l'aggiornamento?","Attenzione",
					MessageBoxButtons.YesNo,MessageBoxIcon.Warning);
				if(res == DialogResult.Yes)
				{
					Utils.Kill(Program.SolutionName);
					btnUpdate_Click(null, null);
				}
			}
			else
			{
				lblInfo.Text = "Aggiornamento completato";
			}
			btnUpdate.Image = Resources.Update;
			btnUpdate.Padding = new Padding(20, 0, 10, 0);
			btnUpdate.Text = "Aggiorna";
		}
		#endregion

		#region | private |
		private void btnVerifica_Click(object sender, EventArgs e)
		{
			Program.SolutionName = txtSolution.Text;
			Program.SolutionPath = txtLocalFolder.Text;
			// A new check starts only when none was ever started or the last one has completed;
			// otherwise the user is told to wait.
			if (_Task_CheckAsync == null || _Task_CheckAsync.IsCompleted)
				_Task_CheckAsync = MyUpdater.CheckAsync();
			else
			{
				MessageBox.Show("Verifica in corso, attendere il completamento.", "Verifica",
					MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}
		private void btnUpdate_Click(object sender, EventArgs e)
		{
			Program.SolutionName = txtSolution.Text;
			Program.SolutionPath = txtLocalFolder.Text;
			// Runs when no download is pending, or when e is null (the retry path); an unchecked
			// updater checks and downloads in one task.
			if (!(_Task_DownLoadAsync != null && !_Task_DownLoadAsync.IsCompleted) || e==null)
			{
				if (MyUpdater.Checked)
					_Task_DownLoadAsync = MyUpdater.DownLoadAsync();
				else
					_Task_DownLoadAsync = MyUpdater.CheckAndDownloadAsync();
			}
			else
			{
				MessageBox.Show("Aggiornamento in corso, attendere il completamento.", "Aggiornamento",
					MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		private void lstRegistri_SelectedIndexChanged(object sender, EventArgs e)
		{

		}
		private void lstRegistri_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (lstRegistri.SelectedItem == null) return;
			string registry = lstRegistri.SelectedItem.ToString();
			DialogResult res = MessageBox.Show(this, "Inserisco la configurazione " + registry + "?", "Configurazione",
					MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
			if(res == DialogResult.OK)
			{
				// The remote path joins the root and the item with '/', while the local copy goes
				// into the solution folder; the import runs only after a successful download.
				var remote = Program.RemoteRoot() + "/" + registry;
				var local = Path.Combine(Program.SolutionPath, registry);
				//! download registry file
				bool ok = WEB.WebSite.DownloadFile(remote, local);
				if (!ok) return;
				ok = Registry.Import(local);
			}
		}

		private void chkUseHTTP_CheckedChanged(object sender, EventArgs e)
		{
			//! riceve tutti gli eventi
			if (!isStarting)
				Program.UseHttp = chkUseHTTP.Checked;

			// HTTP mode shows the web site with the remote folder group disabled; shared-folder
			// mode shows the editable shared path.
			if (chkUseHTTP.Checked)
			{
				gbCartellaRemota.Enabled = false;
				txtRemoteFolder.Text = Program.WebSite;
			}
			else
			{
				gbCartellaRemota.Enabled = true;
				txtRemoteFolder.Text = Program.SharedFolder;
			}
		}

		private void txtRemoteFolder_TextChanged(object sender, EventArgs e)
		{
			// Only edits in shared-folder mode are stored; in HTTP mode the box just displays the
			// web site.
			if (isStarting) return;
			if(!Program.UseHttp) 
				Program.SharedFolder = txtRemoteFolder.Text;
		}

		private void btnRemoteFolder_Click(object sender, EventArgs e)
		{
			FolderBrowserDialog fbd = new FolderBrowserDialog();
			fbd.Description = "Seleziona cartella remota di installazione";
			DialogResult res = fbd.ShowDialog();
			if(res == DialogResult.OK)
			{
				// Assigning the text raises txtRemoteFolder_TextChanged, which stores the path in
				// Program.SharedFolder.
				txtRemoteFolder.Text = fbd.SelectedPath;
			}
		}

		private void btnLocalFolder_Click(object sender, EventArgs e)
		{
			FolderBrowserDialog fbd = new FolderBrowserDialog();
			fbd.Description = "Seleziona cartella locale di installazione";
			// The dialog opens at the current local folder.
			fbd.SelectedPath = txtLocalFolder.Text;
			DialogResult res = fbd.ShowDialog();
			if (res == DialogResult.OK)
			{
				txtLocalFolder.Text = fbd.SelectedPath;
			}
		}
		#endregion

		#endregion
	}
}
