// Stands in for the Configuration Manager application model
// (Microsoft.ConfigurationManagement.ApplicationManagement) and the console's application wrapper
// (Microsoft.ConfigurationManagement.AdminConsole.AppManFoundation). Compile-level only for now:
// the data types hold what they are given; the calls that reach the site are not available yet.
using System;
using System.Collections.ObjectModel;
using Microsoft.ConfigurationManagement.DesiredConfigurationManagement;
using Microsoft.ConfigurationManagement.ManagementProvider;
using Microsoft.SystemsManagementServer.DesiredConfigurationManagement.Rules;

namespace Microsoft.ConfigurationManagement.ApplicationManagement
{
    public enum DetectionMethod { Enhanced }
    public enum ContentHandlingMode { DoNothing, Download }
    public enum UserInteractionMode { Normal, Hidden }
    public enum ExecutionContext { System, User }

    public class AppDisplayInfo
    {
        public string Title { get; set; }
        public string Description { get; set; }
        public string Language { get; set; }
    }

    public class AppDisplayInfoCollection : Collection<AppDisplayInfo>
    {
        public string DefaultLanguage { get; set; }
    }

    public class Application
    {
        public string Title { get; set; }
        public string Scope { get; set; }
        public string Name { get; set; }
        public int? Version { get; set; }
        public AppDisplayInfoCollection DisplayInfo { get; } = new AppDisplayInfoCollection();
        public Collection<DeploymentType> DeploymentTypes { get; } = new Collection<DeploymentType>();
    }

    public class EnhancedDetectionMethod
    {
        public Collection<SimpleSetting> Settings { get; } = new Collection<SimpleSetting>();
        public Rule Rule { get; set; }
    }

    public class Content
    {
        public string Location { get; set; }
        public ContentHandlingMode OnFastNetwork { get; set; }
        public ContentHandlingMode OnSlowNetwork { get; set; }
        public bool FallbackToUnprotectedDP { get; set; }
    }

    public class ContentRef
    {
        public ContentRef(Content content) { Content = content; }
        public Content Content { get; private set; }
    }

    public static class ContentImporter
    {
        public static Content CreateContentFromFolder(string folder)
        {
            throw new NotImplementedException("Application content is not available in the Configuration Manager stand-in yet");
        }
    }

    public class MsiInstaller
    {
        public bool RequiresElevatedRights { get; set; }
        public string InstallCommandLine { get; set; }
        public DetectionMethod DetectionMethod { get; set; }
        public EnhancedDetectionMethod EnhancedDetectionMethod { get; set; }
        public UserInteractionMode UserInteractionMode { get; set; }
        public ExecutionContext ExecutionContext { get; set; }
        public int ExecuteTime { get; set; }
        public Collection<Content> Contents { get; } = new Collection<Content>();
        public ContentRef InstallContent { get; set; }
    }

    public class DeploymentType
    {
        public DeploymentType(MsiInstaller installer, string technology, string hostType)
        {
            Installer = installer;
            Technology = technology;
            HostType = hostType;
        }

        public MsiInstaller Installer { get; private set; }
        public string Technology { get; private set; }
        public string HostType { get; private set; }
        public string Title { get; set; }
        public string Description { get; set; }
    }
}

namespace Microsoft.ConfigurationManagement.AdminConsole.AppManFoundation
{
    public class ApplicationFactory
    {
        public void PrepareResultObject(AppManWrapper wrapper)
        {
            throw new NotImplementedException("Applications are not available in the Configuration Manager stand-in yet");
        }
    }

    public class AppManWrapper
    {
        public object InnerAppManObject { get; set; }
        public IResultObject InnerResultObject { get; set; }

        public ConnectionManagerBase Connection { get; private set; }
        public ApplicationFactory Factory { get; private set; }

        /// <summary>A wrapper for new applications saved through the connection.</summary>
        public static AppManWrapper Create(ConnectionManagerBase connection, ApplicationFactory factory)
        {
            return new AppManWrapper { Connection = connection, Factory = factory };
        }

        public static AppManWrapper WrapExisting(IResultObject resultObject, ApplicationFactory factory)
        {
            throw new NotImplementedException("Applications are not available in the Configuration Manager stand-in yet");
        }
    }
}
