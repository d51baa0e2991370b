// Does the console's part for the older Power Management dialog: connects to the stand-in site
// (MIK_SITE_DIR, server name as argument or this machine), creates a baseline, opens
// HPPowerManagement with a PluginStartupData for it, and once the dialog is closed prints the
// Power Management policy the baseline then holds. With --save the example presses the Moderate
// scheme's Customize, Next through the pages and the summary's Create Policy itself, as a user would,
// and closes the dialog.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IXVEVO.Server.MIK.SDK;
using IXVEVO.Server.MIK.UI;
using Microsoft.ConfigurationManagement.DesiredConfigurationManagement;
using Microsoft.ConfigurationManagement.ManagementProvider.WqlQueryEngine;

static class Program
{
    [STAThread]
    static int Main(string[] args)
    {
        bool save = args.Contains("--save");
        string server = args.FirstOrDefault(a => a != "--save") ?? Environment.MachineName;

        WqlConnectionManager connection = new WqlConnectionManager();
        connection.Connect(server);
        MIKCore core = MIKCore.GetInstance(connection);

        BaselineConfigurationItem baseline;
        string baselineName = "Power Management example " + DateTime.Now.ToString("yyyyMMdd-HHmmss");
        if (core.CreateEmptyBaseline(baselineName, out baseline) != MIKResult.Success)
        {
            Console.Error.WriteLine("Could not create the baseline " + baselineName);
            return 1;
        }

        PluginStartupData startupData = new PluginStartupData();
        startupData.cmBase = connection;
        startupData.baselineName = baseline.Name;
        startupData.configurationBaselineItem = baseline;
        startupData.editFeatureType = FeatureType.PowerManagement;

        Application.EnableVisualStyles();
        HPPowerManagement dialog = new HPPowerManagement(startupData);
        if (save)
        {
            dialog.Shown += delegate
            {
                foreach (string button in new[] { "moderateEnergySavingsCustomizeButton", "displayControlNextButton", "powerOffOptionsNextButton",
                    "peakPowerManagerNextButton", "generalSettingsCreatePolicyButton", "ipmLogNextButton", "customizedCreatePolicyButton" })
                {
                    Press(dialog, button);
                }
                dialog.Close();
            };
        }
        dialog.ShowDialog();

        Dictionary<string, object> policy;
        if (core.RetrievePluginProperties(FeatureType.PowerManagement, baseline, out policy) != MIKResult.Success)
        {
            Console.WriteLine("Baseline \"{0}\" holds no Power Management policy.", baseline.Name);
            return 1;
        }
        Console.WriteLine("Baseline \"{0}\" holds the Power Management policy:", baseline.Name);
        foreach (KeyValuePair<string, object> setting in policy)
        {
            Console.WriteLine("  {0} = {1}", setting.Key, setting.Value);
        }
        return 0;
    }

    static void Press(Form dialog, string buttonName)
    {
        ((Button)dialog.Controls.Find(buttonName, true)[0]).PerformClick();
    }
}
