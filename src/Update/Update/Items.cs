using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Net;
using System.Drawing;
using WEB;

namespace Items
{
    /// <summary>
    /// The Status and getCellBackColor members of both item classes give each value its text and
    /// color.
    /// </summary>
    public enum ItemState
    {
        OK,
        NonTrovato,
        Nuovo,
        DaAggiornare,
        AccessoNegato,
        NonDeterminato = 99
    }
    public class FolderItem : System.ComponentModel.INotifyPropertyChanged
    {
        IList<FileItem> _FileItems = new List<FileItem>();
        private HttpWebResponse _httpWebResponse;
        private string _LocalPath;
        private string _RemoteUri;
        /// <summary>
        /// In HTTP mode the remote folder URL returns an HTML listing that is parsed into
        /// FileItems. Otherwise RemoteRoot is a path, and the folder's files are listed directly.
        /// </summary>
        public FolderItem(string Name, string LocalPath)
        {
            this.Name = Name;
            _LocalPath = LocalPath;
            _RemoteUri = Program.RemoteRoot() + "/" + Name;
            if (Program.UseHttp)
            {
                WebRequest req = WebRequest.Create(_RemoteUri);
                try
                {
                    _httpWebResponse = (HttpWebResponse)req.GetResponse();

                    System.IO.StreamReader sr = new System.IO.StreamReader(_httpWebResponse.GetResponseStream());
                    string html = sr.ReadToEnd();
                    _httpWebResponse.Close();
                    this.loadListByHtml(html);
                }
                catch (Exception ex)
                {
                    // Any failure, including one while building a FileItem, is shown and not
                    // rethrown. The list keeps the items added so far. If the request itself
                    // failed, the response stays null and RemoteExist is false.
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                this.loadListFromFolder(_RemoteUri);
            }
        }

       

        [Browsable(true)]
        [DisplayName("Nome")]
        public string Name { get; }

        [Browsable(true)]
        [DisplayName("Stato")]
        public string Status
        {
            get
            {
                
                switch (this.State)
                {
                    case ItemState.OK:
                        return this.StatusCount;
                    case ItemState.NonTrovato:
                        return "non trovato";
                    case ItemState.Nuovo:
                        return "nuovo";
                    case ItemState.DaAggiornare:
                        return this.StatusCount;
                    case ItemState.AccessoNegato:
                        return "file bloccato";
                    case ItemState.NonDeterminato:
                        return "non determinato";
                }
                return "?";
            }
        }

        [Browsable(false)]
        public string LocalPathFolderName
        {
            get
            {
                return System.IO.Path.Combine(_LocalPath, this.Name);
            }
        }

        [Browsable(false)]
        public bool RemoteExist
        {
            get
            {
                // Outside HTTP mode a folder always counts as existing, even when
                // loadListFromFolder found no directory and left the list empty.
                if (Program.UseHttp)

                    return _httpWebResponse?.StatusCode == HttpStatusCode.OK;
                else
                    return true;
            }
        }

        [Browsable(false)]
        public bool IsSync
        {
            get
            {
                // A missing local folder is never in sync. An existing one with no files is.
                if (!System.IO.Directory.Exists(this.LocalPathFolderName))
                    return false;

                foreach (FileItem fi in this._FileItems)
                {
                    if (!fi.IsSync)
                        return false;
                }
                return true;
            }
        }
        /// <summary>
        /// Checked in this order, so a missing remote wins over a missing local folder.
        /// </summary>
        private ItemState State
        {
            get
            {
                if (!this.RemoteExist)
                    return ItemState.NonTrovato;

                if (!this.LocalExist)
                    return ItemState.Nuovo;

                if (!IsSync)
                    return ItemState.DaAggiornare;

                return ItemState.OK;
            }
        }
        private bool LocalExist
        {
            get
            {
                return (System.IO.Directory.Exists(this.LocalPathFolderName));
            }
        }
        /// <summary>
        /// Example: 5 files with 2 not in sync gives "3 di 5". An empty list gives "0 di 0".
        /// </summary>
        private string StatusCount
        {
            get
            {
                int toUpdate = 0;
                int synced;
                foreach (FileItem fi in this._FileItems)
                {
                    if (!fi.IsSync)
                        toUpdate++;
                }
                synced = this._FileItems.Count - toUpdate;
                return string.Format("{0} di {1}",synced, this._FileItems.Count);
            }
        }

        /// <summary>
        /// Creates the local folder first so files can be written into it. A failed file sets the
        /// result to false, but the loop goes on with the rest.
        /// </summary>
        public bool download()
        {
            bool ret = true;
            if (!this.LocalExist)
            {
                System.IO.Directory.CreateDirectory(this.LocalPathFolderName);
            }
            foreach (FileItem fi in this._FileItems)
            {
                if (!fi.IsSync && !fi.download())
                    ret = false;
                 // Raised after each file so the grid's count moves during the download. The raise
                 // after the loop covers an empty list.
                 this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Status"));
            }
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Status"));
            return ret;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public Color getCellBackColor()
        {
            switch (this.State)
            {
                case ItemState.OK:
                    return Color.GreenYellow;
                case ItemState.NonTrovato:
                    return Color.Red;
                case ItemState.Nuovo:
                    return Color.Yellow;
                case ItemState.DaAggiornare:
                    return Color.Yellow;
                case ItemState.AccessoNegato:
                    return Color.Red;
                case ItemState.NonDeterminato:
                    return Color.Blue;
            }
            return Color.Red;
        }

        private void loadListByHtml(string html)
        {
            // Example: solution "App", folder "bin" matches <A HREF="/App/bin/x.dll">x.dll</A> and
            // captures "x.dll". The match is case-sensitive.
            string regEx = string.Format("<A HREF=\"/{0}/{1}/.*\">(?<name>.*)</A>", Program.SolutionName, this.Name);

            System.Text.RegularExpressions.MatchCollection matches;
            // Splitting entries onto separate lines keeps the greedy .* from running across
            // several links, because . does not match a newline.
            html = html.Replace("<br>", "\n");
            matches = System.Text.RegularExpressions.Regex.Matches(html, regEx);

            foreach (Match m in matches)
            {
                if (m.Success)
                {
                    string fileName = m.Groups["name"].Value;
                    FileItem fi = new FileItem(fileName, this.Name);
                    this._FileItems.Add(fi);
                }
            }
        }
        private void loadListFromFolder(string path)
        {
            if (System.IO.Directory.Exists(path))
            {
                string[] files = System.IO.Directory.GetFiles(path);
                foreach (string f in files)
                {
                    string fileName = System.IO.Path.GetFileName(f);
                    FileItem fi = new FileItem(fileName, this.Name);
                    this._FileItems.Add(fi);
                }
            }
        }

    }

    public class FileItem : System.ComponentModel.INotifyPropertyChanged
    {
        string _RemoteUri;
        string _LocalPath;
        HttpWebResponse _httpWebResponse;

        private HttpWebResponse httpWebResponse
        {
            get
            {
                if (this._httpWebResponse == null)
                {
                    string source = string.Format("http://updates.example/repo/{0}", this.Name);
                    WebRequest req = WebRequest.Create(source);
                    req.Method = "HEAD";
                    _httpWebResponse = (HttpWebResponse)req.GetResponse();
                    _httpWebResponse.Close();
                }
                return _httpWebResponse;
            }
        }

        public FileItem(string Name)
        {
            this.Name = Name;
            this._LocalPath = Program.SolutionPath;
            _RemoteUri = Program.RemoteRoot() + "/" + Name;
            _httpWebResponse = this.GetHttpWebResponse();
        }
        public FileItem(string Name, string Folder)
        {
            this.Name = Name;
            this._LocalPath = System.IO.Path.Combine(Program.SolutionPath, Folder);
            _RemoteUri = Program.RemoteRoot() + "/" + Folder + "/" + Name;
            _httpWebResponse = this.GetHttpWebResponse();
        }

        /// <summary>
        /// HEAD fetches only the headers. An error status such as 404 arrives as a WebException
        /// that carries the response, so it is kept as a response with that status. With no
        /// response at all, the exception leaves the constructor.
        /// </summary>
        private HttpWebResponse GetHttpWebResponse()
        {
            if (Program.UseHttp)
            {
                WebRequest req = WebRequest.Create(_RemoteUri);
                req.Method = "HEAD";
                HttpWebResponse resp;
                try
                {
                    resp = (HttpWebResponse)req.GetResponse();
                }
                catch (WebException ex) when (ex.Response != null)
                {
                    resp = (HttpWebResponse)ex.Response;
                }
                // Closed at once. Only the status code and headers are read later.
                resp.Close();
                return resp;
            }
            else
                return null;


        }


        [Browsable(true)]
        [DisplayName("Nome")]
        public string Name { get; }

        [Browsable(false)]
        public DateTime? RemoteModifiedTime
        {
            get
            {
                if (Program.UseHttp)
                {
                    if (!this.RemoteExist)
                        return null;
                    else
                        return this.httpWebResponse.LastModified;
                }
                else
                {
                    if (System.IO.File.Exists(_RemoteUri))
                        return System.IO.File.GetLastWriteTime(_RemoteUri);
                    else
                        return null;
                }



            }
        }
        [Browsable(true)]
        [DisplayName("Stato")]
        public string Status
        {
            get
            {
                switch (this.State)
                {
                    case ItemState.OK:
                        return "OK";
                    case ItemState.NonTrovato:
                        return "non trovato";
                    case ItemState.Nuovo:
                        return "nuovo";
                    case ItemState.DaAggiornare:
                        return "da aggiornare";
                    case ItemState.AccessoNegato:
                        return "file bloccato";
                    case ItemState.NonDeterminato:
                        return "non determinato";
                }
                return "?";
            }
        }

        [Browsable(false)]
        public string LocalPathFileName
        {
            get
            {
                return System.IO.Path.Combine(_LocalPath, this.Name);
            }
        }
        [Browsable(false)]
        public bool RemoteExist
        {
            get
            {
                if (Program.UseHttp)

                    return httpWebResponse.StatusCode == HttpStatusCode.OK;
                else
                    return System.IO.File.Exists(_RemoteUri);
            }
        }

        [Browsable(false)]
        public bool LocalExist
        {
            get
            {
                return (System.IO.File.Exists(this.LocalPathFileName));
            }
        }

        [Browsable(false)]
        public bool IsSync
        {
            get
            {
                // Needs both copies and exactly equal times. Unlike State, a local file newer than
                // the remote also counts as not in sync.
                if (this.RemoteExist && this.LocalExist)
                {
                    return (this.RemoteModifiedTime == this.LocalLastWriteTime);
                }
                else
                    return false;
            }
        }
        /// <summary>
        /// A failed download is checked first, so the item shows "file bloccato" until the next
        /// download attempt resets it.
        /// </summary>
        private ItemState State
        {
            get
            {
                if (this.AccessoNegato)
                    return ItemState.AccessoNegato;

                if (this.RemoteModifiedTime== null)
                    return ItemState.NonTrovato;

                if (this.LocalLastWriteTime == null)
                    return ItemState.Nuovo;

                // Only a remote copy newer than the local one is reported as needing an update.
                if ((this.RemoteModifiedTime > this.LocalLastWriteTime)
                    && (this.RemoteModifiedTime != null)
                    && (this.LocalLastWriteTime != null))
                    return ItemState.DaAggiornare;

                return ItemState.OK;
            }
        }

        private DateTime? LocalLastWriteTime
        {
            get
            {
                if (System.IO.File.Exists(this.LocalPathFileName))
                    return System.IO.File.GetLastWriteTime(this.LocalPathFileName);
                else
                    return null;
            }
        }
        bool AccessoNegato = false;
        /// <summary>
        /// RemoteModifiedTime must not be null here, or .Value throws before anything is
        /// downloaded. The remote time is passed along, and IsSync compares it for equality with
        /// the local write time.
        /// </summary>
        public bool download()
        {
            string fileName = this.LocalPathFileName;
            this.AccessoNegato = false;
            bool ret = WebSite.DownloadFile(this._RemoteUri, fileName, RemoteModifiedTime.Value);
            if (!ret)
                this.AccessoNegato = true;

            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Status"));
            return ret;
        }

        public Color getCellBackColor()
        {
            switch (this.State)
            {
                case ItemState.OK:
                    return Color.GreenYellow;
                case ItemState.NonTrovato:
                    return Color.Red;
                case ItemState.Nuovo:
                    return Color.Yellow;
                case ItemState.DaAggiornare:
                    return Color.Yellow;
                case ItemState.AccessoNegato:
                    return Color.Red;
                case ItemState.NonDeterminato:
                    return Color.Blue;
            }
            return Color.Red;
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
