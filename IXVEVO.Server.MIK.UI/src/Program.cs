using System;
using System.Windows.Forms;
using IXVEVO.Server.MIK.SDK;
using IXVEVO.Server.MIK.UI.Templates.WizardTemplate;

namespace IXVEVO.Server.MIK.UI
{
    /// <summary>
    /// Program 
    /// </summary>
    static class Program
    {
        /// <summary>
        /// static main thread which runs the IXVEVO MIS windows based plug-ins.
        /// The argument is the change type as the console builds it, e.g. "Sure Start,Create" or
        /// "Device Guard,Edit"; the program runs until its last window closes.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Both calls must come before any window is created; SetCompatibleTextRenderingDefault
            // throws once one exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Unquoted arguments ("Sure" "Start,Create") are joined back into one change type.
            string changeType = string.Join(" ", args).Trim();
            if (changeType.Length == 0)
            {
                Console.Error.WriteLine("Usage: IXVEVO.Server.MIK.UI.exe \"<feature>,<Create|Edit>\", e.g. \"Sure Start,Create\"");
                Environment.ExitCode = 2;
                return;
            }

            // Connects to the site the SDK's way: through the server named in the registry.
            MIKCore mikCore = MIKCore.GetInstance();
            if (mikCore == null)
            {
                MessageBox.Show("Unable to connect to the Configuration Manager site server.", "IXVEVO MIK", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Environment.ExitCode = 1;
                return;
            }

            // Windows opened later (e.g. the deployment dialog) keep the program running after the
            // wizard closes.
            Application.Idle += (sender, e) =>
            {
                if (Application.OpenForms.Count == 0)
                {
                    Application.ExitThread();
                }
            };
            new WizardTemplateForm(mikCore.mikSCCM.GetConnectionObject(), changeType).Show();
            Application.Run();
            // The core owns the connection the windows use; it must outlive them.
            GC.KeepAlive(mikCore);
        }
    }
}
