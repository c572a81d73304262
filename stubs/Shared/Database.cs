// Stands in for Shared.Data.Database of the Flow tracking library "Shared": the local database file the
// trackers write to, kept as a plain file under the application data folder (Lorrenex).
using System;
using System.IO;

namespace Shared.Data
{
    public class Database
    {
        private static Database instance;
        private static string savePath;

        public bool IsConnected { get; private set; }

        public static Database GetInstance()
        {
            if (instance == null)
                instance = new Database();
            return instance;
        }

        // Works out where the database file lives; Connect uses the path found here.
        public static string GetLocalDatabaseSavePath()
        {
            savePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Lorrenex", "FlowTracker.dat");
            return savePath;
        }

        // Opens (creating when missing) the database file; its folder must already exist.
        public void Connect()
        {
            using (File.Open(savePath ?? GetLocalDatabaseSavePath(), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite))
            {
            }
            IsConnected = true;
        }
    }
}
