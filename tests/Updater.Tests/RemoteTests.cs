/*
 * Builds a fresh remote and local copy of the solution TLD in a temporary folder for each test and
 * points the static Program and Settings values at them. It then checks that Updater reports each
 * file's state and each folder's count and that downloading brings the local copy level with the
 * remote. The first test reads the shared folder directly; the second serves the same tree over
 * HTTP through a Python script on a free loopback port. The third downloads a .reg file, imports
 * it and reads the values back from HKEY_CURRENT_USER.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Xunit;
using ZALDETIA.Update.Properties;

// A remote solution TLD made by each test: a.txt is new, b.txt out of date, c.txt up to date,
// the folder bin has one of its two files; conf.reg is its registry file.
public class RemoteTests : IDisposable
{
    /// <summary>
    /// AssertUpToDate compares local write times against New, so the tests expect a download to
    /// carry the remote file's time over rather than stamp the current time.
    /// </summary>
    static readonly DateTime Old = new DateTime(2020, 1, 1, 10, 0, 0), New = new DateTime(2024, 6, 1, 12, 0, 0);
    /// <summary>
    /// The GUID in "N" format is 32 hex digits, giving each test instance its own root, which
    /// Dispose deletes recursively.
    /// </summary>
    readonly string root = Path.Combine(Path.GetTempPath(), "updater-" + Guid.NewGuid().ToString("N"));
    readonly string remote, local;

    public RemoteTests()
    {
        // The remote tree ends in the solution name; the web test serves its parent folder, so TLD
        // appears in the URL path.
        remote = Path.Combine(root, "remote", "TLD");
        local = Path.Combine(root, "local");
        Directory.CreateDirectory(Path.Combine(remote, "bin"));
        Directory.CreateDirectory(Path.Combine(local, "bin"));
        // Each remote file holds its own relative path as text, which is the content
        // AssertUpToDate later expects locally.
        foreach (string file in new[] { "a.txt", "b.txt", "c.txt", "bin/x.dll", "bin/y.dll" })
            Write(Path.Combine(remote, file), file, New);
        // Locally b.txt differs in content and time, c.txt and bin/x.dll match, and a.txt and
        // bin/y.dll are absent.
        Write(Path.Combine(local, "b.txt"), "old", Old);
        Write(Path.Combine(local, "c.txt"), "c.txt", New);
        Write(Path.Combine(local, "bin/x.dll"), "bin/x.dll", New);
        // These static values are reset in every constructor because the web test turns UseHttp on
        // and changes WebSite, which would otherwise carry over into later tests.
        Program.SolutionName = "TLD";
        Program.SolutionPath = local;
        Settings.Default.UseHttp = false;
        Settings.Default.SharedFolder = remote;
    }

    public void Dispose() => Directory.Delete(root, true);

    static void Write(string path, string text, DateTime time)
    {
        File.WriteAllText(path, text);
        File.SetLastWriteTime(path, time);
    }

    /// <summary>
    /// The listed files vary per test, while the folders are always bin and the registries always
    /// conf.reg.
    /// </summary>
    void WriteSchema(params string[] files) => File.WriteAllText(Path.Combine(remote, "TLD.json"),
        Newtonsoft.Json.JsonConvert.SerializeObject(new { name = "TLD", folderId = "1", files, folders = new[] { "bin" }, registries = new[] { "conf.reg" } }));

    void AssertUpToDate(params string[] files)
    {
        foreach (string file in files)
        {
            Assert.Equal(file, File.ReadAllText(Path.Combine(local, file)));
            Assert.Equal(New, File.GetLastWriteTime(Path.Combine(local, file)));
        }
    }

    [Fact]
    public async Task SharedFolder_CheckListsStates_DownloadBringsThemUpToDate()
    {
        // missing.txt is listed but never written, so it is expected to stay not found and red
        // even after the download.
        WriteSchema("a.txt", "b.txt", "c.txt", "missing.txt");
        var updater = new Updater();

        await updater.CheckAsync();

        Assert.True(updater.Checked);
        Assert.Equal(new[] { "nuovo", "da aggiornare", "OK", "non trovato" }, updater.FileItems.Select(f => f.Status));
        Assert.Equal(new[] { Color.Yellow, Color.Yellow, Color.GreenYellow, Color.Red }, updater.FileItems.Select(f => f.getCellBackColor()));
        // Local bin holds x.dll only, one of the remote's two files, so the count reads 1 before
        // the download and 2 after.
        Assert.Equal("1 di 2", updater.FolderItems.Single().Status);
        // conf.reg is only listed in the schema here; this test never creates the file.
        Assert.Equal(new[] { "conf.reg" }, updater.RegistryItems);

        await updater.DownLoadAsync();

        Assert.False(updater.Error);
        Assert.Equal(new[] { "OK", "OK", "OK", "non trovato" }, updater.FileItems.Select(f => f.Status));
        Assert.Equal("2 di 2", updater.FolderItems.Single().Status);
        AssertUpToDate("a.txt", "b.txt", "c.txt", "bin/x.dll", "bin/y.dll");
    }

    [Fact]
    public async Task WebSite_CheckListsStates_CheckAndDownloadBringsThemUpToDate()
    {
        WriteSchema("a.txt", "b.txt", "c.txt", "missing.txt");
        int port = FreePort();
        // python3 must be on PATH; the script receives the remote folder and port, and both paths
        // are quoted in case they contain spaces.
        using (Process site = Process.Start(new ProcessStartInfo("python3", $"\"{Stub("iis.py")}\" \"{Path.Combine(root, "remote")}\" {port}") { UseShellExecute = false }))
        {
            try
            {
                // Up to about ten seconds are allowed for the server to accept connections before
                // the HTTP settings are used.
                WaitForPort(port);
                Settings.Default.UseHttp = true;
                Settings.Default.WebSite = "http://127.0.0.1:" + port;
                var updater = new Updater();

                await updater.CheckAsync();
                Assert.Equal(new[] { "nuovo", "da aggiornare", "OK", "non trovato" }, updater.FileItems.Select(f => f.Status));
                Assert.Equal("1 di 2", updater.FolderItems.Single().Status);

                await updater.CheckAndDownloadAsync();
                Assert.Equal(new[] { "OK", "OK", "OK", "non trovato" }, updater.FileItems.Select(f => f.Status));
                Assert.Equal("2 di 2", updater.FolderItems.Single().Status);
                AssertUpToDate("a.txt", "b.txt", "c.txt", "bin/x.dll", "bin/y.dll");
            }
            finally
            {
                // The server is killed in finally so it does not outlive a failed assertion.
                site.Kill();
            }
        }
    }

    [Fact]
    public void RegistryFile_DownloadedToLocalFolderAndImported()
    {
        // A unique key under the current user keeps runs from colliding with each other or with
        // real settings.
        string key = @"Software\UpdaterTest" + Guid.NewGuid().ToString("N");
        // dword:0000000a is hexadecimal for 10, and @ sets the key's default value, which is read
        // back under the empty name.
        File.WriteAllText(Path.Combine(remote, "conf.reg"), "Windows Registry Editor Version 5.00\r\n\r\n"
            + $"[HKEY_CURRENT_USER\\{key}]\r\n\"Nome\"=\"valore\"\r\n\"Conta\"=dword:0000000a\r\n@=\"predefinito\"\r\n");
        // reg.exe, the stand-in of stubs/reg, is built beside the tests
        Environment.SetEnvironmentVariable("PATH", AppDomain.CurrentDomain.BaseDirectory + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));

        // as frmMain.lstRegistri_MouseDoubleClick does, once confirmed
        string localFile = Path.Combine(Program.SolutionPath, "conf.reg");
        // UseHttp is still false from the constructor, so the remote root is the shared folder.
        Assert.True(WEB.WebSite.DownloadFile(Program.RemoteRoot() + "/conf.reg", localFile));
        Assert.True(Registry.Import(localFile));

        using (var values = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(key))
        {
            Assert.Equal("valore", values.GetValue("Nome"));
            Assert.Equal(10, values.GetValue("Conta"));
            Assert.Equal("predefinito", values.GetValue(""));
        }
        Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(key);
    }

    /// <summary>
    /// Walks up from the test output folder until a directory with a stubs subfolder is found;
    /// trimming the trailing slash makes each step rise one level.
    /// </summary>
    static string Stub(string name)
    {
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        while (!Directory.Exists(Path.Combine(dir, "stubs"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
        return Path.Combine(dir, "stubs", name);
    }

    static int FreePort()
    {
        // Port 0 lets the system choose a free port, which is released again so the script can
        // bind it.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    static void WaitForPort(int port)
    {
        // Makes 100 attempts 100 ms apart and returns on the first connection that succeeds.
        for (int i = 0; i < 100; i++)
        {
            try { using (new TcpClient("127.0.0.1", port)) return; }
            catch (SocketException) { Thread.Sleep(100); }
        }
        throw new TimeoutException("the web stand-in did not start on port " + port);
    }
}
