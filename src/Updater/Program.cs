/*
 * Starts the updater by taking the solution name and optional root path from the command line,
 * falling back to the saved SolutionName setting, and then runs the main form. Static properties
 * wrap the persisted settings. RemoteRoot picks between the web site and the shared folder
 * according to UseHttp.
 */
using System;
using System.Windows.Forms;
using ZALDETIA.Update.Properties;

internal static class Program
{
    public static string WebSite
    {
        get
        {
            return Settings.Default.WebSite;
        }
    }

    public static string SharedFolder
    {
        get
        {
            return Settings.Default.SharedFolder;
        }

        // Saving right after assigning persists the change to user settings with no separate save
        // call.
        set
        {
            Settings.Default.SharedFolder = value;
            Settings.Default.Save();
        }
    }

    public static bool UseHttp
    {
        get
        {
            return Settings.Default.UseHttp;
        }

        set
        {
            Settings.Default.UseHttp = value;
            Settings.Default.Save();
        }
    }

    public static string SolutionName = "";  //Nome della soluzione che si intende aggiornare
    public static string SolutionPath = ""; //Directory radice della soluzione da aggiornare

    public static string RemoteRoot()
    {
        if (UseHttp) return WebSite + "/" + SolutionName; else return SharedFolder;
    }

    /// <summary>
    /// The main entry point for the application.
    /// </summary>
    [STAThread]
    static void Main(string[] args)
    {
        #region
        // Argument 0 is the solution name and argument 1 the local root; with one argument
        // SolutionPath stays empty.
        if (args.Length > 0)
        {
            SolutionName = args[0];
            if (args.Length > 1)
            {
                SolutionPath = args[1];
            }
        }
        else
        {
            SolutionName = Settings.Default.SolutionName;
        }
        #endregion

        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        Application.Run(new Forms.frmMain());
    }
}
