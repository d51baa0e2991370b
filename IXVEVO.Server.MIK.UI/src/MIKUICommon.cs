using System.Collections.Generic;
using System.Windows.Forms;

namespace IXVEVO.Server.MIK.UI
{
    /// <summary>
    /// Per-dialog helper of the older dialogs: the policy dictionary checks (PluginHelper's) and the
    /// unsaved-changes check on close, which compares the data shown when the dialog opened or was
    /// last saved with the data on screen.
    /// </summary>
    public class MIKUICommon
    {
        private object pluginBaseData;
        private object pluginChangedData;

        public bool validateDictionaryData(Dictionary<string, object> defaultDict, Dictionary<string, object> sdkDict)
        {
            return PluginHelper.ValidateDictionaryData(defaultDict, sdkDict);
        }

        public void updateDictionaryData(Dictionary<string, object> defaultDict, Dictionary<string, object> sdkDict)
        {
            PluginHelper.updateDictionaryData(defaultDict, sdkDict);
        }

        public void setPluginBaseData(object data)
        {
            pluginBaseData = data;
        }

        public void setPluginChangedData(object data)
        {
            pluginChangedData = data;
        }

        /// <summary>
        /// When the data on screen differs from the base data, asks before closing and cancels the
        /// close on No.
        /// </summary>
        public void checkWhetherPluginDataModified(FormClosingEventArgs e)
        {
            if (pluginBaseData == null || pluginChangedData == null)
            {
                return;
            }
            // The data classes compare with a typed Equals, chosen by their runtime type.
            if (!((dynamic)pluginChangedData).Equals((dynamic)pluginBaseData))
            {
                if (MessageBox.Show("The policy has unsaved changes. Do you want to close without saving them?", "Unsaved changes",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }
    }
}
