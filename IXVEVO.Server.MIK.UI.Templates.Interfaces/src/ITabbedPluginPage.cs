/*
 * Contract for a tab page that copies values between its controls and the information manager's
 * dictionaries.
 */
namespace IXVEVO.Server.MIK.UI.Templates.Interfaces
{
    public interface ITabbedPluginPage
    {
        void PopulateUIFromPluginDictionary(IPluginInformationManager pluginInformationManager);

        void PopulatePluginDictionaryFromUI(IPluginInformationManager pluginInformationManager);
    }
}
