using System;
using System.Windows.Forms;

namespace JeopardyQuest
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application. A board file given as the first argument is
        /// loaded into the editor; without one the editor starts a new board.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            JeopardyFrm frm = new JeopardyFrm();
            if (args.Length > 0)
            {
                frm.FileName = args[0];
                frm.LoadFile();
            }
            else
            {
                frm.FileName = "";
            }
            Application.Run(frm);
        }
    }
}
