using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using IXVEVO.Server.MIK.Logger;
using IXVEVO.Server.MIK.UI.Templates.Interfaces;
using IXVEVO.Server.MIK.SDK;
using IXVEVO.Server.MIK.UI;

namespace IXVEVO.Server.MIK.UIWizardTemplate.WorkWise
{
	/// <summary>
	/// Settings page for the WorkWise feature: each feature value is held as a string in the plugin
	/// dictionary, "ENABLED" or any other value treated as disabled in the summary.
	/// </summary>
	public class WorkWiseUI : TabbedPluginUIBase
	{
		/* Do not modify any of the existing PluginUIBase members. Only add additional members if necessary */
		#region Members

		private const FeatureType featureType = FeatureType.WorkWise;

		private Dictionary<String, dynamic> pluginDictionary;
		Dictionary<string, string> propertyDisplayNames;

		#endregion Members

		#region Constructor

		public WorkWiseUI()
		{
			pluginDictionary = new Dictionary<string, dynamic>();
			propertyDisplayNames = new Dictionary<string, string>();

			Dictionary<string, object> defaultPropertyDictionary = new Dictionary<string, object>()
																	{
																		{ "AllFeatures", "ENABLED" },
																		{ "Security", "ENABLED" },
																		{ "LockUnlock", "ENABLED" },
																		{ "Tampering", "ENABLED" },
																		{ "Performance", "ENABLED" },
																		{ "PcDashboard", "ENABLED" },
																		{ "DashboardDetails", "ENABLED" },
																		{ "TempPc", "ENABLED" },
																		{ "Print", "ENABLED" },
																		{ "AddPrinter", "ENABLED" }
																	};

			// The default dictionary lists the same ten keys as InitialisePluginDictionary and
			// InitialisePropertyDisplayNames; a key added in one place must be added in all three.
			pluginInfoManager = new CommonInformationManager( featureType, defaultPropertyDictionary );
			pluginInfoManager.FeatureDictionaryChanged += new DictionaryChangedHndler( FeatureDictionaryChanged );
			pluginInfoManager.SetDictionary( pluginDictionary, featureType );
			pageControls = new List<UserControl>();

			InitialisePropertyDisplayNames();
			// Must run after SetDictionary and before the page is filled, so every feature key
			// exists when the UI reads it.
			InitialisePluginDictionary();

			// PopulateUIFromPluginDictionary and PopulatePluginDictionaryFromUI return early until
			// this page is in pageControls, so it must be added before the first populate call.
			HPWorkWisePage hpWorkWisePage = new HPWorkWisePage();
			pageControls.Add( hpWorkWisePage );

			// Populate the UI with the appropriate data.
			PopulateUIFromPluginDictionary( pluginInfoManager );
		}

		#endregion Constructor

		#region PluginUIBase Members

		public override string PluginTitle
		{
			get
			{
				return "IXVEVO WorkWise";
			}
		}

		public override bool BiosPasswordRequired
		{
			get
			{
				return false;
			}
		}

		/* Specify a custom image for the tree item of this plugin. */
		public override Image PluginImage
		{
			get
			{
				return IXVEVO.Server.MIK.UI.Properties.Resources.Icon_300p;
			}
		}

		/// <summary>
		///  Returns the display name of the given property, or an empty string if the property is unknown.
		/// </summary>
		public string GetPropertyDisplayName( string propertyName )
		{
			try
			{
				// The indexer throws KeyNotFoundException for unknown or null names; the catch
				// turns every such case into an empty string.
				return propertyDisplayNames[propertyName];
			}
			catch
			{
				return "";
			}
		}

		/**
		 * Provide default behaviour if the plugin does not specify a relative width by overriding this method.
		 * Returning 0 or negative width will result in the application using a default width of 600 pixels.
		 */
		public override int Width
		{
			get
			{
				return 1000;
			}
		}

