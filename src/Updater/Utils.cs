/*
 * Force-terminates every running process with the given name and waits briefly after each kill.
 */
using System.Diagnostics;

public static class Utils
{
	public static void Kill(string processName)
	{
		#region
		Process[] processes = Process.GetProcessesByName(processName);
		foreach (Process process in processes)
		{
			process.Kill();

			#region
			// Polls at most 20 times at 100 ms each, about 2 seconds, then moves on even if the
			// process is still running.
			int timeout = 0;

			while ((!process.HasExited && timeout < 20))
			{
				System.Threading.Thread.Sleep(100);
				timeout += 1;
			}
			System.Threading.Thread.Sleep(100);
			#endregion

		}
		#endregion
	}


}
