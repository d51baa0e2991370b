using System;
using System.Windows.Forms;

namespace IXVEVO.Server.MIK.UI
{
    /// <summary>
    /// Program 
    /// </summary>
    static class Program
    {
        /// <summary>
        /// static main thread which runs the IXVEVO MIS windows based plug-ins.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both calls must come before any window is created; SetCompatibleTextRenderingDefault
            // throws once one exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
        }
    }
}
