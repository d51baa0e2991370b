/*
 * Holds plain data for building configuration items. There are setting descriptions of two kinds:
 * one carries a provider namespace, class and property, and the other carries discovery and
 * remediation script text. Compliance rules hold an operator and an expected value, and wrappers
 * group built ConfigurationItem and BaselineConfigurationItem objects. CIProperty pairs one
 * setting with one rule, and ConfigurationBaselineInfo ties a baseline to its list of item
 * entries. The types expose public fields and do no checks, so null or empty values pass through
 * unchanged.
 */
using System;
using System.Collections.Generic;
using Microsoft.ConfigurationManagement.ManagementProvider;
using Microsoft.ConfigurationManagement.DesiredConfigurationManagement;
using ExpressionOperator = Microsoft.ConfigurationManagement.DesiredConfigurationManagement.ExpressionOperators.ExpressionOperator;
using Microsoft.SystemsManagementServer.DesiredConfigurationManagement.Expressions;
using IXVEVO.Server.MIK.Common;
using IXVEVO.Server.MIK.Logger;

namespace IXVEVO.Server.MIK.SDK
{
	/// <summary>
	/// Self-referencing generic base: each subclass names itself as T, so GetCISetting returns the
	/// concrete type without a cast at the call site. A subclass declared with a different T would
	/// make that cast throw InvalidCastException.
	/// </summary>
	public abstract class CISetting<T> where T : CISetting<T>
	{
		public T GetCISetting
		{
			get
			{
				return ((T)this);
			}
		}

		/// <summary>
		/// These defaults matter only when a subclass constructor leaves a field unset, since both
		/// constructors shown assign all three.
		/// </summary>
		public String               settingName = null;
		public CISettingType        settingType = CISettingType.SCRIPT;
		public DataType             dataType = null;
	}

	public class WQLCISetting : CISetting<WQLCISetting>
	{
		public String		providerNamespace;
		public String		providerClassName;
		public String		providerProperty;

		public WQLCISetting(
			        String name,
			        CISettingType settingType,
			        DataType dataType,
			        String providerNamespace,
			        String providerClassName,
			        String providerProperty
		)
		{
			this.settingName = name;
			this.settingType = settingType;
			this.dataType = dataType;

			this.providerNamespace = providerNamespace;
			this.providerClassName = providerClassName;
			this.providerProperty = providerProperty;
		}
	}

	public class ScriptCISetting : CISetting<ScriptCISetting>
	{
		public String discoveryScriptContents;
		public String remediationScriptContents;

		public ScriptCISetting(
			        String settingName,
			        CISettingType settingType,
			        DataType dataType,
			        String discoveryScriptContents,
			        String remediationScriptContents
		)
		{
			this.settingName = settingName;
			this.settingType = settingType;
			this.dataType = dataType;
			this.discoveryScriptContents = discoveryScriptContents;
			this.remediationScriptContents = remediationScriptContents;
		}
	}
	
	public class CIComplianceRule
	{
		public String      complianceName;
		/// <summary>
		/// Aliased at the top of the file so this name means the DesiredConfigurationManagement
		/// operator type.
		/// </summary>
		public ExpressionOperator     expressionOperator;
		public Object      propertyValue;

		public CIComplianceRule(
			        String     complianceName,
			        ExpressionOperator     expressionOperator,
			        Object     propertyValue)
		{
			this.complianceName = complianceName;
			this.expressionOperator = expressionOperator;
			this.propertyValue = propertyValue;
		}

		/// <summary>
		/// Same as above; propertyType names the type the value is meant as.
		/// </summary>
		public CIComplianceRule(
			        Type       propertyType,
			        String     complianceName,
			        ExpressionOperator     expressionOperator,
			        Object     propertyValue)
			: this(complianceName, expressionOperator, propertyValue)
		{
			this.propertyType = propertyType;
		}

		/// <summary>
		/// Stays null unless the four-argument constructor was used, so readers of this field must
		/// handle both cases.
		/// </summary>
		public Type        propertyType;
	}

	public class CIProperty<T> where T : CISetting<T>
	{
		public T ciSetting;
		public CIComplianceRule ciComplianceRule;

		/// <summary>
		/// Accepts the base type but stores the concrete T obtained through GetCISetting, so a
		/// WQLCISetting or ScriptCISetting can be passed as declared. A null ciSetting throws
		/// NullReferenceException here.
		/// </summary>
		public CIProperty(
			        CISetting<T> ciSetting,
			        CIComplianceRule ciComplianceRule)
		{
			this.ciSetting = ciSetting.GetCISetting;
			this.ciComplianceRule = ciComplianceRule;
		}
	}

	public class ConfigurationItemInfo
	{
		public String                                   configurationItemName;
		public String                                   featureType;
		public ConfigurationItem       configurationItem;

		public ConfigurationItemInfo(String                                   configurationItemName,
			        string                                   featureType,
			        ConfigurationItem       configurationItem)
		{
			this.configurationItemName = configurationItemName;
			this.featureType = featureType;
			this.configurationItem = configurationItem;
		}
	}

	public class ConfigurationBaselineInfo
	{
		public BaselineConfigurationItem configurationBaseline;
		/// <summary>
		/// Stored by reference, so later changes to the caller's list are seen through this field.
		/// </summary>
		public List<ConfigurationItemInfo> configurationItemInfoList;

		public ConfigurationBaselineInfo(
			        BaselineConfigurationItem configurationBaseline,
			        List<ConfigurationItemInfo> configurationItemInfoList)
		{
			this.configurationBaseline = configurationBaseline;
			this.configurationItemInfoList = configurationItemInfoList;
		}
	}
}
