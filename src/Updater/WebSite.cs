/*
 * Holds the remote access helpers. They fetch and parse the solution's JSON schema and download
 * single files through WebClient, turning any exception into a message box and a null or false
 * result.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using ZALDETIA.Update.Properties;

namespace WEB
{
    class WebSite
    {
        public static Schema.SolutionSchema GetSolutionSchema(string solutionName)
        {
            var webaddress = $@"{Program.RemoteRoot()}/{solutionName}.json";

            var webClient = new WebClient();

            try
            {
                var data = webClient.DownloadString(webaddress);
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Schema.SolutionSchema>(data);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "GetSolutionSchema");
                return null;
            }
        }

        public static bool DownloadFile(string remoteUri, string localPathFileName, DateTime? lastModified = null)
        {
            var wc = new WebClient();

            try
            {
                wc.DownloadFile(remoteUri, localPathFileName);
                // The write time is set only when lastModified is given, and only after the
                // download succeeded.
                if (lastModified != null) File.SetLastWriteTime(localPathFileName, (DateTime)lastModified);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }

            return true;
        }
    }
}
