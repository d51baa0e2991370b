// Stands in for the Configuration Manager compliance settings (DCM) object model:
// configuration items and baselines with their settings, rules, references and assignments
// (Microsoft.ConfigurationManagement.DesiredConfigurationManagement, ...AdminConsole.
// DesiredConfigurationManagement, Microsoft.SystemsManagementServer.DesiredConfigurationManagement.
// Expressions/Rules). Items are stored on the stand-in site as SMS_ConfigurationItem objects whose
// SDMPackageXML holds the definition (DcmXml.cs).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Microsoft.ConfigurationManagement.ManagementProvider;
using Microsoft.ConfigurationManagement.ManagementProvider.WqlQueryEngine;
using Microsoft.SystemsManagementServer.DesiredConfigurationManagement.Expressions;
using Microsoft.SystemsManagementServer.DesiredConfigurationManagement.Rules;

namespace Microsoft.ConfigurationManagement.DesiredConfigurationManagement.ExpressionOperators
{
    public enum ExpressionOperator
    {
        IsEquals,
        NotEquals,
        OneOf,
        GreaterThan,
        LessThan
    }
}

namespace Microsoft.ConfigurationManagement.DesiredConfigurationManagement
{
    public enum ConfigurationItemType
    {
        Application,
        Baseline,
        OperatingSystem,
        GeneralSettings
    }

    public enum ConfigurationItemSettingSourceType
    {
        WqlQuery,
        Script,
        Registry
    }

    public enum ConfigurationItemSettingMethodType
    {
        Value,
        Count
    }

    public enum ScriptingLanguage
    {
        PowerShell,
        VBScript,
        JScript
    }

    public enum RegistryRootKey
    {
        ClassesRoot,
        CurrentUser,
        LocalMachine,
        Users
    }

    public class CustomCollection<T> : Collection<T>
    {
    }

    public interface IDcmStoreConnection
    {
        /// <summary>Stores a new item, or a new version of a stored one.</summary>
        void StoreNewItem(ConfigurationItem item);
        /// <summary>Returns the item at that version (0: the latest), or null.</summary>
        ConfigurationItem GetConfigurationItem(string authoringScopeId, string logicalName, int version);
    }

    public class ConfigurationItemSettings
    {
        public CustomCollection<SimpleSetting> ChildSimpleSettings { get; } = new CustomCollection<SimpleSetting>();
    }

    public class ConfigurationItem
    {
        internal ConnectionManagerBase Connection;
        internal int CiId;

        public string Name { get; set; }
        public string Description { get; set; }
        public string AuthoringScopeId { get; set; }
        public string LogicalName { get; set; }
        public int Version { get; set; }
        public ConfigurationItemType Type { get; internal set; }
        public ConfigurationItemSettings Settings { get; } = new ConfigurationItemSettings();
        public CustomCollection<Rule> Rules { get; } = new CustomCollection<Rule>();
        public PlatformApplicabilityConditionRule PlatformApplicabilityCondition { get; set; }

        /// <summary>The unique ID, "scope/logical name".</summary>
        public string ModelName { get { return AuthoringScopeId + "/" + LogicalName; } }

        public static ConfigurationItem CreateNew(IDcmStoreConnection connection, ConfigurationItemType type)
        {
            AdminConsole.DesiredConfigurationManagement.ConsoleDcmConnection dcm = (AdminConsole.DesiredConfigurationManagement.ConsoleDcmConnection)connection;
            ConfigurationItem item = type == ConfigurationItemType.Baseline ? new BaselineConfigurationItem() : new ConfigurationItem();
            item.Type = type;
            item.Connection = dcm.Connection;
            item.AuthoringScopeId = dcm.Site.ScopeId;
            item.LogicalName = (type == ConfigurationItemType.Baseline ? "Baseline_" : type + "_") + Guid.NewGuid();
            return item;
        }
    }

    public class BaselineConfigurationItem : ConfigurationItem
    {
        public bool ApplicableOnAllOperatingSystems { get; set; }
        public CustomCollection<ConfigurationItemReference> RequiredItems { get; } = new CustomCollection<ConfigurationItemReference>();

        public IEnumerable<ConfigurationItemReference> ConfigurationItemReferences { get { return RequiredItems; } }

        /// <summary>The site's SMS_BaselineAssignment objects that assign this baseline.</summary>
        public IEnumerable<BaselineAssignment> Assignments
        {
            get
            {
                if (Connection == null || CiId == 0) return new BaselineAssignment[0];
                return Connection.QueryProcessor.ExecuteQuery("select * from SMS_BaselineAssignment")
                    .Where(a => a["AssignedCIs"].IntegerArrayValue != null && a["AssignedCIs"].IntegerArrayValue.Contains(CiId))
                    .Select(a => new BaselineAssignment(a["AssignmentName"].StringValue, a["TargetCollectionID"].StringValue, a["CollectionName"].StringValue))
                    .ToList();
            }
        }
    }