		public override int Height
		{
			get
			{
				return 580;
			}
		}
		#endregion PluginUIBase Members

		#region Plugin callback members (must be overriden)

		/**
         * This method is called by the application to extract information from the UI and populate the plugin dictionary.
         */
		protected override void PopulatePluginDictionaryFromUI()
		{
			if ( pageControls.Count == 0 )
				return;

			// Read the UI state and populate the plugin dictionary.
			HPWorkWisePage hpWorkWisePage = pageControls[0] as HPWorkWisePage;
			// Key names here must match the defaults and display names exactly, or the summary
			// omits the entry and validation refills the default.
			pluginDictionary["AllFeatures"] = hpWorkWisePage.AllFeatures;
			pluginDictionary["Security"] = hpWorkWisePage.Security;
			pluginDictionary["LockUnlock"] = hpWorkWisePage.LockUnlock;
			pluginDictionary["Tampering"] = hpWorkWisePage.TamperDetection;
			pluginDictionary["Performance"] = hpWorkWisePage.Performance;
			pluginDictionary["PcDashboard"] = hpWorkWisePage.PCDashBoard;
			pluginDictionary["DashboardDetails"] = hpWorkWisePage.DashBoardDetails;
			pluginDictionary["TempPc"] = hpWorkWisePage.HotPCRemediation;
			pluginDictionary["Print"] = hpWorkWisePage.Printer;
			pluginDictionary["AddPrinter"] = hpWorkWisePage.PrinterDriverInstaller;
		}

		/**
		 * This method is called by the application to populate the UI based on the plugin dictionary data. 
		 */
		protected override void PopulateUIFromPluginDictionary( IPluginInformationManager pluginInformationManager )
		{
			if ( pageControls.Count == 0 )
				return;

			// Give the plugin info manager the possibility to update the plugin dictionary and create new cache files and to return the updated dictionary.
			pluginDictionary = pluginInformationManager[featureType];
			Dictionary<string, object> defaultPropertyDictionary = pluginInfoManager.GetDefaultDictionary( featureType );

			HPWorkWisePage hpWorkWisePage = pageControls[0] as HPWorkWisePage;

			// Check that the plugin dictionary holds all the required key-value pairs; if not, the missing pairs are filled in with their default values.
			bool returnValue = PluginHelper.ValidateDictionaryData( defaultPropertyDictionary, pluginDictionary );

			// Missing keys are filled from the defaults before the reads below, so a partly saved
			// dictionary shows "ENABLED" for the absent features.
			if ( !returnValue )
			{
				LogService.GetInstance().Error( String.Format("MIK SDK WorkWise plugin properties dictionary validation failed due to missing key-value pair."),
												"PopulateUIFromPluginDictionary" );

				PluginHelper.updateDictionaryData( defaultPropertyDictionary, pluginDictionary );
			}

			// A value that is not a string makes its cast throw; features assigned before it keep
			// their new values and the rest keep their previous UI state.
			try
			{
				hpWorkWisePage.AllFeatures = (string)pluginDictionary["AllFeatures"];
				hpWorkWisePage.Security = (string)pluginDictionary["Security"];
				hpWorkWisePage.LockUnlock = (string)pluginDictionary["LockUnlock"];
				hpWorkWisePage.TamperDetection = (string)pluginDictionary["Tampering"];
				hpWorkWisePage.Performance = (string)pluginDictionary["Performance"];
				hpWorkWisePage.PCDashBoard = (string)pluginDictionary["PcDashboard"];
				hpWorkWisePage.DashBoardDetails = (string)pluginDictionary["DashboardDetails"];
				hpWorkWisePage.HotPCRemediation = (string)pluginDictionary["TempPc"];
				hpWorkWisePage.Printer = (string)pluginDictionary["Print"];
				hpWorkWisePage.PrinterDriverInstaller = (string)pluginDictionary["AddPrinter"];
			}
			catch
			{
				// While this catch block should not be hit at all, it is a safety net so that disctionary data which are not as desired can be handled gracefully.
				LogService.GetInstance().Error(String.Format("Failed to fetch the MIK SDK WorkWise plugin properties dictionary data."),
												"PopulateUIFromPluginDictionary");
			}
		}
		#endregion Plugin callback members (must be overriden)

