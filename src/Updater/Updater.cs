/*
 * Finds what a solution needs from its remote schema and fetches whatever is out of date. Check
 * reads the schema for Program.SolutionName, rebuilds FileItems, FolderItems and RegistryItems
 * from it, and sets Checked only when a schema was read. Download walks the file list and then the
 * folder list, fetches each item that is not in sync but exists remotely, and sets Error if a
 * fetch fails. The Async wrappers run this blocking work on a pool thread and raise the start and
 * completed events around it. Download reads the lists, so Check must have filled them first.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading.Tasks;

public class Updater
{
    public event CrossThread.NotifyInfo Info;
    public event CrossThread.Notify CheckStarted;
    public event CrossThread.Notify CheckCompleted;
    public event CrossThread.Notify DownloadStarted;
    public event CrossThread.Notify DownloadCompleted;

    /// <summary>
    /// All three lists are rebuilt by each Check, one entry per schema entry, and are read by
    /// Download afterwards.
    /// </summary>
    public List<Items.FileItem> FileItems = new List<Items.FileItem>();
    public List<Items.FolderItem> FolderItems = new List<Items.FolderItem>();
    public List<string> RegistryItems = new List<string>();

    /// <summary>
    /// Reset at the start of each Check and set true only once a schema has been read and the lists
    /// filled.
    /// </summary>
    public bool Checked = false;
    /// <summary>
    /// Reset at the start of each Download and set when any item's download returns false.
    /// </summary>
    public bool Error = false;
    
    public async Task CheckAsync()
    {
        Debug.WriteLine("Updater: CheckAsync iniziato");
        CheckStarted?.Invoke();
        // The blocking work runs on a thread-pool thread, and the code after the await resumes on
        // the caller's captured synchronization context, if there is one.
        await System.Threading.Tasks.Task.Run(() => Check());

        Debug.WriteLine("Updater: CheckAsync completato");
        CheckCompleted?.Invoke();
    }

    public async Task DownLoadAsync()
    {
        Debug.WriteLine("Updater: DownLoadAsync iniziato");
        DownloadStarted?.Invoke();
        await System.Threading.Tasks.Task.Run(() => Download());

        Debug.WriteLine("Updater: DownLoadAsync completato");
        DownloadCompleted?.Invoke();
    }

    public async Task CheckAndDownloadAsync()
    {
        Debug.WriteLine("Updater: CheckAndDownloadAsync iniziato");
        DownloadStarted?.Invoke();
        await System.Threading.Tasks.Task.Run(() => CheckAndDownload());

        Debug.WriteLine("Updater: CheckAndDownloadAsync completato");
        DownloadCompleted?.Invoke();
        this.Checked = true;
    }

    public void Check()
    {
        #region Inizializza
        this.Checked = false;
        this.FileItems.Clear();
        this.FolderItems.Clear();
        #endregion

        #region Leggi lo schema della soluzione dal repository
        CrossThread.RaiseEvent(Info, "Recupero schema della soluzione.");
        Schema.SolutionSchema solutionSchema = WEB.WebSite.GetSolutionSchema(Program.SolutionName);
        #endregion

        #region controlla che il repository sia accessibile 
        // GetSolutionSchema returns null after showing a message when the fetch or parse fails;
        // the lists stay empty and Checked stays false, so CheckAndDownload skips Download.
        if (solutionSchema == null)
        {
            CrossThread.RaiseEvent(Info, "Schema della soluzione non trovato.");
            this.Checked = false;
            return;
        }
        #endregion

        #region Controlla se i file sono stati modificati (size e date)
        CrossThread.RaiseEvent(Info, "Verifica nuovi aggiornamenti.");

        this.FileItems.Clear();
        foreach (var item in solutionSchema.files)
        {
            Items.FileItem fileItem = new Items.FileItem(item);
            FileItems.Add(fileItem);
        }
        #endregion

        #region Controlla se le cartelle sono state modificate (size e date)

        this.FolderItems.Clear();
        foreach (var item in solutionSchema.folders)
        {
            // Each folder item also gets the local SolutionPath, which is empty when no second
            // argument was given.
            Items.FolderItem folderItem = new Items.FolderItem(item, Program.SolutionPath);
            FolderItems.Add(folderItem);
        }
        #endregion

        #region # Recupera valori del registro
        this.RegistryItems.Clear();
        foreach (var item in solutionSchema.registries)
        {
            this.RegistryItems.Add(item);
        }
        #endregion

        this.Checked = true;
        CrossThread.RaiseEvent(Info, "");
    }

    private void Download()
    {
        this.Error = false;

        #region #Download dei singoli file
        foreach (var item in this.FileItems)
        {
            // Only items that are not in sync and exist remotely are fetched; a failed fetch sets
            // Error, but the loop still goes on to the remaining items.
            if (!item.IsSync && item.RemoteExist)
            {
                CrossThread.RaiseEvent(Info, "Aggiornamento di: " + item.Name);

                var ok = item.download();
                if (!ok) this.Error = true;
            }
        }
        #endregion

        #region #Download delle cartelle
        foreach (var item in FolderItems)
        {
            if (!item.IsSync && item.RemoteExist)
            {
                CrossThread.RaiseEvent(Info, "Aggiornamento di: " + item.Name);
                var ok = item.download();
                if (!ok) this.Error = true;
            }
        }
        #endregion
    }

    private void CheckAndDownload()
    {
        CrossThread.RaiseEvent(this.CheckStarted);
        this.Check();
        CrossThread.RaiseEvent(this.CheckCompleted);

        // Download runs only when Check has read a schema.
        if (this.Checked)
        {
            CrossThread.RaiseEvent(this.DownloadStarted);
            this.Download();
            CrossThread.RaiseEvent(this.DownloadCompleted);
        }        
    }

    private void Wait()
    {
        this.Info?.Invoke("Wait 0");
        System.Threading.Thread.Sleep(1000);
        this.Info?.Invoke("Wait 1");
        System.Threading.Thread.Sleep(1000);
        this.Info?.Invoke("Wait 2");
        System.Threading.Thread.Sleep(1000);
        this.Info?.Invoke("Wait 3");
        System.Threading.Thread.Sleep(1000);
        this.Info?.Invoke("Wait 4");
        System.Threading.Thread.Sleep(1000);
        this.Info?.Invoke("Wait End");
    }
}
