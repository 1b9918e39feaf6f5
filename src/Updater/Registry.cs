/*
 * Imports a .reg file by running reg.exe import in a hidden window. Any failure is shown to the
 * user in a message box and returns false; success returns true.
 */
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

internal class Registry
{
	public static bool Import(string FileName)
	{
		#region
		if (!File.Exists(FileName))
		{
			MessageBox.Show("Il file: " + FileName+ " non è stato trovato.", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
			return false;
		}
		#endregion

		#region
		Process p = new System.Diagnostics.Process();
		try
		{
			p.StartInfo.FileName = "reg.exe";
			p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
			p.StartInfo.CreateNoWindow = true;
			p.StartInfo.UseShellExecute = false;
			p.StartInfo.RedirectStandardOutput = true;
			p.StartInfo.RedirectStandardError = true;
			// The quotes keep a path that contains spaces as one argument.
			string command = string.Format("import \"{0}\"", FileName);
			p.StartInfo.Arguments = command;
			p.Start();
			// Both streams are read to the end before WaitForExit. The output text is not used;
			// only the error text is shown on failure.
			string output = p.StandardOutput.ReadToEnd();
			string error = p.StandardError.ReadToEnd();
			p.WaitForExit();

			// Only a positive exit code counts as failure, so zero or a negative code returns
			// true.
			if (p.ExitCode > 0)
			{
				MessageBox.Show(error, "Importazione Registro", MessageBoxButtons.OK,  MessageBoxIcon.Error);
				return false;
			}
		}
		catch (System.Exception ex)
		{
			MessageBox.Show(ex.Message, "Importazione Registro", MessageBoxButtons.OK, MessageBoxIcon.Error);
			return false;
		}
		#endregion

		return true;
	}

}