    public class BaselineAssignment
    {
        public BaselineAssignment(string assignmentName, string collectionId, string collectionName)
        {
            AssignmentName = assignmentName;
            CollectionID = collectionId;
            CollectionName = collectionName;
        }

        public string AssignmentName { get; private set; }
        public string CollectionID { get; private set; }
        public string CollectionName { get; private set; }
    }

    public class ConfigurationItemReference
    {
        public ConfigurationItemReference(string authoringScopeId, string logicalName, int packageVersion, ConfigurationItemType itemType)
        {
            AuthoringScopeId = authoringScopeId;
            LogicalName = logicalName;
            PackageVersion = packageVersion;
            ItemType = itemType;
        }

        public string AuthoringScopeId { get; private set; }
        public string LogicalName { get; private set; }
        /// <summary>0: the latest version.</summary>
        public int PackageVersion { get; private set; }
        public ConfigurationItemType ItemType { get; private set; }
    }

    public abstract class SimpleSetting
    {
        protected SimpleSetting(ConfigurationItem parent)
        {
            LogicalName = GetType().Name + "_" + Guid.NewGuid();
        }

        public string Name { get; set; }
        public string Description { get; set; }
        public string LogicalName { get; set; }
        public DataType SettingDataType { get; set; }
        public abstract ConfigurationItemSettingSourceType SourceType { get; }
    }

    public class ScriptDefinition
    {
        public ScriptingLanguage ScriptLanguage { get; set; }
        public string Script { get; set; }
    }

    public class ScriptSetting : SimpleSetting
    {
        public ScriptSetting(ConfigurationItem parent) : base(parent) { }
        public ScriptDefinition DiscoveryScript { get; set; }
        public ScriptDefinition RemediationScript { get; set; }
        public override ConfigurationItemSettingSourceType SourceType { get { return ConfigurationItemSettingSourceType.Script; } }
    }

    public class WqlQuerySetting : SimpleSetting
    {
        public WqlQuerySetting(ConfigurationItem parent) : base(parent) { }
        public string WqlNamespace { get; set; }
        public string WqlClass { get; set; }
        public string WqlProperty { get; set; }
        public override ConfigurationItemSettingSourceType SourceType { get { return ConfigurationItemSettingSourceType.WqlQuery; } }
    }

    public class RegistrySetting : SimpleSetting
    {
        public RegistrySetting(ConfigurationItem parent) : base(parent) { }
        public RegistryRootKey RootKey { get; set; }
        public string Key { get; set; }
        public string ValueName { get; set; }
        public bool Is64Bit { get; set; }
        public bool CreateMissingPath { get; set; }
        public override ConfigurationItemSettingSourceType SourceType { get { return ConfigurationItemSettingSourceType.Registry; } }
    }

    public class Annotation
    {
        public Annotation(string displayName, string id)
        {
            DisplayName = displayName;
            Id = id;
        }

        public string DisplayName { get; private set; }
        public string Id { get; private set; }
    }

    public class PlatformApplicabilityConditionRule
    {
        public PlatformApplicabilityConditionRule(OperatingSystemExpression expression)
        {
            Expression = expression;
        }

        public OperatingSystemExpression Expression { get; private set; }
    }
}

namespace Microsoft.ConfigurationManagement.AdminConsole.DesiredConfigurationManagement
{
    using Microsoft.ConfigurationManagement.DesiredConfigurationManagement;

    /// <summary>The compliance-settings store of the site a connection is connected to.</summary>
    public class ConsoleDcmConnection : IDcmStoreConnection
    {
        internal readonly ConnectionManagerBase Connection;
        internal readonly SiteStore Site;

        public ConsoleDcmConnection(ConnectionManagerBase connection)
        {
            WqlConnectionManager wql = connection as WqlConnectionManager;
            if (wql == null) throw new SmsException("Not a connection to a site server");
            Connection = connection;
            Site = wql.Store;
        }

        private IResultObject Find(string uniqueId)
        {
            foreach (IResultObject row in Connection.QueryProcessor.ExecuteQuery(
                string.Format("select * from SMS_ConfigurationItem where CI_UniqueID = '{0}'", uniqueId.Replace("\\", "\\\\").Replace("'", "\\'"))))
            {
                return row;
            }
            return null;
        }

        public void StoreNewItem(ConfigurationItem item)
        {
            IResultObject row = Find(item.ModelName);
            if (row == null)
            {
                row = Connection.CreateInstance("SMS_ConfigurationItem");
                row["CI_UniqueID"].StringValue = item.ModelName;
                row["ModelName"].StringValue = item.ModelName;
                row["CIType_ID"].IntegerValue = item.Type == ConfigurationItemType.Baseline ? 2 : 3;
                row["DateCreated"].DateTimeValue = DateTime.Now;
            }
            row["CIVersion"].IntegerValue = row["CIVersion"].IntegerValue + 1;
            row["LocalizedDisplayName"].StringValue = item.Name;
            row["LocalizedDescription"].StringValue = item.Description;
            row["IsLatest"].BooleanValue = true;
            row["DateLastModified"].DateTimeValue = DateTime.Now;
            item.Version = row["CIVersion"].IntegerValue;
            row["SDMPackageXML"].StringValue = DcmXml.Write(item);
            row.Put();
            item.CiId = row["CI_ID"].IntegerValue;
            item.Connection = Connection;
        }

