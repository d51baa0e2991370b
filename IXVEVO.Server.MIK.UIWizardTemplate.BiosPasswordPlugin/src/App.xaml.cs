/*
 * WPF Application subclass whose constructor adds no startup behavior of its own.
 */
using System.Windows;

namespace IXVEVO.Server.MIK.UIWizardTemplate.BiosPasswordPlugin
{
    public partial class App : Application
    {
        public App()
        {
        }
    }
}
