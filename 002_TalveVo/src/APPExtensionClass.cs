namespace TalveVo
{
    /// <summary>
    /// What DownloadProgressForm's label adds after "Downloading": the name of the file being
    /// downloaded, set by the update download (SoftwareUpdate) before it opens the form.
    /// </summary>
    internal static class APPExtensionClass
    {
        internal static string FileName = "";

        internal static string Get()
        {
            return FileName.Length == 0 ? FileName : " " + FileName;
        }
    }
}