        public ConfigurationItem GetConfigurationItem(string authoringScopeId, string logicalName, int version)
        {
            IResultObject row = Find(authoringScopeId + "/" + logicalName);
            if (row == null || (version != 0 && version != row["CIVersion"].IntegerValue))
            {
                return null;
            }
            ConfigurationItem item = DcmXml.Read(row["SDMPackageXML"].StringValue);
            item.Version = row["CIVersion"].IntegerValue;
            item.CiId = row["CI_ID"].IntegerValue;
            item.Connection = Connection;
            return item;
        }
    }
}

namespace Microsoft.SystemsManagementServer.DesiredConfigurationManagement.Expressions
{
    using Microsoft.ConfigurationManagement.DesiredConfigurationManagement;
    using Microsoft.ConfigurationManagement.DesiredConfigurationManagement.ExpressionOperators;

    public sealed class DataType
    {
        public static readonly DataType String = new DataType("String");
        public static readonly DataType Int64 = new DataType("Int64");
        public static readonly DataType Boolean = new DataType("Boolean");

        private DataType(string name) { Name = name; }

        public string Name { get; private set; }

        internal static DataType FromName(string name)
        {
            return new[] { String, Int64, Boolean }.FirstOrDefault(t => t.Name == name);
        }

        public override string ToString() { return Name; }
    }

    public abstract class ExpressionBase
    {
    }

    public class ConstantValue : ExpressionBase
    {
        public ConstantValue(DataType dataType) { DataType = dataType; }
        public ConstantValue(string value, DataType dataType) { Value = value; DataType = dataType; }

        public string Value { get; set; }
        public DataType DataType { get; private set; }
    }

    public class SettingReference : ExpressionBase
    {
        public SettingReference(string authoringScopeId, string logicalName, int version, string settingLogicalName,
            DataType settingDataType, ConfigurationItemSettingSourceType settingSourceType, bool isChild)
        {
            AuthoringScopeId = authoringScopeId;
            LogicalName = logicalName;
            Version = version;
            SettingLogicalName = settingLogicalName;
            SettingDataType = settingDataType;
            SettingSourceType = settingSourceType;
            IsChild = isChild;
        }

        public string AuthoringScopeId { get; private set; }
        public string LogicalName { get; private set; }
        public int Version { get; private set; }
        public string SettingLogicalName { get; private set; }
        public DataType SettingDataType { get; private set; }
        public ConfigurationItemSettingSourceType SettingSourceType { get; private set; }
        public bool IsChild { get; private set; }
        public ConfigurationItemSettingMethodType MethodType { get; set; }
    }

    public class Expression : ExpressionBase
    {
        public Expression(ExpressionOperator expressionOperator, CustomCollection<ExpressionBase> operands)
        {
            Operator = expressionOperator;
            Operands = operands;
        }

        public ExpressionOperator Operator { get; private set; }
        public CustomCollection<ExpressionBase> Operands { get; private set; }
    }

    public class RuleExpression : ExpressionBase
    {
        public RuleExpression(string ruleId) { RuleId = ruleId; }
        public string RuleId { get; private set; }
    }

    public class OperatingSystemExpression : ExpressionBase
    {
        public OperatingSystemExpression(ExpressionOperator expressionOperator, CustomCollection<RuleExpression> operands)
        {
            Operator = expressionOperator;
            Operands = operands;
        }

        public ExpressionOperator Operator { get; private set; }
        public CustomCollection<RuleExpression> Operands { get; private set; }
    }
}

namespace Microsoft.SystemsManagementServer.DesiredConfigurationManagement.Rules
{
    using Microsoft.ConfigurationManagement.DesiredConfigurationManagement;
    using Microsoft.SystemsManagementServer.DesiredConfigurationManagement.Expressions;

    public enum NoncomplianceSeverity
    {
        None,
        Information,
        Warning,
        Critical
    }

    public class Rule
    {
        public Rule(string id, NoncomplianceSeverity severity, Annotation annotation, ExpressionBase expression)
        {
            Id = id;
            Name = id;
            Severity = severity;
            Annotation = annotation;
            Expression = expression;
        }

        public string Id { get; private set; }
        public string Name { get; set; }
        public NoncomplianceSeverity Severity { get; private set; }
        public Annotation Annotation { get; private set; }
        public ExpressionBase Expression { get; private set; }
        public bool MarkRuleNonCompliantWhenSettingIsMissing { get; set; }

        /// <summary>The second operand of the rule's expression (the expected value), or null.</summary>
        public ExpressionBase SecondOperand
        {
            get
            {
                Expression expression = Expression as Expression;
                return expression != null && expression.Operands.Count > 1 ? expression.Operands[1] : null;
            }
        }
    }
}
