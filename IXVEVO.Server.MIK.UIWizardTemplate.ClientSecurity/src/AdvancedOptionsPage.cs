/*
 * Shows a wizard page where a user sets fingerprint enrollment limits, fingerprint recognition
 * strictness, locking the PC on smart card removal, and PIN length bounds. The page also copies
 * those settings between its controls and the client-security dictionary of an
 * IPluginInformationManager. PopulateUIFromPluginDictionary parses the dictionary's string values
 * into private properties that drive the controls. PopulatePluginDictionaryFromUI reads the same
 * properties back and stores them as strings in the same keys. When the user commits a choice in
 * one box of a min/max pair, its SelectionChangeCommitted handler rebuilds the other box's items
 * so only values consistent with that choice are offered. InitializeComponent must have run before
 * either mapping method, because every property reads or writes a control.
 */
#region NameSpaces

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IXVEVO.Server.MIK.SDK;
using IXVEVO.Server.MIK.UI.Templates.Interfaces;

#endregion

namespace IXVEVO.Server.MIK.UIWizardTemplate.ClientSecurity
{
    /// <summary>
    /// This class defines a contol that allows the user to change the default credential management settings.
    /// </summary>
    public class AdvancedOptionsPage : UserControl, ITabbedPluginPage
    {
        #region Fields

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel panelMain;
        private IXVEVO.Server.MIK.UI.Controls.PageHeader pageHeader;
        private System.Windows.Forms.Panel lineTop;
        private System.Windows.Forms.TableLayoutPanel panelOptions;
        private System.Windows.Forms.PictureBox picFingerPrint;
        private System.Windows.Forms.TableLayoutPanel panelFingerPrintOptions;
        private System.Windows.Forms.Label lblFingerPrintOptions;
        private System.Windows.Forms.TableLayoutPanel panelFingerPrintOptionsInput;
        private System.Windows.Forms.TableLayoutPanel panelFingerprintEnrolled;
        private System.Windows.Forms.CheckBox fingerprintOptionCheckBox;
        private System.Windows.Forms.Label lblForceFingerprintInfo;
        private System.Windows.Forms.TableLayoutPanel panelFingerprintRange;
        private System.Windows.Forms.ComboBox minNumFingerPrintComboBox;
        private System.Windows.Forms.Label maximFingerPrintDescLabel;
        private System.Windows.Forms.Label lblMinFingerprints;
        private System.Windows.Forms.ComboBox maxNumFingerPrintComboBox;
        private System.Windows.Forms.TableLayoutPanel panelFingerprintAccuracy;
        private System.Windows.Forms.TableLayoutPanel panelFingerprintAccuracyLabel;
        private System.Windows.Forms.Label lblFingerprintAccuracyInfo;
        private System.Windows.Forms.Label lblFingerprintAccuracy;
        /// <summary>
        /// Has Maximum 2 and the default Minimum 0, so it has three positions, which
        /// FingerprintsFalseAcceptRate maps to and from 10000, 100000 and 1000000.
        /// </summary>
        private System.Windows.Forms.TrackBar workingSystemTrackBar;
        private System.Windows.Forms.TableLayoutPanel panelFingerprintAccuracyBalanceInfo;
        private System.Windows.Forms.Label fingerprintDescNextLabel;
        private System.Windows.Forms.Label fingerprintDescLabel;
        private System.Windows.Forms.PictureBox picSmartCard;
        private System.Windows.Forms.PictureBox picPinOptions;
        private System.Windows.Forms.TableLayoutPanel panelSmartCard;
        private System.Windows.Forms.Label Smar;
        private System.Windows.Forms.TableLayoutPanel panelSmartCardInput;
        private System.Windows.Forms.CheckBox lockPCWhenSmartCardRemovedCheckBox;
        private System.Windows.Forms.Label lblSmarCardInfo;
        private System.Windows.Forms.TableLayoutPanel panelPinOptions;
        private System.Windows.Forms.Label pinOptionLabel1;
        private System.Windows.Forms.TableLayoutPanel panelPinLengthInput;
        private System.Windows.Forms.TableLayoutPanel panelMinLength;
        private System.Windows.Forms.ComboBox pinMinComboBox;
        private System.Windows.Forms.Label lblMinLen;
        private System.Windows.Forms.TableLayoutPanel panelMaxLength;
        private System.Windows.Forms.ComboBox pinMaxComboBox;
        private System.Windows.Forms.Label lblMaxLen;
        private System.Windows.Forms.TableLayoutPanel panelPinOptionsInfo;
        private System.Windows.Forms.Label pinOptionLabel2;
        private System.Windows.Forms.Label lblSetAllowedPinLength;
        private System.Windows.Forms.Label lblSmartCardOptions;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the ForceFingerPrintEnrolled
        /// </summary>
        private bool ForceFingerPrintEnrolled
        {
            get
            {
                return this.fingerprintOptionCheckBox.Checked;
            }

            set
            {
                // Assigning Checked raises CheckedChanged only when the value actually changes, so
                // the explicit Enabled assignments below keep the combo boxes in step even when
                // the box already had the requested state.
                this.fingerprintOptionCheckBox.Checked = value;

                // Change the state of minimum and maximum fingerprint combobox
                // depending on the state of fingerprintOptionCheckBox.
                this.minNumFingerPrintComboBox.Enabled = value;
                this.maxNumFingerPrintComboBox.Enabled = value;
            }
        }

        /// <summary>
        /// Gets or sets the FingerprintsMinFingers
        /// </summary>
        private int FingerprintsMinFingers
        {
            get
            {
                // The box is a DropDownList, so Text is the selected item or empty; with no
                // selection, Int32.Parse throws FormatException.
                int minNumFingerPrints = Int32.Parse(this.minNumFingerPrintComboBox.Text);
                return minNumFingerPrints;
            }

            set
            {
                // Matches the designer's item list "1" to "9"; out-of-range values are ignored and
                // leave the current selection.
                if (value >= 1 && value <= 9)
                {
                    // FindStringExact returns -1 when the number is not among the current items,
                    // for example after the max handler has trimmed the list, and setting
                    // SelectedIndex to -1 clears the selection.
                    this.minNumFingerPrintComboBox.SelectedIndex = this.minNumFingerPrintComboBox.FindStringExact(value.ToString());
                }
            }
        }

        /// <summary>
        /// Gets or sets the FingerprintsMaxFingers
        /// </summary>
        private int FingerprintsMaxFingers
        {
            get
            {
                int maxNumFingerPrints = Int32.Parse(this.maxNumFingerPrintComboBox.Text);
                return maxNumFingerPrints;
            }

            set 
            {
                // Matches the designer's item list "2" to "10"; other values leave the selection
                // unchanged.
                if (value >= 2 && value <= 10)
                {
                    this.maxNumFingerPrintComboBox.SelectedIndex = this.maxNumFingerPrintComboBox.FindStringExact(value.ToString());
                }
            }
        }

