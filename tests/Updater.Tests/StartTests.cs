/*
 * Runs the program's non-public Main with a solution name and a folder, then reads the main
 * window's two text boxes once the message loop is idle. The assembly attribute runs all test
 * classes one at a time, which the shared static settings require.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class StartTests
{
    [Fact]
    public void StartWithArgumentsOpensMainWindowShowingThem()
    {
        string solution = null, folder = null;
        EventHandler idle = null;
        idle = (sender, e) =>
        {
            // The handler removes itself first so it runs only once.
            Application.Idle -= idle;
            Form form = Application.OpenForms["frmMain"];
            solution = form.Controls.Find("txtSolution", true)[0].Text;
            folder = form.Controls.Find("txtLocalFolder", true)[0].Text;
            // Closing the form ends the message loop, so Invoke returns and the assertions can
            // run.
            form.Close();
        };
        Application.Idle += idle;

        typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static)
            .Invoke(null, new object[] { new[] { "TLD", "/tmp/TLD" } });

        Assert.Equal("TLD", solution);
        Assert.Equal("/tmp/TLD", folder);
    }
}
