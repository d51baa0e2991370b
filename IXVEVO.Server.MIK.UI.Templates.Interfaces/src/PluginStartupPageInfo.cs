using System.Drawing;

namespace IXVEVO.Server.MIK.UI.Templates.Interfaces
{
    /// <summary>
    /// Class defines the start up page for the template.
    /// </summary>
    public class PluginStartupPageInfo
    {
        // Start page header image.
        public Image HeaderImage;
        // Title of start page.
        public string Title;
        // Definition description.
        public string Info;
        // Navigation node name.
        public string NavigationNodeName;
    }
}
