// Stands in for the Configuration Manager application model
// (Microsoft.ConfigurationManagement.ApplicationManagement) and the console's application wrapper
// (Microsoft.ConfigurationManagement.AdminConsole.AppManFoundation). An application is stored on
// the stand-in site as an SMS_Application object whose SDMPackageXML holds the application with its
// deployment types, installers, content and detection methods (ApplicationXml below); the site
// gives it its CI_ID and, when it has content, its content package (SiteApplications.cs).
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Microsoft.ConfigurationManagement.ApplicationManagement;
using Microsoft.ConfigurationManagement.DesiredConfigurationManagement;
using Microsoft.ConfigurationManagement.ManagementProvider;
using Microsoft.ConfigurationManagement.ManagementProvider.WqlQueryEngine;
using Microsoft.SystemsManagementServer.DesiredConfigurationManagement.Expressions;
using Microsoft.SystemsManagementServer.DesiredConfigurationManagement.Rules;

namespace Microsoft.ConfigurationManagement.ApplicationManagement
{
    public enum DetectionMethod { Enhanced }
    public enum ContentHandlingMode { DoNothing, Download }
    /// <summary>
    /// The library's UserInteractionMode also has Minimized and Maximized; this stub has only
    /// Normal and Hidden.
    /// </summary>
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
        /// <summary>A new application: its logical name is new; the scope is the site's, given when it is first saved.</summary>
        public Application()
        {
            Name = "Application_" + Guid.NewGuid();
        }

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
        /// <summary>The files of the content, relative to Location.</summary>
        public Collection<string> Files { get; } = new Collection<string>();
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
        /// <summary>The content of a folder: every file under it. A missing folder throws DirectoryNotFoundException.</summary>
        public static Content CreateContentFromFolder(string folder)
        {
            Content content = new Content { Location = Path.GetFullPath(folder) };
            foreach (string file in Directory.GetFiles(content.Location, "*", SearchOption.AllDirectories).OrderBy(f => f, StringComparer.Ordinal))
            {
                content.Files.Add(file.Substring(content.Location.Length).TrimStart(Path.DirectorySeparatorChar));
            }
            return content;
        }
    }

    public class ScriptInstaller
    {
        public bool RequiresElevatedRights { get; set; }
        public string InstallCommandLine { get; set; }
        public DetectionMethod DetectionMethod { get; set; }
        public EnhancedDetectionMethod EnhancedDetectionMethod { get; set; }
        public UserInteractionMode UserInteractionMode { get; set; }
        public ExecutionContext ExecutionContext { get; set; }
        public int ExecuteTime { get; set; }
        public Collection<Content> Contents { get; } = new Collection<Content>();
        /// <summary>One of Contents.</summary>
        public ContentRef InstallContent { get; set; }
    }

    public class DeploymentType
    {
        public DeploymentType(ScriptInstaller installer, string technology, string hostType)
        {
            Installer = installer;
            Technology = technology;
            HostType = hostType;
        }

        public ScriptInstaller Installer { get; private set; }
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
        /// <summary>
        /// Writes the wrapper's application into its SMS_Application object (a new one when the
        /// wrapper holds none, or holds another application) as the next version; Put stores it.
        /// </summary>
        public void PrepareResultObject(AppManWrapper wrapper)
        {
            Application application = (Application)wrapper.InnerAppManObject;
            if (application.Scope == null)
            {
                application.Scope = ((WqlConnectionManager)wrapper.Connection).Store.ScopeId;
            }
            string modelName = application.Scope + "/" + application.Name;
            IResultObject row = wrapper.InnerResultObject;
            if (row == null || row["ModelName"].StringValue != modelName)
            {
                row = wrapper.Connection.CreateInstance("SMS_Application");
                row["ModelName"].StringValue = modelName;
                row["DateCreated"].DateTimeValue = DateTime.Now;
                wrapper.InnerResultObject = row;
            }
            row["CIVersion"].IntegerValue = row["CIVersion"].IntegerValue + 1;
            application.Version = row["CIVersion"].IntegerValue;
            row["CI_UniqueID"].StringValue = modelName + "/" + application.Version;
            row["LocalizedDisplayName"].StringValue = application.Title;
            AppDisplayInfo display = application.DisplayInfo.FirstOrDefault(d => d.Language == application.DisplayInfo.DefaultLanguage);
            row["LocalizedDescription"].StringValue = display == null ? null : display.Description;
            row["IsLatest"].BooleanValue = true;
            row["NumberOfDeploymentTypes"].IntegerValue = application.DeploymentTypes.Count;
            row["HasContent"].BooleanValue = application.DeploymentTypes.Any(d => d.Installer.Contents.Count > 0);
            row["DateLastModified"].DateTimeValue = DateTime.Now;
            // SDMPackageXML gets this stub's own Application element layout, not the SDM package
            // document the library serializes, so ApplicationXml.Read reads back only documents
            // written here.
            row["SDMPackageXML"].StringValue = ApplicationXml.Write(application);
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

        /// <summary>A wrapper of a stored SMS_Application: the application read from its SDMPackageXML.</summary>
        public static AppManWrapper WrapExisting(IResultObject resultObject, ApplicationFactory factory)
        {
            Application application = ApplicationXml.Read(resultObject["SDMPackageXML"].StringValue);
            application.Version = resultObject["CIVersion"].IntegerValue;
            return new AppManWrapper
            {
                Connection = resultObject.ConnectionManager,
                Factory = factory,
                InnerResultObject = resultObject,
                InnerAppManObject = application
            };
        }
    }

    /// <summary>The application document kept in SMS_Application.SDMPackageXML.</summary>
    internal static class ApplicationXml
    {
        public static string Write(Application application)
        {
            return new XElement("Application",
                new XAttribute("Scope", application.Scope), new XAttribute("Name", application.Name), new XAttribute("Title", application.Title ?? ""),
                new XElement("DisplayInfo", new XAttribute("DefaultLanguage", application.DisplayInfo.DefaultLanguage ?? ""),
                    application.DisplayInfo.Select(d => new XElement("Info", new XAttribute("Language", d.Language ?? ""),
                        new XAttribute("Title", d.Title ?? ""), new XAttribute("Description", d.Description ?? "")))),
                application.DeploymentTypes.Select(WriteDeploymentType)).ToString(SaveOptions.DisableFormatting);
        }

        private static XElement WriteDeploymentType(DeploymentType deploymentType)
        {
            ScriptInstaller installer = deploymentType.Installer;
            EnhancedDetectionMethod detection = installer.EnhancedDetectionMethod;
            return new XElement("DeploymentType",
                new XAttribute("Technology", deploymentType.Technology), new XAttribute("HostType", deploymentType.HostType),
                new XAttribute("Title", deploymentType.Title ?? ""), new XAttribute("Description", deploymentType.Description ?? ""),
                new XElement("Installer",
                    new XAttribute("InstallCommandLine", installer.InstallCommandLine ?? ""),
                    new XAttribute("RequiresElevatedRights", installer.RequiresElevatedRights),
                    new XAttribute("DetectionMethod", installer.DetectionMethod),
                    new XAttribute("UserInteractionMode", installer.UserInteractionMode),
                    new XAttribute("ExecutionContext", installer.ExecutionContext),
                    new XAttribute("ExecuteTime", installer.ExecuteTime),
                    new XAttribute("InstallContent", installer.InstallContent == null ? -1 : installer.Contents.IndexOf(installer.InstallContent.Content)),
                    installer.Contents.Select(c => new XElement("Content", new XAttribute("Location", c.Location ?? ""),
                        new XAttribute("OnFastNetwork", c.OnFastNetwork), new XAttribute("OnSlowNetwork", c.OnSlowNetwork),
                        new XAttribute("FallbackToUnprotectedDP", c.FallbackToUnprotectedDP),
                        c.Files.Select(f => new XElement("File", f)))),
                    detection == null ? null : new XElement("EnhancedDetectionMethod",
                        detection.Settings.OfType<RegistrySetting>().Select(r => new XElement("RegistrySetting",
                            new XAttribute("LogicalName", r.LogicalName), new XAttribute("RootKey", r.RootKey), new XAttribute("Key", r.Key ?? ""),
                            new XAttribute("ValueName", r.ValueName ?? ""), new XAttribute("Is64Bit", r.Is64Bit),
                            new XAttribute("CreateMissingPath", r.CreateMissingPath), new XAttribute("DataType", r.SettingDataType.Name))),
                        detection.Rule == null ? null : new XElement("Rule", new XAttribute("Id", detection.Rule.Id),
                            new XAttribute("Severity", detection.Rule.Severity), DcmXml.WriteExpression(detection.Rule.Expression)))));
        }

        public static Application Read(string xml)
        {
            XElement e = XElement.Parse(xml);
            Application application = new Application
            {
                Scope = (string)e.Attribute("Scope"),
                Name = (string)e.Attribute("Name"),
                Title = (string)e.Attribute("Title")
            };
            XElement display = e.Element("DisplayInfo");
            application.DisplayInfo.DefaultLanguage = (string)display.Attribute("DefaultLanguage");
            foreach (XElement d in display.Elements("Info"))
            {
                application.DisplayInfo.Add(new AppDisplayInfo { Language = (string)d.Attribute("Language"), Title = (string)d.Attribute("Title"), Description = (string)d.Attribute("Description") });
            }
            foreach (XElement d in e.Elements("DeploymentType"))
            {
                XElement i = d.Element("Installer");
                ScriptInstaller installer = new ScriptInstaller
                {
                    InstallCommandLine = (string)i.Attribute("InstallCommandLine"),
                    RequiresElevatedRights = (bool)i.Attribute("RequiresElevatedRights"),
                    DetectionMethod = Parse<DetectionMethod>(i, "DetectionMethod"),
                    UserInteractionMode = Parse<UserInteractionMode>(i, "UserInteractionMode"),
                    ExecutionContext = Parse<ExecutionContext>(i, "ExecutionContext"),
                    ExecuteTime = (int)i.Attribute("ExecuteTime")
                };
                foreach (XElement c in i.Elements("Content"))
                {
                    Content content = new Content
                    {
                        Location = (string)c.Attribute("Location"),
                        OnFastNetwork = Parse<ContentHandlingMode>(c, "OnFastNetwork"),
                        OnSlowNetwork = Parse<ContentHandlingMode>(c, "OnSlowNetwork"),
                        FallbackToUnprotectedDP = (bool)c.Attribute("FallbackToUnprotectedDP")
                    };
                    foreach (XElement f in c.Elements("File")) content.Files.Add(f.Value);
                    installer.Contents.Add(content);
                }
                int installContent = (int)i.Attribute("InstallContent");
                if (installContent >= 0) installer.InstallContent = new ContentRef(installer.Contents[installContent]);
                XElement detection = i.Element("EnhancedDetectionMethod");
                if (detection != null)
                {
                    installer.EnhancedDetectionMethod = new EnhancedDetectionMethod();
                    foreach (XElement r in detection.Elements("RegistrySetting"))
                    {
                        installer.EnhancedDetectionMethod.Settings.Add(new RegistrySetting(null)
                        {
                            LogicalName = (string)r.Attribute("LogicalName"),
                            RootKey = Parse<RegistryRootKey>(r, "RootKey"),
                            Key = (string)r.Attribute("Key"),
                            ValueName = (string)r.Attribute("ValueName"),
                            Is64Bit = (bool)r.Attribute("Is64Bit"),
                            CreateMissingPath = (bool)r.Attribute("CreateMissingPath"),
                            SettingDataType = DataType.FromName((string)r.Attribute("DataType"))
                        });
                    }
                    XElement rule = detection.Element("Rule");
                    if (rule != null)
                    {
                        installer.EnhancedDetectionMethod.Rule = new Rule((string)rule.Attribute("Id"), Parse<NoncomplianceSeverity>(rule, "Severity"),
                            null, DcmXml.ReadExpression(rule.Elements().First()));
                    }
                }
                application.DeploymentTypes.Add(new DeploymentType(installer, (string)d.Attribute("Technology"), (string)d.Attribute("HostType"))
                {
                    Title = (string)d.Attribute("Title"),
                    Description = (string)d.Attribute("Description")
                });
            }
            return application;
        }

        private static T Parse<T>(XElement e, string attribute)
        {
            return (T)Enum.Parse(typeof(T), (string)e.Attribute(attribute));
        }
    }
}
