/*
 * Starts the Windows Forms app only after an update check. Main stores the command-line arguments,
 * sets up visual styles, then calls NewVersion. A true result means an update was started, so Main
 * ends without opening Form1; otherwise Form1 runs as the main window.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace Jeopardy
{
    static class Program
    {
        /// <summary>
        /// Holds the raw command-line arguments for other code; it stays null until Main assigns
        /// it.
        /// </summary>
        public static string[] param = null;
        private static string vVersion = "1.4";
       
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
          param = args;
          Application.EnableVisualStyles();
          Application.SetCompatibleTextRenderingDefault(false);
          if (NewVersion()) {
          } else {
          Application.Run(new Form1());
          }
        }
        public static bool NewVersion() {
          string updateURI = "https://www.updates.example/download";
          // JEOPARDY_UPDATE_URI, when set, points the update check at another address.
          updateURI = Environment.GetEnvironmentVariable("JEOPARDY_UPDATE_URI") ?? updateURI;
           bool updateDone = false;
          if (Tools.AutoUpdate.IsNewVersionAvailable(vVersion, updateURI, true, "Jeopardy")) 
          {
            string message = "Do you want to upgrade to new version ?";
            string caption = "New version available...";
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            DialogResult result;
           
            // Only a Yes answer starts the update; No leaves updateDone false, so Form1 still
            // opens.
            result = MessageBox.Show(null, message, caption, buttons, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (result == DialogResult.Yes)
            {
              Tools.AutoUpdate.Execute(vVersion, updateURI, true, "Jeopardy");
              String fn = Tools.AutoUpdate.GetUpdateFile(updateURI, "Jeopardy");
              // Runs the file named by GetUpdateFile as a separate process, then reports true so
              // Main skips Form1.
              System.Diagnostics.Process proc = new System.Diagnostics.Process();
              proc.StartInfo.FileName = fn;
              proc.Start();
              updateDone = true;
            }
          }
          return updateDone;
        }
    }
}
