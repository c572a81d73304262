// Stands in for TalveVo's update server: the program asks it for the latest release (the fields of
// MainConfigureForm.UpdateInformation: version, installerUrl, installerAlternateUrl, releaseDate,
// releaseNotes) and downloads the installer from it. It answers from its own state: the releases
// published to it (from a file at start, by PUT, or by Publish), the newest version being the latest.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;

namespace UpdateServer
{
    public class Release
    {
        public Version Version;
        public string FileName;
        public byte[] Installer;
        public DateTime ReleaseDate;
        public string ReleaseNotes;
    }

    public class UpdateServer : IDisposable
    {
        public readonly List<Release> Releases = new List<Release>();
        public readonly string RootUrl;
        /// <summary>Installer downloads served to their last byte.</summary>
        public int CompletedDownloads;

        private readonly object stateLock = new object();
        private readonly HttpListener listener = new HttpListener();
        private Thread thread;

        /// <param name="rootUrl">where the server listens, e.g. http://localhost:8089/</param>
        public UpdateServer(string rootUrl)
        {
            RootUrl = rootUrl.EndsWith("/") ? rootUrl : rootUrl + "/";
            listener.Prefixes.Add(RootUrl);
        }

        /// <summary>The address the program's update setting points at.</summary>
        public string UpdateInformationUrl { get { return RootUrl + "update.json"; } }

        public void Publish(string version, string fileName, byte[] installer, string releaseNotes)
        {
            lock (stateLock)
            {
                Releases.RemoveAll(r => r.FileName == fileName);
                Releases.Add(new Release { Version = new Version(version), FileName = fileName, Installer = installer, ReleaseDate = DateTime.Now, ReleaseNotes = releaseNotes ?? "" });
            }
        }

        public void Start()
        {
            listener.Start();
            thread = new Thread(Serve) { IsBackground = true };
            thread.Start();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Handle(context));
            }
        }

        private void Handle(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            HttpListenerResponse response = context.Response;
            try
            {
                string path = request.Url.AbsolutePath.TrimStart('/');
                if (request.HttpMethod == "GET" && path == "update.json")
                {
                    Release latest;
                    lock (stateLock) { latest = Releases.OrderByDescending(r => r.Version).FirstOrDefault(); }
                    if (latest == null) { Reply(response, 404, "no release published"); return; }
                    string installerUrl = RootUrl + "installer/" + Uri.EscapeDataString(latest.FileName);
                    var info = new
                    {
                        version = latest.Version.ToString(),
                        installerUrl = installerUrl,
                        installerAlternateUrl = installerUrl + "?mirror=1",
                        releaseDate = latest.ReleaseDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture),
                        releaseNotes = latest.ReleaseNotes
                    };
                    response.ContentType = "application/json";
                    Reply(response, 200, JsonConvert.SerializeObject(info));
                }
                else if (path.StartsWith("installer/"))
                {
                    string fileName = Uri.UnescapeDataString(path.Substring("installer/".Length));
                    if (request.HttpMethod == "PUT")
                    {
                        var body = new MemoryStream();
                        request.InputStream.CopyTo(body);
                        Publish(request.QueryString["version"], fileName, body.ToArray(), request.QueryString["notes"]);
                        Reply(response, 201, "published " + fileName);
                        return;
                    }
                    Release release;
                    lock (stateLock) { release = Releases.FirstOrDefault(r => r.FileName == fileName); }
                    if (release == null) { Reply(response, 404, "no such installer"); return; }
                    response.ContentType = "application/octet-stream";
                    response.ContentLength64 = release.Installer.Length;
                    // in pieces, so the client sees the download progress
                    for (int offset = 0; offset < release.Installer.Length; offset += 8192)
                    {
                        response.OutputStream.Write(release.Installer, offset, Math.Min(8192, release.Installer.Length - offset));
                    }
                    response.OutputStream.Close();
                    Interlocked.Increment(ref CompletedDownloads);
                    Console.WriteLine("served " + fileName + " (" + release.Installer.Length + " bytes)");
                }
                else
                {
                    Reply(response, 404, "not found");
                }
            }
            catch (Exception ex)
            {
                try { Reply(response, 500, ex.Message); } catch (Exception) { }
            }
        }

        private static void Reply(HttpListenerResponse response, int status, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            response.StatusCode = status;
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.OutputStream.Close();
        }

        public void Dispose()
        {
            try { listener.Stop(); listener.Close(); } catch (Exception) { }
        }
    }
}