		private void InitialisePropertyDisplayNames()
		{
			propertyDisplayNames.Add( "AllFeatures", "All Features" );
			propertyDisplayNames.Add( "Security", "Security" );
			propertyDisplayNames.Add( "LockUnlock", "Lock/Unlock" );
			propertyDisplayNames.Add( "Tampering", "Tamper Detection" );
			propertyDisplayNames.Add( "Performance", "Performance" );
			propertyDisplayNames.Add( "PcDashboard", "PC Dashboard" );
			propertyDisplayNames.Add( "DashboardDetails", "Dashboard Details" );
			propertyDisplayNames.Add( "TempPc", "Hot PC remediation" );
			propertyDisplayNames.Add( "Print", "Printer" );
			propertyDisplayNames.Add( "AddPrinter", "Printer Driver Installation" );
		}

		/// <summary>
		/// Fetches the plugin dictionary from the plugin info manager and fills it with the default (enabled) value for every feature.
		/// </summary>
		private void InitialisePluginDictionary()
		{
			// This replaces the dictionary handed to SetDictionary in the constructor with the one
			// the manager holds for this feature.
			pluginDictionary = pluginInfoManager[featureType];

			// Every feature starts enabled.
			pluginDictionary.Add( "AllFeatures", "ENABLED" );
			// Add throws if the key already exists, so this method only works on a dictionary that
			// does not yet hold these keys; calling it twice on the same dictionary fails.
			pluginDictionary.Add( "Security", "ENABLED" );
			pluginDictionary.Add( "LockUnlock", "ENABLED" );
			pluginDictionary.Add( "Tampering", "ENABLED" );
			pluginDictionary.Add( "Performance", "ENABLED" );
			pluginDictionary.Add( "PcDashboard", "ENABLED" );
			pluginDictionary.Add( "DashboardDetails", "ENABLED" );
			pluginDictionary.Add( "TempPc", "ENABLED" );
			pluginDictionary.Add( "Print", "ENABLED" );
			pluginDictionary.Add( "AddPrinter", "ENABLED" );
		}

		/// <summary>
		/// Builds the summary data, mapping each property's display name to its enabled or disabled state.
		/// </summary>
		private Dictionary<string, object> GenerateSummaryDataDictionary( Dictionary<string, dynamic> pluginDict )
		{
			Dictionary<string, object> summaryDataDictionary = new Dictionary<string, object>();
			foreach ( KeyValuePair<string, dynamic> valuePair in pluginDict )
			{
				try
				{
					string value = "";
					// Comparison is exact and case-sensitive, so "enabled" or a null value reports
					// "Disabled". A non-string value makes the dynamic comparison throw, and the
					// entry is dropped by the empty catch.
					value = (valuePair.Value == "ENABLED") ? "Enabled" : "Disabled";
					// Keys without a display name make the indexer throw, so they are skipped
					// silently rather than shown; a duplicate display name is skipped the same
					// way.
					summaryDataDictionary.Add( propertyDisplayNames[valuePair.Key], value );
				}
				catch
				{
				}
			}
			return summaryDataDictionary;
		}

		public override Dictionary<string, string> SummaryGroups
		{
			get
			{
				// summaryGroups is not set in this class, so its contents come from the base
				// class.
				return summaryGroups;
			}
		}

		public override Dictionary<string, object> SummaryDataDictionary
		{
			get
			{
				// The UI is read back first so the summary reflects unsaved changes on the page,
				// not only the last loaded values.
				PopulatePluginDictionaryFromUI();
				return GenerateSummaryDataDictionary( pluginDictionary );
			}
		}
	}
}
