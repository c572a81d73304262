using System;
using System.IO;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace TalveVo
{
    /// <summary>
    /// The update check behind the tray menu's "Check for updates" (MainConfigureForm.FormLoad.cs calls it
    /// checkForUpdateToolStripMenuItem_Click; no file holds its body). It reads the latest release
    /// from the update server at AppConfiguration.UpdateServerUrl into mainForm.updateInformation
    /// and, when that version is above this program's, downloads its installer to the temp folder
    /// while a DownloadProgressForm shows the progress.
    /// </summary>
    public static class SoftwareUpdate
    {
        /// <returns>the downloaded installer's path, or null when this program is up to date</returns>
        public static string CheckAndDownload(MainConfigureForm mainForm)
        {
            using (WebClient client = new WebClient())
            {
                mainForm.updateInformation = JsonConvert.DeserializeObject<MainConfigureForm.UpdateInformation>(client.DownloadString(Properties.AppConfiguration.Default.UpdateServerUrl));
            }
            if (new Version(mainForm.updateInformation.version) <= Assembly.GetExecutingAssembly().GetName().Version)
            {
                return null;
            }

            Uri installerUri = new Uri(mainForm.updateInformation.installerUrl);
            APPExtensionClass.FileName = Path.GetFileName(installerUri.LocalPath);
            string installerPath = Path.Combine(Path.GetTempPath(), APPExtensionClass.FileName);
            Exception downloadError = null;
            using (DownloadProgressForm progressForm = new DownloadProgressForm())
            {
                // The download runs on a thread of its own and hands each step to the window in
                // order, the window's closing last.
                progressForm.Shown += (sender, e) => new Thread(() =>
                {
                    try
                    {
                        using (WebResponse response = WebRequest.Create(installerUri).GetResponse())
                        using (Stream body = response.GetResponseStream())
                        using (FileStream installer = File.Create(installerPath))
                        {
                            byte[] buffer = new byte[8192];
                            long received = 0;
                            int read, shownPercent = -1;
                            while ((read = body.Read(buffer, 0, buffer.Length)) > 0)
                            {
                                installer.Write(buffer, 0, read);
                                received += read;
                                int percent = (int)(received * 100 / Math.Max(response.ContentLength, received));
                                if (percent != shownPercent)
                                {
                                    shownPercent = percent;
                                    progressForm.BeginInvoke((MethodInvoker)(() => progressForm.DownloadProgressBar.Value = percent));
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        downloadError = ex;
                    }
                    progressForm.BeginInvoke((MethodInvoker)progressForm.Close);
                }).Start();
                progressForm.ShowDialog(mainForm);
            }
            if (downloadError != null)
            {
                throw downloadError;
            }
            return installerPath;
        }
    }
}