        /// <summary>
        /// Gets or sets the FingerprintsFalseAcceptRate
        /// </summary>
        private int FingerprintsFalseAcceptRate
        {
            get
            {
                // The working system trackbar has three states that allow users
                // to select fingerprint reader modes.
                // Selecting State value = 0 indicates that when you swipe a fingerprint, the fingerprint reader
                // will RECOGNIZE your fingerpints LOOSELY. It will increase the (CONVENIENCE for users to)
                // SPEED OF FINGERPRINTS RECOGNITION. Although this option provides higher CONVENIENCE for users,
                // it (ALSO CAN REDUCE) the SECURITY of fingerprints.
                switch (this.workingSystemTrackBar.Value)
                {
                    case 0:
                        {
                            return 10000;
                        }

                    // The middle position, which is also the designer's starting Value, maps to
                    // 100000.
                    case 1:
                        {
                            return 100000;
                        }

                    case 2:
                        {
                            return 1000000;
                        }
                }

                // Reached only if Value falls outside 0 to 2, which the trackbar's limits prevent;
                // the loosest setting's number is returned then.
                return 10000;
            }

            set 
            {
                // Any number other than these three, for example 50000, matches no case and leaves
                // the trackbar where it was.
                switch (value)
                {
                    case 10000:
                        {
                            this.workingSystemTrackBar.Value = 0;
                            break;
                        }

                    case 100000:
                        {
                            this.workingSystemTrackBar.Value = 1; 
                            break;
                        }

                    case 1000000:
                        {
                            this.workingSystemTrackBar.Value = 2;
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Gets or sets the SmartcardLockUponRemoval
        /// </summary>
        private bool SmartcardLockUponRemoval
        {
            get
            {
                return this.lockPCWhenSmartCardRemovedCheckBox.Checked;
            }
            set
            {
                this.lockPCWhenSmartCardRemovedCheckBox.Checked = value;
            }
        }

        /// <summary>
        /// Gets or sets the PinMinLength
        /// </summary>
        public int PinMinLength
        {
            get
            {
                int minPinLength = Int32.Parse(this.pinMinComboBox.Text);
                return minPinLength;
            }

            set
            {
                // Matches the designer's PIN minimum items "4" to "10"; other values are ignored.
                if (value >= 4 && value <= 10)
                {
                    this.pinMinComboBox.SelectedIndex = this.pinMinComboBox.FindStringExact(value.ToString());
                }
            }
        }

        /// <summary>
        /// Gets or sets the PinMaxLength
        /// </summary>
        private int PinMaxLength
        {
            get
            {
                int maxPinLength = Int32.Parse(this.pinMaxComboBox.Text);
                return maxPinLength;
            }

            set 
            {
                // Matches the designer's PIN maximum items "4" to "12"; other values are ignored.
                if (value >= 4 && value <= 12)
                {
                    this.pinMaxComboBox.SelectedIndex = this.pinMaxComboBox.FindStringExact(value.ToString());
                }
            }
        }

        /// <summary>
        /// Gets or sets the visibility of MaxPinLengthPanel
        /// </summary>
        public bool MaxPinlengthPanelVisible
        {
            get
            {
                return this.panelMaxLength.Visible;
            }
            set 
            {
                // Hiding the panel only affects display; PinMaxLength is still read and written to
                // the dictionary by PopulatePluginDictionaryFromUI.
                this.panelMaxLength.Visible = value;
                if (value)
                {
                    // The label text changes with the panel's visibility, so it describes only the
                    // inputs that are shown.
                    this.pinOptionLabel2.Text = "Set the minimum and maximum number of characters that a user is allowed";
                }
                else
                {
                    this.pinOptionLabel2.Text = "Set the minimum number of characters that a user is allowed";
                }
            }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AdvancedOptionsPage" /> class.
        /// </summary>
        public AdvancedOptionsPage()
        {
            // Creates every control that the properties and handlers dereference, so it must run
            // before anything else touches the page.
            this.InitializeComponent();
        }

        #endregion

        #region Methods

        #region ITabbedPluginPage Members

        /// <summary>
        /// This method maps dictionary values to controls on the user interface.
        /// </summary>
        /// <param name="pluginInfoManager">The interface for controlling this specific plugin.</param>
        void ITabbedPluginPage.PopulateUIFromPluginDictionary(IPluginInformationManager pluginInfoManager)
        {
            // Each lookup below uses the Dictionary indexer, which throws KeyNotFoundException
            // when a key is absent.
            Dictionary<string, dynamic> clientSecurityControlValues = pluginInfoManager[FeatureType.ClientSecurity];

            // The flag is set first, so the combo boxes are enabled or disabled before their
            // selections are set; only the exact string "1" counts as true.
            this.ForceFingerPrintEnrolled = (clientSecurityControlValues["ForceFingerPrintEnrolled"] == "1");

            int value;
            // An empty string, which PopulatePluginDictionaryFromUI writes when the flag is off,
            // fails TryParse, so a saved round trip with the flag off reloads the fallback counts
            // 2 and 7.
            if (Int32.TryParse(clientSecurityControlValues["FingerprintsMinFingers"], out value))
            {
                this.FingerprintsMinFingers = value;
            }
            else
            {
                // The setters do not rebuild item lists; only user-committed selections narrow
                // them, so any pair of loaded values within the full lists is accepted as is.
                this.FingerprintsMinFingers = 2;
            }

            if (Int32.TryParse(clientSecurityControlValues["FingerprintsMaxFingers"], out value))
            {
                this.FingerprintsMaxFingers = value;
            }
            else
            {
                this.FingerprintsMaxFingers = 7;
            }

            // Int32.Parse throws FormatException on a non-numeric value; a number that is not one
            // of the three rates leaves the trackbar at its current position.
            this.FingerprintsFalseAcceptRate = Int32.Parse(clientSecurityControlValues["FingerprintsFalseAcceptRate"]);

            // String equality here is case-sensitive, so "true" reads as unchecked; the write side
            // stores "True" or "False" to match.
            this.SmartcardLockUponRemoval = (clientSecurityControlValues["SmartcardLockUponRemoval"] == "True");
            // Values outside 4 to 10 for the minimum or 4 to 12 for the maximum are dropped by the
            // setters without error.
            this.PinMinLength = Int32.Parse(clientSecurityControlValues["PinMinLength"]);
            this.PinMaxLength = Int32.Parse(clientSecurityControlValues["PinMaxLength"]);
        }

        /// <summary>
        /// This method maps control values on the user interface to elements in a dictionary.
        /// </summary>
        /// <param name="pluginInfoManager">The interface for controlling this specific plugin.</param>
        void ITabbedPluginPage.PopulatePluginDictionaryFromUI(IPluginInformationManager pluginInfoManager)
        {
            Dictionary<string, Object> clientSecurityControlValues = pluginInfoManager[FeatureType.ClientSecurity];

            // Stored as "1" or "0" because the read side compares against "1".
            clientSecurityControlValues["ForceFingerPrintEnrolled"] = this.ForceFingerPrintEnrolled ? "1" : "0";

            // The counts are saved only when enrollment is forced; otherwise both keys become
            // empty strings, which the read side turns into defaults.
            if (this.ForceFingerPrintEnrolled)
            {
                clientSecurityControlValues["FingerprintsMinFingers"] = this.FingerprintsMinFingers.ToString();
                clientSecurityControlValues["FingerprintsMaxFingers"] = this.FingerprintsMaxFingers.ToString();
            }
            else
            {
                clientSecurityControlValues["FingerprintsMinFingers"] = String.Empty;
                clientSecurityControlValues["FingerprintsMaxFingers"] = String.Empty;
            }

            // Converts the trackbar position back to 10000, 100000 or 1000000 through the property
            // getter.
            clientSecurityControlValues["FingerprintsFalseAcceptRate"] = this.FingerprintsFalseAcceptRate.ToString();
            clientSecurityControlValues["SmartcardLockUponRemoval"] = this.SmartcardLockUponRemoval ? "True" : "False";
            // Both getters parse the combo box Text, so each PIN box needs a selection here or
            // Int32.Parse throws.
            clientSecurityControlValues["PinMinLength"] = this.PinMinLength.ToString();
            clientSecurityControlValues["PinMaxLength"] = this.PinMaxLength.ToString();
        }
        #endregion

        private void AdvancedOptionsPage_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Needs both fingerprint boxes to have a selection, since SelectedItem.ToString() is
        /// called on each before anything changes.
        /// </summary>
        private void minNumFingerPrintComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            string currentMaxFingerprintValue = this.maxNumFingerPrintComboBox.SelectedItem.ToString();

            int minNumFingerprint = Int32.Parse(this.minNumFingerPrintComboBox.SelectedItem.ToString());

            // The max list is rebuilt from min + 1 up to 10, so the maximum always stays strictly
            // above the chosen minimum.
            this.maxNumFingerPrintComboBox.Items.Clear();

            for (int i = minNumFingerprint + 1; i <= 10; i++)
            {
                this.maxNumFingerPrintComboBox.Items.Add(i.ToString());
            }

            // Items are strings, so the previous maximum is found again by string equality if it
            // is still offered.
            this.maxNumFingerPrintComboBox.SelectedItem = currentMaxFingerprintValue;

            if (this.maxNumFingerPrintComboBox.SelectedItem == null)
            {
                // Index 0 is min + 1; for example, choosing min 6 while max was 3 leaves a list of
                // 7 to 10 and selects 7.
                this.maxNumFingerPrintComboBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// The mirror of the minimum handler, and it equally needs a current selection in both
        /// fingerprint boxes.
        /// </summary>
        private void maxNumFingerPrintComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            string currentMinFingerprintValue = this.minNumFingerPrintComboBox.SelectedItem.ToString();

            int maxNumFingerprint = Int32.Parse(this.maxNumFingerPrintComboBox.SelectedItem.ToString());

            this.minNumFingerPrintComboBox.Items.Clear();

            // Offers 1 up to max - 1; for example, max 3 gives "1" and "2".
            for (int i = 1; i < maxNumFingerprint; i++)
            {
                this.minNumFingerPrintComboBox.Items.Add(i.ToString());
            }

            this.minNumFingerPrintComboBox.SelectedItem = currentMinFingerprintValue;

            if (this.minNumFingerPrintComboBox.SelectedItem == null)
            {
                // Falls back to "1" when the old minimum is no longer offered; for example, max 3
                // with old min 5 selects 1.
                this.minNumFingerPrintComboBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Unlike the fingerprint pair, PIN lengths may be equal, so the max list starts at the
        /// minimum itself.
        /// </summary>
        private void pinMinComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            string currentMaxPinValue = this.pinMaxComboBox.SelectedItem.ToString();
            string minPinValue = this.pinMinComboBox.SelectedItem.ToString();

            int minPinLength = Int32.Parse(this.pinMinComboBox.SelectedItem.ToString());

            this.pinMaxComboBox.Items.Clear();

            // Choosing min 8 gives a max list of 8 to 12.
            for (int i = minPinLength; i <= 12; i++)
            {
                this.pinMaxComboBox.Items.Add(i.ToString());
            }

            this.pinMaxComboBox.SelectedItem = currentMaxPinValue;

            if (this.pinMaxComboBox.SelectedItem == null)
            {
                // When the old maximum is below the new minimum, the maximum becomes equal to the
                // minimum; for example, min 8 with old max 6 selects 8.
                this.pinMaxComboBox.SelectedItem = minPinValue;
            }
        }

        /// <summary>
        /// Rebuilds the minimum list so it offers no value above the chosen maximum.
        /// </summary>
        private void pinMaxComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            string currentMinPinValue = this.pinMinComboBox.SelectedItem.ToString();
            string maxPinValue = this.pinMaxComboBox.SelectedItem.ToString();

            int maxPinLength = Int32.Parse(this.pinMaxComboBox.SelectedItem.ToString());

            this.pinMinComboBox.Items.Clear();

            // The i < 11 bound caps the list at 10, the highest PIN minimum, even when the maximum
            // is 11 or 12.
            for (int i = 4; i <= maxPinLength && i < 11; i++)
            {
                this.pinMinComboBox.Items.Add(i.ToString());
            }

            this.pinMinComboBox.SelectedItem = currentMinPinValue;

            if (this.pinMinComboBox.SelectedItem == null)
            {
                // Used only when the old minimum exceeds the new maximum, which limits the maximum
                // to 10 or below, so that value is in the list; for example, max 5 with old min 7
                // gives list 4 and 5 and selects 5.
                this.pinMinComboBox.SelectedItem = maxPinValue;
            }
        }

        private void fingerprintOptionCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Fires on user clicks and when ForceFingerPrintEnrolled changes Checked, so the combo
            // boxes follow the check box either way.
            bool isChecked = ((CheckBox)sender).Checked;
            this.minNumFingerPrintComboBox.Enabled = isChecked;
            this.maxNumFingerPrintComboBox.Enabled = isChecked;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only on an explicit Dispose call, and
            // never from a finalizer.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdvancedOptionsPage));
            this.panelMain = new System.Windows.Forms.TableLayoutPanel();
            this.pageHeader = new IXVEVO.Server.MIK.UI.Controls.PageHeader();
            this.lineTop = new System.Windows.Forms.Panel();
            this.panelOptions = new System.Windows.Forms.TableLayoutPanel();
            this.panelPinOptions = new System.Windows.Forms.TableLayoutPanel();
            this.pinOptionLabel1 = new System.Windows.Forms.Label();
            this.panelPinLengthInput = new System.Windows.Forms.TableLayoutPanel();
            this.panelMinLength = new System.Windows.Forms.TableLayoutPanel();
            this.pinMinComboBox = new System.Windows.Forms.ComboBox();
            this.lblMinLen = new System.Windows.Forms.Label();
            this.panelMaxLength = new System.Windows.Forms.TableLayoutPanel();
            this.pinMaxComboBox = new System.Windows.Forms.ComboBox();
            this.lblMaxLen = new System.Windows.Forms.Label();
            this.panelPinOptionsInfo = new System.Windows.Forms.TableLayoutPanel();
            this.lblSetAllowedPinLength = new System.Windows.Forms.Label();
            this.pinOptionLabel2 = new System.Windows.Forms.Label();
            this.panelFingerPrintOptions = new System.Windows.Forms.TableLayoutPanel();
            this.panelFingerPrintOptionsInput = new System.Windows.Forms.TableLayoutPanel();
            this.panelFingerprintRange = new System.Windows.Forms.TableLayoutPanel();
            this.maxNumFingerPrintComboBox = new System.Windows.Forms.ComboBox();
            this.lblMinFingerprints = new System.Windows.Forms.Label();
            this.minNumFingerPrintComboBox = new System.Windows.Forms.ComboBox();
            this.maximFingerPrintDescLabel = new System.Windows.Forms.Label();
            this.panelFingerprintEnrolled = new System.Windows.Forms.TableLayoutPanel();
            this.lblForceFingerprintInfo = new System.Windows.Forms.Label();
            this.fingerprintOptionCheckBox = new System.Windows.Forms.CheckBox();
            this.lblFingerPrintOptions = new System.Windows.Forms.Label();
            this.panelFingerprintAccuracy = new System.Windows.Forms.TableLayoutPanel();
            this.panelFingerprintAccuracyBalanceInfo = new System.Windows.Forms.TableLayoutPanel();
            this.fingerprintDescNextLabel = new System.Windows.Forms.Label();
            this.fingerprintDescLabel = new System.Windows.Forms.Label();
            this.panelFingerprintAccuracyLabel = new System.Windows.Forms.TableLayoutPanel();
            this.lblFingerprintAccuracy = new System.Windows.Forms.Label();
            this.lblFingerprintAccuracyInfo = new System.Windows.Forms.Label();
            this.workingSystemTrackBar = new System.Windows.Forms.TrackBar();
            this.picFingerPrint = new System.Windows.Forms.PictureBox();
            this.picPinOptions = new System.Windows.Forms.PictureBox();
            this.panelSmartCard = new System.Windows.Forms.TableLayoutPanel();
            this.panelSmartCardInput = new System.Windows.Forms.TableLayoutPanel();
            this.lockPCWhenSmartCardRemovedCheckBox = new System.Windows.Forms.CheckBox();
            this.lblSmarCardInfo = new System.Windows.Forms.Label();
            this.lblSmartCardOptions = new System.Windows.Forms.Label();
            this.picSmartCard = new System.Windows.Forms.PictureBox();
            this.Smar = new System.Windows.Forms.Label();
            this.panelMain.SuspendLayout();
            this.panelOptions.SuspendLayout();
            this.panelPinOptions.SuspendLayout();
            this.panelPinLengthInput.SuspendLayout();
            this.panelMinLength.SuspendLayout();
            this.panelMaxLength.SuspendLayout();
            this.panelPinOptionsInfo.SuspendLayout();
            this.panelFingerPrintOptions.SuspendLayout();
            this.panelFingerPrintOptionsInput.SuspendLayout();
            this.panelFingerprintRange.SuspendLayout();
            this.panelFingerprintEnrolled.SuspendLayout();
            this.panelFingerprintAccuracy.SuspendLayout();
            this.panelFingerprintAccuracyBalanceInfo.SuspendLayout();
            this.panelFingerprintAccuracyLabel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.workingSystemTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFingerPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPinOptions)).BeginInit();
            this.panelSmartCard.SuspendLayout();
            this.panelSmartCardInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSmartCard)).BeginInit();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.ColumnCount = 2;
            this.panelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.panelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelMain.Controls.Add(this.pageHeader, 0, 0);
            this.panelMain.Controls.Add(this.lineTop, 1, 1);
            this.panelMain.Controls.Add(this.panelOptions, 0, 2);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.RowCount = 3;
            this.panelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelMain.Size = new System.Drawing.Size(745, 600);
            this.panelMain.TabIndex = 0;
            // 
            // pageHeader
            // 
            this.pageHeader.AutoSize = true;
            this.pageHeader.BackColor = System.Drawing.Color.White;
            this.panelMain.SetColumnSpan(this.pageHeader, 2);
            this.pageHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageHeader.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pageHeader.Image = ((System.Drawing.Image)(resources.GetObject("pageHeader.Image")));
            this.pageHeader.Info = "Manage various parameters associated with credentials such as a fingerprint, smart card, and PIN.";
            this.pageHeader.Location = new System.Drawing.Point(4, 5);
            this.pageHeader.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pageHeader.Name = "pageHeader";
            this.pageHeader.Size = new System.Drawing.Size(737, 97);
            this.pageHeader.TabIndex = 0;
            this.pageHeader.Title = "Advanced Options";
            // 
            // lineTop
            // 
            this.lineTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lineTop.BackColor = System.Drawing.Color.LightGray;
            this.lineTop.ForeColor = System.Drawing.SystemColors.InactiveBorder;
            this.lineTop.Location = new System.Drawing.Point(66, 108);
            this.lineTop.Margin = new System.Windows.Forms.Padding(1);
            this.lineTop.Name = "lineTop";
            this.lineTop.Size = new System.Drawing.Size(678, 1);
            this.lineTop.TabIndex = 4;
            // 
            // panelOptions
            // 
            this.panelOptions.ColumnCount = 2;
            this.panelMain.SetColumnSpan(this.panelOptions, 2);
            this.panelOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 62F));
            this.panelOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelOptions.Controls.Add(this.panelPinOptions, 1, 2);
            this.panelOptions.Controls.Add(this.panelFingerPrintOptions, 1, 0);
            this.panelOptions.Controls.Add(this.picFingerPrint, 0, 0);
            this.panelOptions.Controls.Add(this.picPinOptions, 0, 2);
            this.panelOptions.Controls.Add(this.panelSmartCard, 1, 1);
            this.panelOptions.Controls.Add(this.picSmartCard, 0, 1);
            this.panelOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOptions.Location = new System.Drawing.Point(3, 113);
            this.panelOptions.Name = "panelOptions";
            this.panelOptions.RowCount = 3;
            this.panelOptions.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelOptions.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelOptions.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelOptions.Size = new System.Drawing.Size(739, 484);
            this.panelOptions.TabIndex = 1;
            // 
            // panelPinOptions
            // 
            this.panelPinOptions.AutoSize = true;
            this.panelPinOptions.ColumnCount = 1;
            this.panelPinOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelPinOptions.Controls.Add(this.pinOptionLabel1, 0, 0);
            this.panelPinOptions.Controls.Add(this.panelPinLengthInput, 0, 1);
            this.panelPinOptions.Location = new System.Drawing.Point(65, 301);
            this.panelPinOptions.Name = "panelPinOptions";
            this.panelPinOptions.RowCount = 2;
            this.panelPinOptions.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelPinOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelPinOptions.Size = new System.Drawing.Size(671, 106);
            this.panelPinOptions.TabIndex = 1;
            // 
            // pinOptionLabel1
            // 
            this.pinOptionLabel1.AutoSize = true;
            this.pinOptionLabel1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pinOptionLabel1.Location = new System.Drawing.Point(3, 0);
            this.pinOptionLabel1.Name = "pinOptionLabel1";
            this.pinOptionLabel1.Size = new System.Drawing.Size(102, 21);
            this.pinOptionLabel1.TabIndex = 20;
            this.pinOptionLabel1.Text = "PIN Options";
            // 
            // panelPinLengthInput
            // 
            this.panelPinLengthInput.AutoSize = true;
            this.panelPinLengthInput.ColumnCount = 4;
            this.panelPinLengthInput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.panelPinLengthInput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelPinLengthInput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.panelPinLengthInput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.panelPinLengthInput.Controls.Add(this.panelMinLength, 2, 0);
            this.panelPinLengthInput.Controls.Add(this.panelMaxLength, 3, 0);
            this.panelPinLengthInput.Controls.Add(this.panelPinOptionsInfo, 1, 0);
            this.panelPinLengthInput.Location = new System.Drawing.Point(3, 24);
            this.panelPinLengthInput.Name = "panelPinLengthInput";
            this.panelPinLengthInput.RowCount = 1;
            this.panelPinLengthInput.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelPinLengthInput.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 79F));
            this.panelPinLengthInput.Size = new System.Drawing.Size(665, 79);
            this.panelPinLengthInput.TabIndex = 21;
            // 
            // panelMinLength
            // 
            this.panelMinLength.ColumnCount = 2;
            this.panelMinLength.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelMinLength.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelMinLength.Controls.Add(this.pinMinComboBox, 0, 0);
            this.panelMinLength.Controls.Add(this.lblMinLen, 0, 0);
            this.panelMinLength.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMinLength.Location = new System.Drawing.Point(370, 3);
            this.panelMinLength.Name = "panelMinLength";
            this.panelMinLength.RowCount = 1;
            this.panelMinLength.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelMinLength.Size = new System.Drawing.Size(143, 73);
            this.panelMinLength.TabIndex = 23;
            // 
            // pinMinComboBox
            // 
            this.pinMinComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pinMinComboBox.FormattingEnabled = true;
            this.pinMinComboBox.Items.AddRange(new object[] {
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.pinMinComboBox.Location = new System.Drawing.Point(39, 3);
            this.pinMinComboBox.Name = "pinMinComboBox";
            this.pinMinComboBox.Size = new System.Drawing.Size(54, 29);
            this.pinMinComboBox.TabIndex = 25;
            this.pinMinComboBox.SelectionChangeCommitted += new System.EventHandler(this.pinMinComboBox_SelectionChangeCommitted);
            // 
            // lblMinLen
            // 
            this.lblMinLen.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMinLen.Location = new System.Drawing.Point(3, 0);
            this.lblMinLen.Name = "lblMinLen";
            this.lblMinLen.Size = new System.Drawing.Size(30, 32);
            this.lblMinLen.TabIndex = 24;
            this.lblMinLen.Text = "Min";
            this.lblMinLen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelMaxLength
            // 
            this.panelMaxLength.ColumnCount = 2;
            this.panelMaxLength.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelMaxLength.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelMaxLength.Controls.Add(this.pinMaxComboBox, 0, 0);
            this.panelMaxLength.Controls.Add(this.lblMaxLen, 0, 0);
            this.panelMaxLength.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMaxLength.Location = new System.Drawing.Point(519, 3);
            this.panelMaxLength.Name = "panelMaxLength";
            this.panelMaxLength.RowCount = 1;
            this.panelMaxLength.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelMaxLength.Size = new System.Drawing.Size(143, 73);
            this.panelMaxLength.TabIndex = 24;
            // 
            // pinMaxComboBox
            // 
            this.pinMaxComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pinMaxComboBox.FormattingEnabled = true;
            this.pinMaxComboBox.Items.AddRange(new object[] {
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12"});
            this.pinMaxComboBox.Location = new System.Drawing.Point(42, 3);
            this.pinMaxComboBox.Name = "pinMaxComboBox";
            this.pinMaxComboBox.Size = new System.Drawing.Size(54, 29);
            this.pinMaxComboBox.TabIndex = 27;
            this.pinMaxComboBox.SelectionChangeCommitted += new System.EventHandler(this.pinMaxComboBox_SelectionChangeCommitted);
            // 
            // lblMaxLen
            // 
            this.lblMaxLen.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaxLen.Location = new System.Drawing.Point(3, 0);
            this.lblMaxLen.Name = "lblMaxLen";
            this.lblMaxLen.Size = new System.Drawing.Size(33, 32);
            this.lblMaxLen.TabIndex = 26;
            this.lblMaxLen.Text = "Max";
            this.lblMaxLen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelPinOptionsInfo
            // 
            this.panelPinOptionsInfo.AutoSize = true;
            this.panelPinOptionsInfo.ColumnCount = 1;
            this.panelPinOptionsInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelPinOptionsInfo.Controls.Add(this.lblSetAllowedPinLength, 0, 0);
            this.panelPinOptionsInfo.Controls.Add(this.pinOptionLabel2, 0, 1);
            this.panelPinOptionsInfo.Location = new System.Drawing.Point(23, 3);
            this.panelPinOptionsInfo.Name = "panelPinOptionsInfo";
            this.panelPinOptionsInfo.RowCount = 2;
            this.panelPinOptionsInfo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelPinOptionsInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelPinOptionsInfo.Size = new System.Drawing.Size(341, 62);
            this.panelPinOptionsInfo.TabIndex = 25;
            // 
            // lblSetAllowedPinLength
            // 
            this.lblSetAllowedPinLength.AutoSize = true;
            this.lblSetAllowedPinLength.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSetAllowedPinLength.Location = new System.Drawing.Point(3, 0);
            this.lblSetAllowedPinLength.Name = "lblSetAllowedPinLength";
            this.lblSetAllowedPinLength.Size = new System.Drawing.Size(149, 17);
            this.lblSetAllowedPinLength.TabIndex = 23;
            this.lblSetAllowedPinLength.Text = "Set allowed PIN length";
            // 
            // pinOptionLabel2
            // 
            this.pinOptionLabel2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pinOptionLabel2.Location = new System.Drawing.Point(3, 17);
            this.pinOptionLabel2.Name = "pinOptionLabel2";
            this.pinOptionLabel2.Size = new System.Drawing.Size(335, 45);
            this.pinOptionLabel2.TabIndex = 22;
            this.pinOptionLabel2.Text = "Set the minimum number of characters that a user is allowed";
            // 
            // panelFingerPrintOptions
            // 
            this.panelFingerPrintOptions.ColumnCount = 2;
            this.panelFingerPrintOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.panelFingerPrintOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelFingerPrintOptions.Controls.Add(this.panelFingerPrintOptionsInput, 1, 1);
            this.panelFingerPrintOptions.Controls.Add(this.lblFingerPrintOptions, 0, 0);
            this.panelFingerPrintOptions.Controls.Add(this.panelFingerprintAccuracy, 1, 2);
            this.panelFingerPrintOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFingerPrintOptions.Location = new System.Drawing.Point(65, 3);
            this.panelFingerPrintOptions.Name = "panelFingerPrintOptions";
            this.panelFingerPrintOptions.RowCount = 3;
            this.panelFingerPrintOptions.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelFingerPrintOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.panelFingerPrintOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.panelFingerPrintOptions.Size = new System.Drawing.Size(671, 186);
            this.panelFingerPrintOptions.TabIndex = 1;
            // 
            // panelFingerPrintOptionsInput
            // 
            this.panelFingerPrintOptionsInput.AutoSize = true;
            this.panelFingerPrintOptionsInput.ColumnCount = 3;
            this.panelFingerPrintOptionsInput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelFingerPrintOptionsInput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.panelFingerPrintOptionsInput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelFingerPrintOptionsInput.Controls.Add(this.panelFingerprintRange, 2, 0);
            this.panelFingerPrintOptionsInput.Controls.Add(this.panelFingerprintEnrolled, 0, 0);
            this.panelFingerPrintOptionsInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFingerPrintOptionsInput.Location = new System.Drawing.Point(23, 24);
            this.panelFingerPrintOptionsInput.Name = "panelFingerPrintOptionsInput";
            this.panelFingerPrintOptionsInput.RowCount = 1;
            this.panelFingerPrintOptionsInput.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelFingerPrintOptionsInput.Size = new System.Drawing.Size(645, 76);
            this.panelFingerPrintOptionsInput.TabIndex = 1;
            // 
            // panelFingerprintRange
            // 
            this.panelFingerprintRange.ColumnCount = 2;
            this.panelFingerprintRange.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelFingerprintRange.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelFingerprintRange.Controls.Add(this.maxNumFingerPrintComboBox, 1, 1);
            this.panelFingerprintRange.Controls.Add(this.lblMinFingerprints, 0, 1);
            this.panelFingerprintRange.Controls.Add(this.minNumFingerPrintComboBox, 1, 0);
            this.panelFingerprintRange.Controls.Add(this.maximFingerPrintDescLabel, 0, 0);
            this.panelFingerprintRange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFingerprintRange.Location = new System.Drawing.Point(319, 3);
            this.panelFingerprintRange.Name = "panelFingerprintRange";
            this.panelFingerprintRange.RowCount = 2;
            this.panelFingerprintRange.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelFingerprintRange.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelFingerprintRange.Size = new System.Drawing.Size(323, 70);
            this.panelFingerprintRange.TabIndex = 1;
            // 
            // maxNumFingerPrintComboBox
            // 
            this.maxNumFingerPrintComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.maxNumFingerPrintComboBox.FormattingEnabled = true;
            this.maxNumFingerPrintComboBox.Items.AddRange(new object[] {
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.maxNumFingerPrintComboBox.Location = new System.Drawing.Point(234, 38);
            this.maxNumFingerPrintComboBox.Name = "maxNumFingerPrintComboBox";
            this.maxNumFingerPrintComboBox.Size = new System.Drawing.Size(54, 29);
            this.maxNumFingerPrintComboBox.TabIndex = 12;
            this.maxNumFingerPrintComboBox.SelectionChangeCommitted += new System.EventHandler(this.maxNumFingerPrintComboBox_SelectionChangeCommitted);
            // 
            // lblMinFingerprints
            // 
            this.lblMinFingerprints.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMinFingerprints.Location = new System.Drawing.Point(3, 35);
            this.lblMinFingerprints.Name = "lblMinFingerprints";
            this.lblMinFingerprints.Size = new System.Drawing.Size(216, 32);
            this.lblMinFingerprints.TabIndex = 11;
            this.lblMinFingerprints.Text = "Maximum number of fingerprints";
            this.lblMinFingerprints.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // minNumFingerPrintComboBox
            // 
            this.minNumFingerPrintComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.minNumFingerPrintComboBox.FormattingEnabled = true;
            this.minNumFingerPrintComboBox.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.minNumFingerPrintComboBox.Location = new System.Drawing.Point(234, 3);
            this.minNumFingerPrintComboBox.Name = "minNumFingerPrintComboBox";
            this.minNumFingerPrintComboBox.Size = new System.Drawing.Size(54, 29);
            this.minNumFingerPrintComboBox.TabIndex = 10;
            this.minNumFingerPrintComboBox.SelectionChangeCommitted += new System.EventHandler(this.minNumFingerPrintComboBox_SelectionChangeCommitted);
            // 
            // maximFingerPrintDescLabel
            // 
            this.maximFingerPrintDescLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maximFingerPrintDescLabel.Location = new System.Drawing.Point(3, 0);
            this.maximFingerPrintDescLabel.Name = "maximFingerPrintDescLabel";
            this.maximFingerPrintDescLabel.Size = new System.Drawing.Size(225, 34);
            this.maximFingerPrintDescLabel.TabIndex = 9;
            this.maximFingerPrintDescLabel.Text = "Minimum number of fingerprints";
            this.maximFingerPrintDescLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelFingerprintEnrolled
            // 
            this.panelFingerprintEnrolled.ColumnCount = 1;
            this.panelFingerprintEnrolled.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelFingerprintEnrolled.Controls.Add(this.lblForceFingerprintInfo, 0, 1);
            this.panelFingerprintEnrolled.Controls.Add(this.fingerprintOptionCheckBox, 0, 0);
            this.panelFingerprintEnrolled.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFingerprintEnrolled.Location = new System.Drawing.Point(3, 3);
            this.panelFingerprintEnrolled.Name = "panelFingerprintEnrolled";
            this.panelFingerprintEnrolled.RowCount = 2;
            this.panelFingerprintEnrolled.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelFingerprintEnrolled.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelFingerprintEnrolled.Size = new System.Drawing.Size(290, 70);
            this.panelFingerprintEnrolled.TabIndex = 1;
            // 
            // lblForceFingerprintInfo
            // 
            this.lblForceFingerprintInfo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblForceFingerprintInfo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblForceFingerprintInfo.Location = new System.Drawing.Point(3, 27);
            this.lblForceFingerprintInfo.Name = "lblForceFingerprintInfo";
            this.lblForceFingerprintInfo.Size = new System.Drawing.Size(284, 27);
            this.lblForceFingerprintInfo.TabIndex = 7;
            this.lblForceFingerprintInfo.Text = "Choose the minimum and maximum number of fingerprints that a user is allowed to enroll";
            // 
            // fingerprintOptionCheckBox
            // 
            this.fingerprintOptionCheckBox.AutoSize = true;
            this.fingerprintOptionCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.fingerprintOptionCheckBox.Checked = true;
            this.fingerprintOptionCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.fingerprintOptionCheckBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fingerprintOptionCheckBox.Location = new System.Drawing.Point(3, 3);
            this.fingerprintOptionCheckBox.Name = "fingerprintOptionCheckBox";
            this.fingerprintOptionCheckBox.Size = new System.Drawing.Size(284, 21);
            this.fingerprintOptionCheckBox.TabIndex = 6;
            this.fingerprintOptionCheckBox.Text = "Force number of fingerprints to be enrolled       ";
            this.fingerprintOptionCheckBox.UseVisualStyleBackColor = true;
            this.fingerprintOptionCheckBox.CheckedChanged += new System.EventHandler(this.fingerprintOptionCheckBox_CheckedChanged);
            // 
            // lblFingerPrintOptions
            // 
            this.lblFingerPrintOptions.AutoSize = true;
            this.panelFingerPrintOptions.SetColumnSpan(this.lblFingerPrintOptions, 2);
            this.lblFingerPrintOptions.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFingerPrintOptions.Location = new System.Drawing.Point(3, 0);
            this.lblFingerPrintOptions.Name = "lblFingerPrintOptions";
            this.lblFingerPrintOptions.Size = new System.Drawing.Size(159, 21);
            this.lblFingerPrintOptions.TabIndex = 5;
            this.lblFingerPrintOptions.Text = "Fingerprint Options";
            // 
            // panelFingerprintAccuracy
            // 
            this.panelFingerprintAccuracy.AutoSize = true;
            this.panelFingerprintAccuracy.ColumnCount = 3;
            this.panelFingerprintAccuracy.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 59.57895F));
            this.panelFingerprintAccuracy.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelFingerprintAccuracy.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.42105F));
            this.panelFingerprintAccuracy.Controls.Add(this.panelFingerprintAccuracyBalanceInfo, 2, 0);
            this.panelFingerprintAccuracy.Controls.Add(this.panelFingerprintAccuracyLabel, 0, 0);
            this.panelFingerprintAccuracy.Controls.Add(this.workingSystemTrackBar, 1, 0);
            this.panelFingerprintAccuracy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFingerprintAccuracy.Location = new System.Drawing.Point(23, 106);
            this.panelFingerprintAccuracy.Name = "panelFingerprintAccuracy";
            this.panelFingerprintAccuracy.RowCount = 1;
            this.panelFingerprintAccuracy.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelFingerprintAccuracy.Size = new System.Drawing.Size(645, 77);
            this.panelFingerprintAccuracy.TabIndex = 1;
            // 
            // panelFingerprintAccuracyBalanceInfo
            // 
            this.panelFingerprintAccuracyBalanceInfo.ColumnCount = 1;
            this.panelFingerprintAccuracyBalanceInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelFingerprintAccuracyBalanceInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.panelFingerprintAccuracyBalanceInfo.Controls.Add(this.fingerprintDescNextLabel, 0, 0);
            this.panelFingerprintAccuracyBalanceInfo.Controls.Add(this.fingerprintDescLabel, 0, 1);
            this.panelFingerprintAccuracyBalanceInfo.Location = new System.Drawing.Point(470, 3);
            this.panelFingerprintAccuracyBalanceInfo.Name = "panelFingerprintAccuracyBalanceInfo";
            this.panelFingerprintAccuracyBalanceInfo.RowCount = 2;
            this.panelFingerprintAccuracyBalanceInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.panelFingerprintAccuracyBalanceInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.panelFingerprintAccuracyBalanceInfo.Size = new System.Drawing.Size(172, 65);
            this.panelFingerprintAccuracyBalanceInfo.TabIndex = 1;
            // 
            // fingerprintDescNextLabel
            // 
            this.fingerprintDescNextLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fingerprintDescNextLabel.Location = new System.Drawing.Point(3, 0);
            this.fingerprintDescNextLabel.Name = "fingerprintDescNextLabel";
            this.fingerprintDescNextLabel.Size = new System.Drawing.Size(166, 32);
            this.fingerprintDescNextLabel.TabIndex = 17;
            this.fingerprintDescNextLabel.Text = "• False acceptance rate is 1 out of 10,000 users";
            // 
            // fingerprintDescLabel
            // 
            this.fingerprintDescLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fingerprintDescLabel.Location = new System.Drawing.Point(3, 32);
            this.fingerprintDescLabel.Name = "fingerprintDescLabel";
            this.fingerprintDescLabel.Size = new System.Drawing.Size(166, 33);
            this.fingerprintDescLabel.TabIndex = 16;
            this.fingerprintDescLabel.Text = "• Balances security needs with user convenience";
            // 
            // panelFingerprintAccuracyLabel
            // 
            this.panelFingerprintAccuracyLabel.ColumnCount = 1;
            this.panelFingerprintAccuracyLabel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelFingerprintAccuracyLabel.Controls.Add(this.lblFingerprintAccuracy, 0, 0);
            this.panelFingerprintAccuracyLabel.Controls.Add(this.lblFingerprintAccuracyInfo, 0, 1);
            this.panelFingerprintAccuracyLabel.Location = new System.Drawing.Point(3, 3);
            this.panelFingerprintAccuracyLabel.Name = "panelFingerprintAccuracyLabel";
            this.panelFingerprintAccuracyLabel.RowCount = 2;
            this.panelFingerprintAccuracyLabel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelFingerprintAccuracyLabel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelFingerprintAccuracyLabel.Size = new System.Drawing.Size(254, 65);
            this.panelFingerprintAccuracyLabel.TabIndex = 0;
            // 
            // lblFingerprintAccuracy
            // 
            this.lblFingerprintAccuracy.AutoSize = true;
            this.lblFingerprintAccuracy.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFingerprintAccuracy.Location = new System.Drawing.Point(3, 0);
            this.lblFingerprintAccuracy.Name = "lblFingerprintAccuracy";
            this.lblFingerprintAccuracy.Size = new System.Drawing.Size(214, 17);
            this.lblFingerprintAccuracy.TabIndex = 13;
            this.lblFingerprintAccuracy.Text = "Fingerprints recognition accuracy";
            // 
            // lblFingerprintAccuracyInfo
            // 
            this.lblFingerprintAccuracyInfo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFingerprintAccuracyInfo.Location = new System.Drawing.Point(3, 17);
            this.lblFingerprintAccuracyInfo.Name = "lblFingerprintAccuracyInfo";
            this.lblFingerprintAccuracyInfo.Size = new System.Drawing.Size(248, 48);
            this.lblFingerprintAccuracyInfo.TabIndex = 14;
            this.lblFingerprintAccuracyInfo.Text = "Adjust the sensitivity used by the fingerprint reader when you swipe your finger";
            // 
            // workingSystemTrackBar
            // 
            this.workingSystemTrackBar.BackColor = System.Drawing.Color.White;
            this.workingSystemTrackBar.LargeChange = 1;
            this.workingSystemTrackBar.Location = new System.Drawing.Point(260, 0);
            this.workingSystemTrackBar.Margin = new System.Windows.Forms.Padding(0);
            this.workingSystemTrackBar.Maximum = 2;
            this.workingSystemTrackBar.Name = "workingSystemTrackBar";
            this.workingSystemTrackBar.Size = new System.Drawing.Size(207, 45);
            this.workingSystemTrackBar.TabIndex = 14;
            this.workingSystemTrackBar.Value = 1;
            // 
            // picFingerPrint
            // 
            this.picFingerPrint.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picFingerPrint.Image = ((System.Drawing.Image)(resources.GetObject("picFingerPrint.Image")));
            this.picFingerPrint.Location = new System.Drawing.Point(8, 3);
            this.picFingerPrint.Name = "picFingerPrint";
            this.picFingerPrint.Size = new System.Drawing.Size(45, 45);
            this.picFingerPrint.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picFingerPrint.TabIndex = 27;
            this.picFingerPrint.TabStop = false;
            // 
            // picPinOptions
            // 
            this.picPinOptions.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picPinOptions.Image = ((System.Drawing.Image)(resources.GetObject("picPinOptions.Image")));
            this.picPinOptions.Location = new System.Drawing.Point(8, 301);
            this.picPinOptions.Name = "picPinOptions";
            this.picPinOptions.Size = new System.Drawing.Size(45, 45);
            this.picPinOptions.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picPinOptions.TabIndex = 29;
            this.picPinOptions.TabStop = false;
            // 
            // panelSmartCard
            // 
            this.panelSmartCard.ColumnCount = 1;
            this.panelSmartCard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelSmartCard.Controls.Add(this.panelSmartCardInput, 0, 1);
            this.panelSmartCard.Controls.Add(this.lblSmartCardOptions, 0, 0);
            this.panelSmartCard.Location = new System.Drawing.Point(65, 195);
            this.panelSmartCard.Name = "panelSmartCard";
            this.panelSmartCard.RowCount = 2;
            this.panelSmartCard.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelSmartCard.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelSmartCard.Size = new System.Drawing.Size(671, 100);
            this.panelSmartCard.TabIndex = 30;
            // 
            // panelSmartCardInput
            // 
            this.panelSmartCardInput.AutoSize = true;
            this.panelSmartCardInput.ColumnCount = 2;
            this.panelSmartCardInput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.panelSmartCardInput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelSmartCardInput.Controls.Add(this.lockPCWhenSmartCardRemovedCheckBox, 1, 0);
            this.panelSmartCardInput.Controls.Add(this.lblSmarCardInfo, 1, 1);
            this.panelSmartCardInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSmartCardInput.Location = new System.Drawing.Point(3, 24);
            this.panelSmartCardInput.Name = "panelSmartCardInput";
            this.panelSmartCardInput.RowCount = 2;
            this.panelSmartCardInput.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelSmartCardInput.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelSmartCardInput.Size = new System.Drawing.Size(665, 73);
            this.panelSmartCardInput.TabIndex = 1;
            // 
            // lockPCWhenSmartCardRemovedCheckBox
            // 
            this.lockPCWhenSmartCardRemovedCheckBox.AutoSize = true;
            this.lockPCWhenSmartCardRemovedCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lockPCWhenSmartCardRemovedCheckBox.Checked = true;
            this.lockPCWhenSmartCardRemovedCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.lockPCWhenSmartCardRemovedCheckBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lockPCWhenSmartCardRemovedCheckBox.Location = new System.Drawing.Point(23, 3);
            this.lockPCWhenSmartCardRemovedCheckBox.Name = "lockPCWhenSmartCardRemovedCheckBox";
            this.lockPCWhenSmartCardRemovedCheckBox.Size = new System.Drawing.Size(317, 21);
            this.lockPCWhenSmartCardRemovedCheckBox.TabIndex = 19;
            this.lockPCWhenSmartCardRemovedCheckBox.Text = "Lock PC when smart card is removed                ";
            this.lockPCWhenSmartCardRemovedCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lockPCWhenSmartCardRemovedCheckBox.UseVisualStyleBackColor = true;
            // 
            // lblSmarCardInfo
            // 
            this.lblSmarCardInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSmarCardInfo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSmarCardInfo.Location = new System.Drawing.Point(23, 27);
            this.lblSmarCardInfo.Name = "lblSmarCardInfo";
            this.lblSmarCardInfo.Size = new System.Drawing.Size(639, 31);
            this.lblSmarCardInfo.TabIndex = 20;
            this.lblSmarCardInfo.Text = "Enables auto-locking the PC if the Smart Card is removed";
            // 
            // lblSmartCardOptions
            // 
            this.lblSmartCardOptions.AutoSize = true;
            this.lblSmartCardOptions.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSmartCardOptions.Location = new System.Drawing.Point(3, 0);
            this.lblSmartCardOptions.Name = "lblSmartCardOptions";
            this.lblSmartCardOptions.Size = new System.Drawing.Size(158, 21);
            this.lblSmartCardOptions.TabIndex = 17;
            this.lblSmartCardOptions.Text = "Smart Card Options";
            // 
            // picSmartCard
            // 
            this.picSmartCard.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picSmartCard.Image = ((System.Drawing.Image)(resources.GetObject("picSmartCard.Image")));
            this.picSmartCard.Location = new System.Drawing.Point(8, 195);
            this.picSmartCard.Name = "picSmartCard";
            this.picSmartCard.Size = new System.Drawing.Size(45, 45);
            this.picSmartCard.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSmartCard.TabIndex = 28;
            this.picSmartCard.TabStop = false;
            // 
            // Smar
            // 
            this.Smar.AutoSize = true;
            this.Smar.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Smar.Location = new System.Drawing.Point(3, 0);
            this.Smar.Name = "Smar";
            this.Smar.Size = new System.Drawing.Size(158, 21);
            this.Smar.TabIndex = 17;
            this.Smar.Text = "Smart Card Options";
            // 
            // AdvancedOptionsPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelMain);
            this.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "AdvancedOptionsPage";
            this.Size = new System.Drawing.Size(745, 600);
            this.Load += new System.EventHandler(this.AdvancedOptionsPage_Load);
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.panelOptions.ResumeLayout(false);
            this.panelOptions.PerformLayout();
            this.panelPinOptions.ResumeLayout(false);
            this.panelPinOptions.PerformLayout();
            this.panelPinLengthInput.ResumeLayout(false);
            this.panelPinLengthInput.PerformLayout();
            this.panelMinLength.ResumeLayout(false);
            this.panelMaxLength.ResumeLayout(false);
            this.panelPinOptionsInfo.ResumeLayout(false);
            this.panelPinOptionsInfo.PerformLayout();
            this.panelFingerPrintOptions.ResumeLayout(false);
            this.panelFingerPrintOptions.PerformLayout();
            this.panelFingerPrintOptionsInput.ResumeLayout(false);
            this.panelFingerprintRange.ResumeLayout(false);
            this.panelFingerprintEnrolled.ResumeLayout(false);
            this.panelFingerprintEnrolled.PerformLayout();
            this.panelFingerprintAccuracy.ResumeLayout(false);
            this.panelFingerprintAccuracy.PerformLayout();
            this.panelFingerprintAccuracyBalanceInfo.ResumeLayout(false);
            this.panelFingerprintAccuracyLabel.ResumeLayout(false);
            this.panelFingerprintAccuracyLabel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.workingSystemTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFingerPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPinOptions)).EndInit();
            this.panelSmartCard.ResumeLayout(false);
            this.panelSmartCard.PerformLayout();
            this.panelSmartCardInput.ResumeLayout(false);
            this.panelSmartCardInput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSmartCard)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
