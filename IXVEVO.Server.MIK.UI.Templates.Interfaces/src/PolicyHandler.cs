/*
 * Signature for saving feature dictionaries as policies. editFlag picks modifying over creating,
 * and failed plugin names come back in failedPolicies.
 */
using IXVEVO.Server.MIK.SDK;
using Microsoft.ConfigurationManagement.DesiredConfigurationManagement;
using System;
using System.Collections.Generic;

namespace IXVEVO.Server.MIK.UI.Templates.Interfaces
{
    public delegate bool PolicySaveHandler(MIKCore mikCore, BaselineConfigurationItem baselineConfigurationItem,
        Dictionary<FeatureType, Dictionary<string, object>> dictionaryMap, out List<String> failedPolicies, Boolean editFlag);
}
