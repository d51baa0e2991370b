/*
 * Drives the Client Security wizard through WizardDriver as a user would. A test opens the form,
 * moves between pages by title, changes controls, and saves from the summary. It then reads back
 * the ClientSecurity and DeviceAccessManager policies saved for the form's baseline. Answers
 * queued in driver.MessageAnswers reply to confirmation dialogs in the order they appear, and
 * driver.Messages records each text shown, so tests check both. ClientSecurityWizardTests covers
 * successful edits and saves; ClientSecurityRuleTests covers the refusals, where nothing is saved
 * or the page keeps its earlier state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IXVEVO.Server.MIK.SDK;
using IXVEVO.Server.MIK.UI.Templates.Interfaces;
using IXVEVO.Server.MIK.UI.Templates.PluginFactory;
using IXVEVO.Server.MIK.UI.Templates.WizardTemplate;
using IXVEVO.Server.MIK.UIWizardTemplate.ClientSecurity;
using IXVEVO.Tests.Ui;
using Xunit;

namespace IXVEVO.Tests.ClientSecurity
{
    /// <summary>
    /// The Client Security wizard from the program's start ("Client Security,Create" / ",Edit"):
    /// pages changed as a user does, the policies saved from the summary and read back from the
    /// stand-in site.
    /// </summary>
    public class ClientSecurityWizardTests
    {
        /// <summary>
        /// Looks through every page of the plugin UI by index; Single throws unless exactly one
        /// page is of type T.
        /// </summary>
        internal static T Page<T>(WizardTemplateForm form) where T : Control
        {
            IPluginWizardUI ui = form.PluginUI;
            return Enumerable.Range(0, ui.PagesCount).Select(ui.GetTabPageControl).OfType<T>().Single();
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            return WizardDriver.Find<T>(parent, name);
        }

        /// <summary>Picks a combo box item as a user does (the selection is committed).</summary>
        internal static void Pick(ComboBox combo, string item)
        {
            // Setting SelectedItem in code raises SelectedIndexChanged but not
            // SelectionChangeCommitted, which WinForms raises only for a user's choice; the
            // protected OnSelectionChangeCommitted is invoked through reflection so handlers on
            // that event run too.
            combo.SelectedItem = item;
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(combo, new object[] { EventArgs.Empty });
        }

        /// <summary>Opens a new policy in a new baseline, with Intel Authenticate turned off.</summary>
        private static WizardTemplateForm CreateWithoutIA(WizardDriver driver)
        {
            WizardTemplateForm form = driver.Open("Client Security,Create", WizardDriver.CreateAndChoose("Fleet"));
            driver.GoTo("Intel Authenticate (TM)");
            // With Intel Authenticate on, saving is refused until a certificate is saved (see
            // Save_RefusedWhileIntelAuthenticateHasNoSavedCertificate), so turning it off lets
            // these tests save without one.
            Page<IAPage>(form).IntelAuthenticateEnabled = false;
            return form;
        }

        private static void Save(WizardDriver driver)
        {
            // The save button is clicked after moving to the Summary page.
            driver.GoTo("Summary");
            driver.Click("btnSave");
        }

        [Fact]
        public void LogonPolicy_AddAPairOverACredentialThatStoodAlone()
        {
            WizardDriver.Run(driver =>
            {
                WizardTemplateForm form = CreateWithoutIA(driver);
                driver.GoTo("Windows Logon Policy");
                WindowsLogonPage page = Page<WindowsLogonPage>(form);
                // The primary combo is set through Pick so its commit handlers run; the auxiliary
                // combo is only given a selection.
                Find<Button>(page, "btnAddCredential").PerformClick();
                Pick(Find<ComboBox>(page, "logonAdminPrimaryCredComboBox"), "Smart Card");
                Find<ComboBox>(page, "logonAdminAuxiliaryCredComboBox").SelectedItem = "PIN";
                // Answers Yes to the confirmation that Smart Card on its own will be removed.
                driver.MessageAnswers.Enqueue(DialogResult.Yes);
                Find<Button>(page, "lpAdminAddButton").PerformClick();
                Save(driver);

                // Smart Card (4) alone gives way to Smart Card + PIN (4 + 128).
                Assert.Contains("remove the following credentials", driver.Messages.Single());
                string logon = (string)driver.SavedPolicy(FeatureType.ClientSecurity, form.Baseline)["LogonPolicyAdmin"];
                // Traced from the default "1,4,32,2,640,4096": 4 is removed and 132 is appended at
                // the end. The summary below lists the same six entries in that saved order.
                Assert.Equal(new[] { "1", "32", "2", "640", "4096", "132" }, logon.Split(','));
                Assert.Equal("Password (OR) Contactless Card (OR) Fingerprint (OR) Bluetooth+PIN (OR) Virtual Smart Card (OR) Smart Card+PIN",
                    form.PluginUI.SummaryDataDictionary["Windows Logon Policy"]);
            });
        }

        [Fact]
        public void SessionPolicy_UsesTheLogonPolicy()
        {
            WizardDriver.Run(driver =>
            {
                WizardTemplateForm form = CreateWithoutIA(driver);
                driver.GoTo("Windows Session Policy");
                Find<CheckBox>(Page<WindowsSessionPage>(form), "userLogonPolicyCheckBox").Checked = true;
                Save(driver);

                Dictionary<string, object> saved = driver.SavedPolicy(FeatureType.ClientSecurity, form.Baseline);
                // Flags are saved as the strings "True" and "False"; the runtime admin policy
                // equals the default logon admin policy.
                Assert.Equal("True", saved["UseLogonPolicy"]);
                Assert.Equal("1,4,32,2,640,4096", saved["RuntimePolicyAdmin"]);
                Assert.Equal(saved["LogonPolicyUser"], saved["RuntimePolicyUser"]);
            });
        }

        [Fact]
        public void PinAndFingerprintOptions()
        {
            WizardDriver.Run(driver =>
            {
                WizardTemplateForm form = CreateWithoutIA(driver);
                driver.GoTo("Advanced Options");
                AdvancedOptionsPage page = Page<AdvancedOptionsPage>(form);
                // Pick, not a plain SelectedItem, so the page stores the new lengths.
                Pick(Find<ComboBox>(page, "pinMinComboBox"), "8");
                Pick(Find<ComboBox>(page, "pinMaxComboBox"), "12");
                Find<CheckBox>(page, "fingerprintOptionCheckBox").Checked = false;
                Save(driver);

                Dictionary<string, object> saved = driver.SavedPolicy(FeatureType.ClientSecurity, form.Baseline);
                Assert.Equal("8", saved["PinMinLength"]);
                Assert.Equal("12", saved["PinMaxLength"]);
                // With the fingerprint option off, enrolment is saved as "0" and the minimum
                // finger count is saved as an empty string.
                Assert.Equal("0", saved["ForceFingerPrintEnrolled"]);
                Assert.Equal("", saved["FingerprintsMinFingers"]);
            });
        }

        [Fact]
        public void DeviceAccessManager_HardwareClassesAreSavedInItsOwnPolicy()
        {
            WizardDriver.Run(driver =>
            {
                WizardTemplateForm form = CreateWithoutIA(driver);
                driver.GoTo("Hardware");
                Page<HardwarePage>(form).BluetoothAccessUser = false;
                Save(driver);

                // Hardware access choices are saved in the DeviceAccessManager policy. The admin
                // entry keeps "1", and the ClientSecurity policy does not get the key.
                Dictionary<string, object> dam = driver.SavedPolicy(FeatureType.DeviceAccessManager, form.Baseline);
                Assert.Equal("0", dam["BluetoothAccessUser"]);
                Assert.Equal("1", dam["BluetoothAccessAdmin"]);
                Assert.False(driver.SavedPolicy(FeatureType.ClientSecurity, form.Baseline).ContainsKey("BluetoothAccessUser"));
            });
        }

        [Fact]
        public void DeviceAccessManager_TurnedOff_OnlyClientSecurityIsSaved()
        {
            WizardDriver.Run(driver =>
            {
                WizardTemplateForm form = CreateWithoutIA(driver);
                driver.GoTo("Device Access Manager");
                Page<DAMPage>(form).DAMEnabled = false;
                WizardDriver.Pump();

                TreeView tree = Find<TreeView>(form, "navigationTree");
                // With Device Access Manager off, its Hardware and Removable Media pages leave the
                // navigation tree and their entries leave the summary.
                Assert.Empty(tree.Nodes.Find("Hardware", true));
                Assert.Empty(tree.Nodes.Find("Removable Media", true));
                Assert.DoesNotContain("Bluetooth (Standard User)", form.PluginUI.SummaryDataDictionary.Keys);
                Save(driver);

                Assert.NotNull(driver.SavedPolicy(FeatureType.ClientSecurity, form.Baseline));
                // With Device Access Manager off, no DeviceAccessManager policy is saved for this
                // new baseline, so SavedPolicy gives null.
                Assert.Null(driver.SavedPolicy(FeatureType.DeviceAccessManager, form.Baseline));
            });
        }

        [Fact]
        public void RemovableMedia_AccessAndJitDuration()
        {
            WizardDriver.Run(driver =>
            {
                WizardTemplateForm form = CreateWithoutIA(driver);
                driver.GoTo("Removable Media");
                RemovableMediaPage page = Page<RemovableMediaPage>(form);
                Find<JITAValue>(page, "jitaValueRemstorageAdmin").JitaAccess = JITAccess.ReadOnly;
                Find<JITAValue>(page, "jitaValueCdromUser").JitaDuration = 30;
                Save(driver);

                Dictionary<string, object> dam = driver.SavedPolicy(FeatureType.DeviceAccessManager, form.Baseline);
                // ReadOnly access is saved as "2"; the CD/DVD user entry is expected as "3" with
                // its duration of 30.
                Assert.Equal("2", dam["RemovableStorageAccessAdmin"]);
                Assert.Equal("3", dam["CdDvdAccessUser"]);
                Assert.Equal("30", dam["CdDvdJitaDurationUser"]);
                Dictionary<string, object> summary = form.PluginUI.SummaryDataDictionary;
                Assert.Equal("Read Only", summary["Removable Storage (e.g. USB drive) (Administrator)"]);
                Assert.Equal("30 Min", summary["Set CD/DVD-ROM Drive JITA duration for User"]);
                // The summary shows the duration line for the CD/DVD user entry but no duration
                // line for the read-only removable storage admin entry.
                Assert.DoesNotContain("Set Removable Storage (e.g. USB drive) JITA duration for Admin", summary.Keys);
            });
        }

        [Fact]
        public void IntelAuthenticate_CertificateSavedToTheSite()
        {
            WizardDriver.Run(driver =>
            {
                // The helper keeps the first core of the process, as the program has one; each
                // test has its own site, so this one starts it afresh.
                typeof(IntelAuthenticateHelper).GetField("_mikCore", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
                WizardTemplateForm form = driver.Open("Client Security,Create", WizardDriver.CreateAndChoose("Fleet"));
                driver.GoTo("Intel Authenticate (TM)");
                IAPage page = Page<IAPage>(form);
                // MakePfx gives the path of a certificate protected by the password typed in the
                // next line.
                Find<TextBox>(page, "securityCertificateLocationTextBox").Text = TestCertificates.MakePfx("secret");
                Find<TextBox>(page, "certPasswordTextBox").Text = "secret";
                Find<Button>(page, "saveCertificateButton").PerformClick();
                Assert.Equal("Certificate file saved successfully.", Find<Label>(page, "certSaveStatusLabel").Text);

                string before;
                // The version is read before saving, so the check below measures the increase from
                // one save.
                driver.Core.RetrieveIAPolicyVersion(out before);
                Save(driver);
                // Visiting the summary again after saving must not raise the version a second
                // time.
                driver.GoTo("Summary");

                // The policy version advances once for the save, not on each summary.
                string after;
                driver.Core.RetrieveIAPolicyVersion(out after);
                Assert.Equal(int.Parse(before) + 1, int.Parse(after));
                Assert.Empty(driver.Messages);
                Dictionary<string, object> saved = driver.SavedPolicy(FeatureType.ClientSecurity, form.Baseline);
                Assert.False(string.IsNullOrEmpty((string)saved["IA"]));
                // With Intel Authenticate on, the default admin logon list holds these ten
                // entries, unlike the six saved when it is off.
                Assert.Equal("1,4,32,256,4096,2,8,32768,8192,16384", saved["LogonPolicyAdmin"]);
            });
        }

        [Fact]
        public void Edit_LoadsBothPoliciesAndModifiesThem()
        {
            WizardDriver.Run(driver =>
            {
                WizardTemplateForm created = CreateWithoutIA(driver);
                driver.GoTo("Hardware");
                Page<HardwarePage>(created).PortsAccessAdmin = false;
                driver.GoTo("Authentication");
                Page<AuthenticationPage>(created).MFAPreBootLogonEnabled = true;
                Save(driver);
                // The form is closed and the policy is reopened through Edit, so every value
                // checked below comes from the saved policies.
                driver.Close();

                WizardTemplateForm form = driver.Open("Client Security,Edit", WizardDriver.Choose("Fleet"));
                Assert.False(Page<IAPage>(form).IntelAuthenticateEnabled);
                Assert.True(Page<AuthenticationPage>(form).MFAPreBootLogonEnabled);
                Assert.False(Page<HardwarePage>(form).PortsAccessAdmin);
                // In Edit the Device Access Manager checkbox is hidden.
                Assert.False(Page<DAMPage>(form).DAMCheckboxVisible);
                Assert.Equal("1,4,32,2,640,4096", Page<WindowsLogonPage>(form).WinLogonPolicy);
                Page<HardwarePage>(form).PortsAccessAdmin = true;
                Page<AuthenticationPage>(form).MFAOneStepLogonEnabled = false;
                // Saved here without first moving to the Summary page.
                driver.Click("btnSave");

                Assert.Equal("1", driver.SavedPolicy(FeatureType.DeviceAccessManager, form.Baseline)["PortsAccessAdmin"]);
                Dictionary<string, object> saved = driver.SavedPolicy(FeatureType.ClientSecurity, form.Baseline);
                // The Edit save rewrites both policies, so the changes made on the Hardware and
                // Authentication pages each reach their own policy.
                Assert.Equal("False", saved["MFAOneStepLogonEnabled"]);
                Assert.Equal("True", saved["MFAPreBootLogonEnabled"]);
            });
        }
    }

    /// <summary>
    /// The checks the Client Security wizard makes before it changes or saves a policy.
    /// </summary>
    public class ClientSecurityRuleTests
    {
        private static T Page<T>(WizardTemplateForm form) where T : Control
        {
            return ClientSecurityWizardTests.Page<T>(form);
        }

        [Fact]
        public void Save_RefusedWhileIntelAuthenticateHasNoSavedCertificate()
        {
            WizardDriver.Run(driver =>
            {
                // Intel Authenticate is on by default, and no certificate has been saved, so the
                // save is refused.
                WizardTemplateForm form = driver.Open("Client Security,Create", WizardDriver.CreateAndChoose("Fleet"));
                driver.GoTo("Summary");
                driver.Click("btnSave");

                Assert.Equal("Please save the certificate for Intel Authenticate (TM).", driver.Messages.Single());
                Assert.Null(driver.SavedPolicy(FeatureType.ClientSecurity, form.Baseline));
            });
        }

        [Fact]
        public void Certificate_NeedsAPathAndThePasswordWhenOneIsChosen()
        {
            WizardDriver.Run(driver =>
            {
                WizardTemplateForm form = driver.Open("Client Security,Create", WizardDriver.CreateAndChoose("Fleet"));
                driver.GoTo("Intel Authenticate (TM)");
                IAPage page = Page<IAPage>(form);
                Button save = WizardDriver.Find<Button>(page, "saveCertificateButton");
                // The first click has no path, so the path message is shown. The second click has
                // a path but no password, so the password message comes next, even though the file
                // does not exist.
                save.PerformClick();
                WizardDriver.Find<TextBox>(page, "securityCertificateLocationTextBox").Text = "/tmp/none.pfx";
                save.PerformClick();

                Assert.Equal(new[] { "Please enter the location of pfx certificate file.", "Please enter the password to extract the private key from certificate." }, driver.Messages);
                Assert.False(page.IntelAuthenticateCertificateSaved);
            });
        }

        [Fact]
        public void CredentialAdd_RefusesTheSameFactorTwiceADuplicateAndADeclinedReplacement()
        {
            WizardDriver.Run(driver =>
            {
                WizardTemplateForm form = driver.Open("Client Security,Create", WizardDriver.CreateAndChoose("Fleet"));
                driver.GoTo("Windows Session Policy");
                WindowsSessionPage page = Page<WindowsSessionPage>(form);
                ComboBox primary = WizardDriver.Find<ComboBox>(page, "spAdminPrimaryCredComboBox");
                ComboBox auxiliary = WizardDriver.Find<ComboBox>(page, "spAdminAuxiliaryCredComboBox");

                // Unlike the logon test, these combos are set directly, without Pick, before each
                // Add click.
                WizardDriver.Find<Button>(page, "spAdminAddCredentialButton").PerformClick();
                Action<string, string> add = (first, second) =>
                {
                    primary.SelectedItem = first;
                    auxiliary.SelectedItem = second;
                    WizardDriver.Find<Button>(page, "spAdminAddButton").PerformClick();
                };

                // Refused: the same factor twice.
                add("Smart Card", "Smart Card");
                // Refused: Smart Card on its own already stands in the default list.
                add("Smart Card", "No credential at all");
                // Password + Fingerprint replaces the two standing alone; then Fingerprint alone
                // would break that pair up, which the user declines.
                driver.MessageAnswers.Enqueue(DialogResult.Yes);
                add("Password", "Fingerprint");
                driver.MessageAnswers.Enqueue(DialogResult.No);
                add("Fingerprint", "No credential at all");

                Assert.Equal("Both credential could not be same in a policy.", driver.Messages[0]);
                Assert.Equal("Smart Card policy already exists.", driver.Messages[1]);
                Assert.Contains("remove the following credentials", driver.Messages[2]);
                Assert.Contains("remove the following combinations", driver.Messages[3]);
                // The Password and Fingerprint pair is appended as 3, and the lone 1 and 2 it
                // replaced are gone. The declined Fingerprint-alone add changed nothing.
                Assert.Equal("4,32,256,4096,32768,8192,16384,3", page.WinSessionPolicy);
            });
        }

        [Fact]
        public void CredentialDelete_TheLastOneIsRefused()
        {
            WizardDriver.Run(driver =>
            {
                WizardTemplateForm form = driver.Open("Client Security,Create", WizardDriver.CreateAndChoose("Fleet"));
                driver.GoTo("Windows Logon Policy");
                WindowsLogonPage page = Page<WindowsLogonPage>(form);
                CredentialControl credentials = WizardDriver.Find<CredentialControl>(page, "credentialControl");
                // Each click deletes the first row of the credential control, so the loop empties
                // the list from the top down to one entry.
                Func<Button> firstDelete = () => credentials.Controls[0].Controls[0].Controls.OfType<Button>().Single();
                while (credentials.CredentialList.Count > 1)
                {
                    firstDelete().PerformClick();
                }
                // A further click on the last remaining credential is refused.
                firstDelete().PerformClick();

                Assert.Equal("The last credential of the policy could not be deleted.", driver.Messages.Single());
                Assert.Equal("16384", page.WinLogonPolicy);
                // The page writes straight into the plugin data manager, so the change is visible
                // there without a save.
                Assert.Equal("16384", form.PluginUI.PluginDataManager[FeatureType.ClientSecurity]["LogonPolicyAdmin"]);
            });
        }

        [Fact]
        public void PinAndFingerprintLimits_StayConsistent()
        {
            WizardDriver.Run(driver =>
            {
                WizardTemplateForm form = driver.Open("Client Security,Create", WizardDriver.CreateAndChoose("Fleet"));
                driver.GoTo("Advanced Options");
                AdvancedOptionsPage page = Page<AdvancedOptionsPage>(form);
                Action<string, string> pick = (name, item) => ClientSecurityWizardTests.Pick(WizardDriver.Find<ComboBox>(page, name), item);
                Func<string, string[]> items = name => WizardDriver.Find<ComboBox>(page, name).Items.Cast<string>().ToArray();

                // Pick keeps the limits in step: a maximum PIN of 6 narrows the minimum's choices,
                // and a minimum of 7 fingerprints narrows the maximum's.
                pick("pinMaxComboBox", "6");
                pick("minNumFingerPrintComboBox", "7");

                // The minimum PIN stays at or below the maximum, the maximum fingerprint count above
                // the minimum.
                Assert.Equal(new[] { "4", "5", "6" }, items("pinMinComboBox"));
                Assert.Equal(new[] { "8", "9", "10" }, items("maxNumFingerPrintComboBox"));
                Dictionary<string, object> cs = form.PluginUI.PluginDataManager[FeatureType.ClientSecurity];
                // The data manager already holds the adjusted values, without any save.
                Assert.Equal("5", cs["PinMinLength"]);
                Assert.Equal("8", cs["FingerprintsMaxFingers"]);
            });
        }

        [Fact]
        public void WindowsLogonOff_RemovesItsPage_EvenBeforeAWindowHostsTheWizard()
        {
            WizardDriver.Run(driver =>
            {
                // The plugin UI is built straight from the factory with no WizardTemplateForm, to
                // show that the navigation nodes update without a hosting window.
                IPluginWizardUI ui = PluginUIFactory.CreatePluginUI(FeatureType.ClientSecurity, driver.Core);
                Enumerable.Range(0, ui.PagesCount).Select(ui.GetTabPageControl).OfType<AuthenticationPage>().Single().MFAWindowsLogonEnabled = false;

                Assert.DoesNotContain("Windows Logon Policy", ui.NavigationController.Nodes[0].Children.Select(node => node.Title));
            });
        }
    }
}
