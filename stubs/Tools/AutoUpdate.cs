// Stand-in for the maker's update library (Tools.AutoUpdate), which is not to be had. It holds
// only the three calls Program.NewVersion makes, written from them. The update address, https://
// or file://, publishes for each program <name>.version, a text file with the newest version, and
// beside it that version's installer <name>Setup.exe.
using System;
using System.IO;
using System.Net;

namespace Tools
{
    public static class AutoUpdate
    {
        /// <summary>
        /// True when the version published at the address is newer than the running one, compared
        /// as version numbers (1.10 is newer than 1.4). An address that cannot be reached answers
        /// false, so the program starts. The flag is not used here.
        /// </summary>
        public static bool IsNewVersionAvailable(string version, string uri, bool flag, string name)
        {
            try
            {
                using (WebClient wc = new WebClient())
                {
                    string published = wc.DownloadString(uri + "/" + name + ".version").Trim();
                    return new Version(published) > new Version(version);
                }
            }
            catch (WebException)
            {
                return false;
            }
        }

        /// <summary>
        /// Downloads the published installer to the file GetUpdateFile names.
        /// </summary>
        public static void Execute(string version, string uri, bool flag, string name)
        {
            using (WebClient wc = new WebClient())
            {
                wc.DownloadFile(uri + "/" + name + "Setup.exe", GetUpdateFile(uri, name));
            }
        }

        /// <summary>
        /// The local file the installer is downloaded to.
        /// </summary>
        public static string GetUpdateFile(string uri, string name)
        {
            return Path.Combine(Path.GetTempPath(), name + "Setup.exe");
        }
    }
}
