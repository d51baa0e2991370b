// Stands in for the Configuration Manager compliance-settings document (SDMPackageXML): writes a
// configuration item or baseline with its settings, rules, platform rule and references to XML
// and reads it back.
using System;
using System.Linq;
using System.Xml.Linq;
using Microsoft.ConfigurationManagement.DesiredConfigurationManagement;
using Microsoft.ConfigurationManagement.DesiredConfigurationManagement.ExpressionOperators;
using Microsoft.SystemsManagementServer.DesiredConfigurationManagement.Expressions;
using Microsoft.SystemsManagementServer.DesiredConfigurationManagement.Rules;

namespace Microsoft.ConfigurationManagement
{
    /// <summary>
    /// The XML written and read here uses only this stub's own layout, not the schema that a real
    /// site uses for SDMPackageXML. SDMPackageXML taken from a real site can't be read by Read.
    /// </summary>
    internal static class DcmXml
    {
        public static string Write(ConfigurationItem item)
        {
            XElement e = new XElement("ConfigurationItem",
                new XAttribute("Type", item.Type),
                new XAttribute("AuthoringScopeId", item.AuthoringScopeId),
                new XAttribute("LogicalName", item.LogicalName),
                new XAttribute("Name", item.Name ?? ""),
                new XAttribute("Description", item.Description ?? ""));
            BaselineConfigurationItem baseline = item as BaselineConfigurationItem;
            if (baseline != null)
            {
                e.Add(new XAttribute("ApplicableOnAllOperatingSystems", baseline.ApplicableOnAllOperatingSystems));
            }
            e.Add(new XElement("Settings", item.Settings.ChildSimpleSettings.Select(WriteSetting)));
            e.Add(new XElement("Rules", item.Rules.Select(WriteRule)));
            if (item.PlatformApplicabilityCondition != null)
            {
                OperatingSystemExpression os = item.PlatformApplicabilityCondition.Expression;
                e.Add(new XElement("PlatformApplicabilityCondition", new XAttribute("Operator", os.Operator),
                    os.Operands.Select(r => new XElement("RuleExpression", r.RuleId))));
            }
            if (baseline != null)
            {
                e.Add(new XElement("RequiredItems", baseline.RequiredItems.Select(r => new XElement("Reference",
                    new XAttribute("AuthoringScopeId", r.AuthoringScopeId), new XAttribute("LogicalName", r.LogicalName),
                    new XAttribute("Version", r.PackageVersion), new XAttribute("Type", r.ItemType)))));
            }
            return e.ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>
        /// A registry setting gets only the common attributes and none of its key fields, and Read
        /// skips it. Registry settings are therefore lost once the item is stored, unlike on a real
        /// site, which keeps them.
        /// </summary>
        private static XElement WriteSetting(SimpleSetting setting)
        {
            XElement e = new XElement(setting.GetType().Name,
                new XAttribute("LogicalName", setting.LogicalName), new XAttribute("Name", setting.Name ?? ""),
                new XAttribute("DataType", setting.SettingDataType == null ? "" : setting.SettingDataType.Name));
            ScriptSetting script = setting as ScriptSetting;
            WqlQuerySetting wql = setting as WqlQuerySetting;
            if (script != null)
            {
                e.Add(WriteScript("DiscoveryScript", script.DiscoveryScript), WriteScript("RemediationScript", script.RemediationScript));
            }
            else if (wql != null)
            {
                e.Add(new XAttribute("Namespace", wql.WqlNamespace ?? ""), new XAttribute("Class", wql.WqlClass ?? ""), new XAttribute("Property", wql.WqlProperty ?? ""));
            }
            return e;
        }

        private static XElement WriteScript(string name, ScriptDefinition script)
        {
            return script == null ? null : new XElement(name, new XAttribute("Language", script.ScriptLanguage), script.Script);
        }

        private static XElement WriteRule(Rule rule)
        {
            XElement e = new XElement("Rule", new XAttribute("Id", rule.Id), new XAttribute("Name", rule.Name ?? ""),
                new XAttribute("Severity", rule.Severity),
                new XAttribute("NonCompliantWhenSettingIsMissing", rule.MarkRuleNonCompliantWhenSettingIsMissing));
            if (rule.Annotation != null)
            {
                e.Add(new XElement("Annotation", new XAttribute("DisplayName", rule.Annotation.DisplayName ?? ""), new XAttribute("Id", rule.Annotation.Id ?? "")));
            }
            e.Add(WriteExpression(rule.Expression));
            return e;
        }

        internal static XElement WriteExpression(ExpressionBase expression)
        {
            Expression ex = expression as Expression;
            ConstantValue constant = expression as ConstantValue;
            SettingReference reference = expression as SettingReference;
            if (ex != null)
            {
                return new XElement("Expression", new XAttribute("Operator", ex.Operator), ex.Operands.Select(WriteExpression));
            }
            if (constant != null)
            {
                return new XElement("ConstantValue", new XAttribute("DataType", constant.DataType.Name), constant.Value);
            }
            if (reference != null)
            {
                return new XElement("SettingReference", new XAttribute("AuthoringScopeId", reference.AuthoringScopeId),
                    new XAttribute("LogicalName", reference.LogicalName), new XAttribute("Version", reference.Version),
                    new XAttribute("SettingLogicalName", reference.SettingLogicalName), new XAttribute("DataType", reference.SettingDataType.Name),
                    new XAttribute("SourceType", reference.SettingSourceType), new XAttribute("IsChild", reference.IsChild),
                    new XAttribute("MethodType", reference.MethodType));
            }
            // This stub can't store any other expression kind in a rule, such as a RuleExpression
            // or an OperatingSystemExpression, and saving fails here. The real object model
            // serializes those expressions.
            throw new NotSupportedException("Expression not stored by the stand-in: " + expression.GetType().Name);
        }

        public static ConfigurationItem Read(string xml)
        {
            XElement e = XElement.Parse(xml);
            ConfigurationItemType type = Parse<ConfigurationItemType>(e, "Type");
            ConfigurationItem item = type == ConfigurationItemType.Baseline ? new BaselineConfigurationItem() : new ConfigurationItem();
            item.Type = type;
            item.AuthoringScopeId = (string)e.Attribute("AuthoringScopeId");
            item.LogicalName = (string)e.Attribute("LogicalName");
            item.Name = (string)e.Attribute("Name");
            item.Description = (string)e.Attribute("Description");
            foreach (XElement s in e.Element("Settings").Elements())
            {
                SimpleSetting setting;
                if (s.Name == "ScriptSetting")
                {
                    setting = new ScriptSetting(item)
                    {
                        DiscoveryScript = ReadScript(s.Element("DiscoveryScript")),
                        RemediationScript = ReadScript(s.Element("RemediationScript"))
                    };
                }
                else if (s.Name == "WqlQuerySetting")
                {
                    setting = new WqlQuerySetting(item)
                    {
                        WqlNamespace = (string)s.Attribute("Namespace"),
                        WqlClass = (string)s.Attribute("Class"),
                        WqlProperty = (string)s.Attribute("Property")
                    };
                }
                else continue;
                setting.LogicalName = (string)s.Attribute("LogicalName");
                setting.Name = (string)s.Attribute("Name");
                setting.SettingDataType = DataType.FromName((string)s.Attribute("DataType"));
                item.Settings.ChildSimpleSettings.Add(setting);
            }
            foreach (XElement r in e.Element("Rules").Elements("Rule"))
            {
                XElement a = r.Element("Annotation");
                Rule rule = new Rule((string)r.Attribute("Id"), Parse<NoncomplianceSeverity>(r, "Severity"),
                    a == null ? null : new Annotation((string)a.Attribute("DisplayName"), (string)a.Attribute("Id")),
                    ReadExpression(r.Elements().First(x => x.Name != "Annotation")));
                rule.Name = (string)r.Attribute("Name");
                rule.MarkRuleNonCompliantWhenSettingIsMissing = (bool)r.Attribute("NonCompliantWhenSettingIsMissing");
                item.Rules.Add(rule);
            }
            XElement platform = e.Element("PlatformApplicabilityCondition");
            if (platform != null)
            {
                CustomCollection<RuleExpression> operands = new CustomCollection<RuleExpression>();
                foreach (XElement r in platform.Elements("RuleExpression")) operands.Add(new RuleExpression(r.Value));
                item.PlatformApplicabilityCondition = new PlatformApplicabilityConditionRule(
                    new OperatingSystemExpression(Parse<ExpressionOperator>(platform, "Operator"), operands));
            }
            BaselineConfigurationItem baseline = item as BaselineConfigurationItem;
            if (baseline != null)
            {
                baseline.ApplicableOnAllOperatingSystems = (bool?)e.Attribute("ApplicableOnAllOperatingSystems") ?? false;
                foreach (XElement r in e.Element("RequiredItems").Elements("Reference"))
                {
                    baseline.RequiredItems.Add(new ConfigurationItemReference((string)r.Attribute("AuthoringScopeId"), (string)r.Attribute("LogicalName"),
                        (int)r.Attribute("Version"), Parse<ConfigurationItemType>(r, "Type")));
                }
            }
            return item;
        }

        private static ScriptDefinition ReadScript(XElement e)
        {
            return e == null ? null : new ScriptDefinition { ScriptLanguage = Parse<ScriptingLanguage>(e, "Language"), Script = e.Value };
        }

        internal static ExpressionBase ReadExpression(XElement e)
        {
            switch (e.Name.LocalName)
            {
                case "Expression":
                    CustomCollection<ExpressionBase> operands = new CustomCollection<ExpressionBase>();
                    foreach (XElement o in e.Elements()) operands.Add(ReadExpression(o));
                    return new Expression(Parse<ExpressionOperator>(e, "Operator"), operands);
                case "ConstantValue":
                    return new ConstantValue(e.Value, DataType.FromName((string)e.Attribute("DataType")));
                default:
                    return new SettingReference((string)e.Attribute("AuthoringScopeId"), (string)e.Attribute("LogicalName"),
                        (int)e.Attribute("Version"), (string)e.Attribute("SettingLogicalName"), DataType.FromName((string)e.Attribute("DataType")),
                        Parse<ConfigurationItemSettingSourceType>(e, "SourceType"), (bool)e.Attribute("IsChild"))
                    {
                        MethodType = Parse<ConfigurationItemSettingMethodType>(e, "MethodType")
                    };
            }
        }

        private static T Parse<T>(XElement e, string attribute)
        {
            return (T)Enum.Parse(typeof(T), (string)e.Attribute(attribute));
        }
    }
}
