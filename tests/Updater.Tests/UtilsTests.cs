/*
 * Checks that Utils.Kill ends a running process found by its name, using a copy of /bin/sleep set
 * to run for 60 seconds.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

public class UtilsTests
{
    [Fact]
    public void KillEndsTheProcessesOfThatName()
    {
        // The random suffix ensures that only this test's process has the name.
        string name = "updk" + Guid.NewGuid().ToString("N").Substring(0, 8);
        string exe = Path.Combine(Path.GetTempPath(), name);
        File.Copy("/bin/sleep", exe);
        using (Process process = Process.Start(exe, "60"))
        {
            try
            {
                Utils.Kill(name);
                Assert.True(process.HasExited);
            }
            finally
            {
                // The process is killed and the copy deleted even if the assertion fails.
                if (!process.HasExited) process.Kill();
                File.Delete(exe);
            }
        }
    }
}
