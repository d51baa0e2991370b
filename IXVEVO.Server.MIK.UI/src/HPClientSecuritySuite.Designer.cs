using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using Microsoft.ConfigurationManagement.AdminConsole;
using IXVEVO.Server.MIK.UI.Controls;


namespace IXVEVO.Server.MIK.UI {

    public partial class HPClientSecuritySuite : SmsCustomDialog    {

        #region Designer Objects
        private Label label1;
        private PictureBox pictureBox1;
        private Panel panel1;
        private Label label5;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label15;
        private PictureBox biosSecuritySettingShowInfoPicBox;
        /// <summary>
        /// Row 0 holds the search box at a fixed 36 px, and row 1 gives the tree the remaining
        /// height.
        /// </summary>
        private TableLayoutPanel leftPanel;
        /// <summary>
        /// Each node's Name equals its Text. Every tab page except tabPageDeploy has a Text that
        /// matches one of these nodes.
        /// </summary>
        private NavigationTreeView clientSecurityTreeView;
        private ElementHost searchBoxHost;
        private WPFUserControls.SearchBox searchBox;
        private Label label42;
        private TablessTabControl clientSecurityTab;
        private FilterableTabPage clientSecurityManagerTabPage;
        private Label label25;
        private CheckBox clientSecurityDoNotShowHomePageCheckbox;
        private Label label27;
        private PictureBox pictureBox2;
        private Label label2;
        private Button startPolicyButton;
        private FilterableTabPage clientSecurityAuthenticationTabPage;
        private Label label31;
        private Panel panel23;
        private Label authDescLabel5;
        private Label authDescLabel4;
        private Label authDescLabel3;
        private Label authDescLabel2;
        private Label authDescLabel1;
        /// <summary>
        /// Starts hidden but checked, like spareKeyLabel and authDescLabel5.
        /// </summary>
        private CheckBox authSpareKeyCheckBox;
        private CheckBox authPassMgrCheckBox;
        private CheckBox authOneStepLogonCheckBox;
        /// <summary>
        /// This is the only authentication option that starts unchecked.
        /// </summary>
        private CheckBox authPowOnAuthCheckBox;
        private CheckBox authWinLogonCheckBox;
        private Label spareKeyLabel;
        private Label label9;
        private Label label8;
        private Label label7;
        private Label label6;
        private Label label3;
        private Label label28;
        private PictureBox pictureBox3;
        private Label label29;
        private Button authNextButton;
        private FilterableTabPage intelAuthenticateTabPage;
        private Panel enableIntelAuthenticatePanel;
        private Label certSaveStatusLabel;
        private Button saveCertificateButton;
        private Label label19;
        private TextBox certPasswordTextBox;
        private RadioButton noPasswordRB;
        /// <summary>
        /// This button and noPasswordRB share enableIntelAuthenticatePanel, so checking one clears
        /// the other. This one starts checked.
        /// </summary>
        private RadioButton enterPasswordRB;
        private Button browserButton;
        private TextBox securityCertificateLocationTextBox;
        private Label label16;
        private CheckBox enableIntelAuthenticateCheckBox;
        private Button IAPreviousButton;
        private Button IANextButton;
        private Label label4;
        private Panel panel12;
        private Label label60;
        private PictureBox pictureBox7;
        private Label label68;
        private FilterableTabPage logonPolicyCredentialsTabPage;
        private FlowLayoutPanel flowLayoutPanel1;
        private Button lpAdminRestoreDefaultButton;
        private Label label33;
        private Button lpAdminCancelButton;
        private Panel panel24;
        private Button lpcPrevButton;
        private Button lpcNextButton;
        private Button lpAdminAddButton;
        /// <summary>
        /// The add-credential combo boxes, the "+" label and the ADD and CANCEL buttons all start
        /// hidden, and so do their session-policy counterparts.
        /// </summary>
        private Label lpAdminAddLabel;
        private ComboBox logonAdminAuxiliaryCredComboBox;
        private ComboBox logonAdminPrimaryCredComboBox;
        private Button lpAdminAddCredentialButton;
        private Label label21;
        private Label label17;
        private PictureBox pictureBox4;
        private Label label18;
        private FilterableTabPage sessionPolicyCredentialsTabPage;
        private FlowLayoutPanel flowLayoutPanel2;
        private Panel useLogonPolicyPanel;
        private Button spAdminRestoreDefaultButton;
        private Button spAdminCancelButton;
        private Button spAdminAddButton;
        private Label spAdminAddLabel;
        private ComboBox spAdminAuxiliaryCredComboBox;
        private ComboBox spAdminPrimaryCredComboBox;
        private Button spAdminAddCredentialButton;
        private CheckBox userLogonPolicyCheckBox;
        private Label label39;
        private Panel panel25;
        private Label label22;
        private Button spcPrevButton;
        private Button spcNextButton;
        private Label label61;
        private PictureBox pictureBox20;
        private Label label62;
        private FilterableTabPage credentialOptionsTabPage;
        private Panel pinMaxPanel;
        /// <summary>
        /// The PIN lists allow a minimum of 4 to 10 and a maximum of 4 to 12. The fingerprint lists
        /// allow a minimum of 1 to 9 and a maximum of 2 to 10. DropDownList style limits the choice
        /// to these string items.
        /// </summary>
        private ComboBox pinMaxComboBox;
        private Label label45;
        private ComboBox maxNumFingerPrintComboBox;
        private Label label11;
        private Label label41;
        private Panel panel17;
        private Label pinOptionLabel2;
        private Label label79;
        private Label label78;
        private Label label35;
        private Button credOptionsPreviousButton;
        private Button credOptionsNextButton;
        private ComboBox pinMinComboBox;
        private Label label44;
        private Label label43;
        private CheckBox lockPCWhenSmartCardRemovedCheckBox;
        private Label fingerprintDescNextLabel;
        private Label fingerprintDescLabel;
        /// <summary>
        /// The track bar has three positions, 0 to 2, and starts at 1, the middle one.
        /// </summary>
        private TrackBar workingSystemTrackBar;
        private Label label40;
        private ComboBox minNumFingerPrintComboBox;
        private Label maximFingerPrintDescLabel;
        private CheckBox fingerprintOptionCheckBox;
        private Label pinOptionLabel1;
        private Label label37;
        private Label label36;
        private PictureBox pictureBox13;
        private PictureBox pictureBox12;
        private PictureBox pictureBox11;
        private Label label32;
        private PictureBox pictureBox10;
        private Label label34;
        private FilterableTabPage deviceAccessMgrHardwareTabPage;
        private Panel panel5;
        /// <summary>
        /// This row and the ones through audioAdminCheckBox start hidden but checked. Only the
        /// biometric, Bluetooth, imaging, network-adapter and port rows are visible. Several hidden
        /// rows sit below the 340 px height of panel5.
        /// </summary>
        private Label label46;
        private Panel panel32;
        private CheckBox usbUserCheckBox;
        private CheckBox usbAdminCheckBox;
        private Label label54;
        private Panel panel33;
        private CheckBox videoUserCheckBox;
        private CheckBox videoAdminCheckBox;
        private Label label71;
        private Panel panel34;
        private CheckBox softwareDeviceUserCheckBox;
        private CheckBox softwareDeviceAdminCheckBox;
        private Label label74;
        private Panel panel35;
        private CheckBox smartCardUserCheckBox;
        private CheckBox smartCardAdminCheckBox;
        private Label label77;
        private Panel panel36;
        private CheckBox sensorsUserCheckBox;
        private CheckBox sensorsAdminCheckBox;
        private Label label10;
        private Panel panel22;
        private CheckBox proximityUserCheckBox;
        private CheckBox proximityAdminCheckBox;
        private Label label20;
        private Panel panel26;
        private CheckBox portableUserCheckBox;
        private CheckBox portableAdminCheckBox;
        private Label label23;
        private Panel panel29;
        private CheckBox intelPowerUserCheckBox;
        private CheckBox intelPowerAdminCheckBox;
        private Label label24;
        private Panel panel30;
        private CheckBox firmwareUserCheckBox;
        private CheckBox firmwareAdminCheckBox;
        private Label label30;
        private Panel panel31;
        private CheckBox audioUserCheckBox;
        private CheckBox audioAdminCheckBox;
        private Label label55;
        private Panel panel13;
        private CheckBox portUserCheckBox;
        private CheckBox portAdminCheckBox;
        private Label label63;
        private Panel panel14;
        private CheckBox networkAdpUserCheckBox;
        private CheckBox networkAdpAdminCheckBox;
        private Label label53;
        private Panel panel9;
        private CheckBox imgDevUserCheckBox;
        private CheckBox imgDevAdminCheckBox;
        private Label label52;
        private Panel panel6;
        private CheckBox bluetoothUserCheckBox;
        private CheckBox bluetoothAdminCheckBox;
        private Label label51;
        private Panel panel11;
        private CheckBox bioDevUserCheckBox;
        private CheckBox bioDevAdminCheckBox;
        private Label label50;
        private Panel panel27;
        private Button damHardwarePrevButton;
        private Button damHardwareNextButton;
        private Label label64;
        private Label label49;
        private Label label48;
        private Label label26;
        private PictureBox pictureBox5;
        private Label label47;
        private FilterableTabPage deviceAccessManagerRemMediaTabPage;
        private Label label66;
        private Label label56;
        private Panel panel28;
        private Label label65;
        /// <summary>
        /// Each of panel18 to panel21 is its own radio group, so the administrator and
        /// standard-user choices for one device are independent. Moving a button into another panel
        /// joins it to that panel's group. All four groups start on JITA.
        /// </summary>
        private Panel panel20;
        /// <summary>
        /// In each JITA duration list, item i reads "(i + 1) Min", so index 14 is "15 Min" and the
        /// lists cover 1 to 60. The designer selects no item, so SelectedIndex starts at −1. The
        /// items are strings, so any numeric read must parse them.
        /// </summary>
        private ComboBox setJITADurCdUserComboBox;
        private RadioButton romDriveUserNARB;
        private RadioButton romDriveUserJITARB;
        private RadioButton romDriveUserRORB;
        private RadioButton romDriveUserFullAccessRB;
        private Panel panel21;
        private ComboBox setJITADurCdAdminComboBox;
        private RadioButton romDriveAdminNARB;
        private RadioButton romDriveAdminJITARB;
        private RadioButton romDriveAdminRORB;
        private RadioButton romDriveAdminFullAccessRB;
        private Panel panel19;
        private ComboBox setJITADurRemUserComboBox;
        private RadioButton remStorageUserNARB;
        private RadioButton remStorageUserJITARB;
        private RadioButton remStorageUserROAccessRB;
        private RadioButton remStorageUserFullAccessRB;
        private Panel panel18;
        private RadioButton remStorageAdminNARB;
        private RadioButton remStorageAdminJITARB;
        private ComboBox setJITADurRemAdminComboBox;
        private RadioButton remStorageAdminROAccessRB;
        private RadioButton remStorageAdminFullAccessRB;
        private Button damRemMediaPrevButton;
        private Button damRemMediaNextButton;
        private Panel panel15;
        private Label label67;
        private Panel panel16;
        private Label label72;
        private Label label73;
        private Label label75;
        private PictureBox pictureBox6;
        private Label label76;
        private FilterableTabPage summaryReviewTabPage;
        private Label lblStatus;
        private SummaryView summaryView;
        private Button summaryReviewPrevButton;
        private Button createPolicyButton;
        /// <summary>
        /// Unlike the other pages, this is a plain TabPage with no SearchMap, and no tree node
        /// carries its text.
        /// </summary>
        private TabPage tabPageDeploy;
        private PolicySaveCompletionDialog policySaveCompletionForm;
        private SummaryView summaryView1;
        #endregion

        #region Designer
        /// <summary>
        /// Controls on the form dock in reverse order of adding. So panel1 takes the top 76 px,
        /// clientSecurityTab takes the right 741 px, and leftPanel fills the rest: 976 − 741 = 235
        /// wide and 652 − 76 = 576 high. Changing the add order changes this layout.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HPClientSecuritySuite));
            System.Windows.Forms.TreeNode treeNode33 = new System.Windows.Forms.TreeNode("Authentication");
            System.Windows.Forms.TreeNode treeNode34 = new System.Windows.Forms.TreeNode("Intel Authenticate (TM)");
            System.Windows.Forms.TreeNode treeNode35 = new System.Windows.Forms.TreeNode("Windows Logon Policy");
            System.Windows.Forms.TreeNode treeNode36 = new System.Windows.Forms.TreeNode("Windows Session Policy");
            System.Windows.Forms.TreeNode treeNode37 = new System.Windows.Forms.TreeNode("Advanced Options");
            System.Windows.Forms.TreeNode treeNode38 = new System.Windows.Forms.TreeNode("Client Security Manager", new System.Windows.Forms.TreeNode[] {
            treeNode33,
            treeNode34,
            treeNode35,
            treeNode36,
            treeNode37});
            System.Windows.Forms.TreeNode treeNode39 = new System.Windows.Forms.TreeNode("Hardware");
            System.Windows.Forms.TreeNode treeNode40 = new System.Windows.Forms.TreeNode("Removable Media");
            System.Windows.Forms.TreeNode treeNode41 = new System.Windows.Forms.TreeNode("Device Access Manager", new System.Windows.Forms.TreeNode[] {
            treeNode39,
            treeNode40});
            System.Windows.Forms.TreeNode treeNode42 = new System.Windows.Forms.TreeNode("Summary");
            this.label1 = new Label();
            this.pictureBox1 = new PictureBox();
            this.panel1 = new Panel();
            this.label5 = new Label();
            this.label12 = new Label();
            this.label13 = new Label();
            this.label14 = new Label();
            this.label15 = new Label();
            this.biosSecuritySettingShowInfoPicBox = new PictureBox();
            this.leftPanel = new TableLayoutPanel();
            this.clientSecurityTreeView = new NavigationTreeView();
            this.searchBoxHost = new ElementHost();
            this.searchBox = new WPFUserControls.SearchBox();
            this.label42 = new Label();
            this.clientSecurityTab = new HPClientSecuritySuite.TablessTabControl();
            this.clientSecurityManagerTabPage = new FilterableTabPage();
            this.label25 = new Label();
            this.clientSecurityDoNotShowHomePageCheckbox = new CheckBox();
            this.label27 = new Label();
            this.pictureBox2 = new PictureBox();
            this.label2 = new Label();
            this.startPolicyButton = new Button();
            this.clientSecurityAuthenticationTabPage = new FilterableTabPage();
            this.label31 = new Label();
            this.panel23 = new Panel();
            this.authDescLabel5 = new Label();
            this.authDescLabel4 = new Label();
            this.authDescLabel3 = new Label();
            this.authDescLabel2 = new Label();
            this.authDescLabel1 = new Label();
            this.authSpareKeyCheckBox = new CheckBox();
            this.authPassMgrCheckBox = new CheckBox();
            this.authOneStepLogonCheckBox = new CheckBox();
            this.authPowOnAuthCheckBox = new CheckBox();
            this.authWinLogonCheckBox = new CheckBox();
            this.spareKeyLabel = new Label();
            this.label9 = new Label();
            this.label8 = new Label();
            this.label7 = new Label();
            this.label6 = new Label();
            this.label3 = new Label();
            this.label28 = new Label();
            this.pictureBox3 = new PictureBox();
            this.label29 = new Label();
            this.authNextButton = new Button();
            this.intelAuthenticateTabPage = new FilterableTabPage();
            this.enableIntelAuthenticatePanel = new Panel();
            this.certSaveStatusLabel = new Label();
            this.saveCertificateButton = new Button();
            this.label19 = new Label();
            this.certPasswordTextBox = new TextBox();
            this.noPasswordRB = new RadioButton();
            this.enterPasswordRB = new RadioButton();
            this.browserButton = new Button();
            this.securityCertificateLocationTextBox = new TextBox();
            this.label16 = new Label();
            this.enableIntelAuthenticateCheckBox = new CheckBox();
            this.IAPreviousButton = new Button();
            this.IANextButton = new Button();
            this.label4 = new Label();
            this.panel12 = new Panel();
            this.label60 = new Label();
            this.pictureBox7 = new PictureBox();
            this.label68 = new Label();
            this.logonPolicyCredentialsTabPage = new FilterableTabPage();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.lpAdminRestoreDefaultButton = new Button();
            this.label33 = new Label();
            this.lpAdminCancelButton = new Button();
            this.panel24 = new Panel();
            this.lpcPrevButton = new Button();
            this.lpcNextButton = new Button();
            this.lpAdminAddButton = new Button();
            this.lpAdminAddLabel = new Label();
            this.logonAdminAuxiliaryCredComboBox = new ComboBox();
            this.logonAdminPrimaryCredComboBox = new ComboBox();
            this.lpAdminAddCredentialButton = new Button();
            this.label21 = new Label();
            this.label17 = new Label();
            this.pictureBox4 = new PictureBox();
            this.label18 = new Label();
            this.sessionPolicyCredentialsTabPage = new FilterableTabPage();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.useLogonPolicyPanel = new Panel();
            this.spAdminRestoreDefaultButton = new Button();
            this.spAdminCancelButton = new Button();
            this.spAdminAddButton = new Button();
            this.spAdminAddLabel = new Label();
            this.spAdminAuxiliaryCredComboBox = new ComboBox();
            this.spAdminPrimaryCredComboBox = new ComboBox();
            this.spAdminAddCredentialButton = new Button();
            this.userLogonPolicyCheckBox = new CheckBox();
            this.label39 = new Label();
            this.panel25 = new Panel();
            this.label22 = new Label();
            this.spcPrevButton = new Button();
            this.spcNextButton = new Button();
            this.label61 = new Label();
            this.pictureBox20 = new PictureBox();
            this.label62 = new Label();
            this.credentialOptionsTabPage = new FilterableTabPage();
            this.pinMaxPanel = new Panel();
            this.pinMaxComboBox = new ComboBox();
            this.label45 = new Label();
            this.maxNumFingerPrintComboBox = new ComboBox();
            this.label11 = new Label();
            this.label41 = new Label();
            this.panel17 = new Panel();
            this.pinOptionLabel2 = new Label();
            this.label79 = new Label();
            this.label78 = new Label();
            this.label35 = new Label();
            this.credOptionsPreviousButton = new Button();
            this.credOptionsNextButton = new Button();
            this.pinMinComboBox = new ComboBox();
            this.label44 = new Label();
            this.label43 = new Label();
            this.lockPCWhenSmartCardRemovedCheckBox = new CheckBox();
            this.fingerprintDescNextLabel = new Label();
            this.fingerprintDescLabel = new Label();
            this.workingSystemTrackBar = new TrackBar();
            this.label40 = new Label();
            this.minNumFingerPrintComboBox = new ComboBox();
            this.maximFingerPrintDescLabel = new Label();
            this.fingerprintOptionCheckBox = new CheckBox();
            this.pinOptionLabel1 = new Label();
            this.label37 = new Label();
            this.label36 = new Label();
            this.pictureBox13 = new PictureBox();
            this.pictureBox12 = new PictureBox();
            this.pictureBox11 = new PictureBox();
            this.label32 = new Label();
            this.pictureBox10 = new PictureBox();
            this.label34 = new Label();
            this.deviceAccessMgrHardwareTabPage = new FilterableTabPage();
            this.panel5 = new Panel();
            this.label46 = new Label();
            this.panel32 = new Panel();
            this.usbUserCheckBox = new CheckBox();
            this.usbAdminCheckBox = new CheckBox();
            this.label54 = new Label();
            this.panel33 = new Panel();
            this.videoUserCheckBox = new CheckBox();
            this.videoAdminCheckBox = new CheckBox();
            this.label71 = new Label();
            this.panel34 = new Panel();
            this.softwareDeviceUserCheckBox = new CheckBox();
            this.softwareDeviceAdminCheckBox = new CheckBox();
            this.label74 = new Label();
            this.panel35 = new Panel();
            this.smartCardUserCheckBox = new CheckBox();
            this.smartCardAdminCheckBox = new CheckBox();
            this.label77 = new Label();
            this.panel36 = new Panel();
            this.sensorsUserCheckBox = new CheckBox();
            this.sensorsAdminCheckBox = new CheckBox();
            this.label10 = new Label();
            this.panel22 = new Panel();
            this.proximityUserCheckBox = new CheckBox();
            this.proximityAdminCheckBox = new CheckBox();
            this.label20 = new Label();
            this.panel26 = new Panel();
            this.portableUserCheckBox = new CheckBox();
            this.portableAdminCheckBox = new CheckBox();
            this.label23 = new Label();
            this.panel29 = new Panel();
            this.intelPowerUserCheckBox = new CheckBox();
            this.intelPowerAdminCheckBox = new CheckBox();
            this.label24 = new Label();
            this.panel30 = new Panel();
            this.firmwareUserCheckBox = new CheckBox();
            this.firmwareAdminCheckBox = new CheckBox();
            this.label30 = new Label();
            this.panel31 = new Panel();
            this.audioUserCheckBox = new CheckBox();
            this.audioAdminCheckBox = new CheckBox();
            this.label55 = new Label();
            this.panel13 = new Panel();
            this.portUserCheckBox = new CheckBox();
            this.portAdminCheckBox = new CheckBox();
            this.label63 = new Label();
            this.panel14 = new Panel();
            this.networkAdpUserCheckBox = new CheckBox();
            this.networkAdpAdminCheckBox = new CheckBox();
            this.label53 = new Label();
            this.panel9 = new Panel();
            this.imgDevUserCheckBox = new CheckBox();
            this.imgDevAdminCheckBox = new CheckBox();
            this.label52 = new Label();
            this.panel6 = new Panel();
            this.bluetoothUserCheckBox = new CheckBox();
            this.bluetoothAdminCheckBox = new CheckBox();
            this.label51 = new Label();
            this.panel11 = new Panel();
            this.bioDevUserCheckBox = new CheckBox();
            this.bioDevAdminCheckBox = new CheckBox();
            this.label50 = new Label();
            this.panel27 = new Panel();
            this.damHardwarePrevButton = new Button();
            this.damHardwareNextButton = new Button();
            this.label64 = new Label();
            this.label49 = new Label();
            this.label48 = new Label();
            this.label26 = new Label();
            this.pictureBox5 = new PictureBox();
            this.label47 = new Label();
            this.deviceAccessManagerRemMediaTabPage = new FilterableTabPage();
            this.label66 = new Label();
            this.label56 = new Label();
            this.panel28 = new Panel();
            this.label65 = new Label();
            this.panel20 = new Panel();
            this.setJITADurCdUserComboBox = new ComboBox();
            this.romDriveUserNARB = new RadioButton();
            this.romDriveUserJITARB = new RadioButton();
            this.romDriveUserRORB = new RadioButton();
            this.romDriveUserFullAccessRB = new RadioButton();
            this.panel21 = new Panel();
            this.setJITADurCdAdminComboBox = new ComboBox();
            this.romDriveAdminNARB = new RadioButton();
            this.romDriveAdminJITARB = new RadioButton();
            this.romDriveAdminRORB = new RadioButton();
            this.romDriveAdminFullAccessRB = new RadioButton();
            this.panel19 = new Panel();
            this.setJITADurRemUserComboBox = new ComboBox();
            this.remStorageUserNARB = new RadioButton();
            this.remStorageUserJITARB = new RadioButton();
            this.remStorageUserROAccessRB = new RadioButton();
            this.remStorageUserFullAccessRB = new RadioButton();
            this.panel18 = new Panel();
            this.remStorageAdminNARB = new RadioButton();
            this.remStorageAdminJITARB = new RadioButton();
            this.setJITADurRemAdminComboBox = new ComboBox();
            this.remStorageAdminROAccessRB = new RadioButton();
            this.remStorageAdminFullAccessRB = new RadioButton();
            this.damRemMediaPrevButton = new Button();
            this.damRemMediaNextButton = new Button();
            this.panel15 = new Panel();
            this.label67 = new Label();
            this.panel16 = new Panel();
            this.label72 = new Label();
            this.label73 = new Label();
            this.label75 = new Label();
            this.pictureBox6 = new PictureBox();
            this.label76 = new Label();
            this.summaryReviewTabPage = new FilterableTabPage();
            this.lblStatus = new Label();
            this.summaryView = new SummaryView();
            this.summaryReviewPrevButton = new Button();
            this.createPolicyButton = new Button();
            this.tabPageDeploy = new TabPage();
            this.policySaveCompletionForm = new PolicySaveCompletionDialog();
            this.summaryView1 = new SummaryView();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.biosSecuritySettingShowInfoPicBox)).BeginInit();
            this.leftPanel.SuspendLayout();
            this.clientSecurityTab.SuspendLayout();
            this.clientSecurityManagerTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.clientSecurityAuthenticationTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.intelAuthenticateTabPage.SuspendLayout();
            this.enableIntelAuthenticatePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.logonPolicyCredentialsTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.sessionPolicyCredentialsTabPage.SuspendLayout();
            this.useLogonPolicyPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).BeginInit();
            this.credentialOptionsTabPage.SuspendLayout();
            this.pinMaxPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.workingSystemTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            this.deviceAccessMgrHardwareTabPage.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.deviceAccessManagerRemMediaTabPage.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel21.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.summaryReviewTabPage.SuspendLayout();
            this.tabPageDeploy.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(85, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(246, 30);
            this.label1.TabIndex = 0;
            this.label1.Text = "IXVEVO Client Security Suite";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(26, 9);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(50, 50);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(249, 249, 249);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(976, 76);
            this.panel1.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label5.ForeColor = SystemColors.AppWorkspace;
            this.label5.Location = new System.Drawing.Point(77, 234);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(223, 15);
            this.label5.TabIndex = 38;
            this.label5.Text = "Requires authentication after the OS start";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label12.ForeColor = SystemColors.AppWorkspace;
            this.label12.Location = new System.Drawing.Point(78, 277);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(233, 15);
            this.label12.TabIndex = 39;
            this.label12.Text = "Requires authentication before the OS start";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label13.ForeColor = SystemColors.AppWorkspace;
            this.label13.Location = new System.Drawing.Point(78, 319);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(296, 15);
            this.label13.TabIndex = 40;
            this.label13.Text = "Requires authentication only once at first login prompt";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label14.ForeColor = SystemColors.AppWorkspace;
            this.label14.Location = new System.Drawing.Point(78, 361);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(303, 15);
            this.label14.TabIndex = 41;
            this.label14.Text = "Allows using usernames and passwords for applications.";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label15.ForeColor = SystemColors.AppWorkspace;
            this.label15.Location = new System.Drawing.Point(78, 402);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(318, 15);
            this.label15.TabIndex = 42;
            this.label15.Text = "Allows secure logon in case of forget password or lose card";
            // 
            // biosSecuritySettingShowInfoPicBox
            // 
            this.biosSecuritySettingShowInfoPicBox.Image = ((System.Drawing.Image)(resources.GetObject("biosSecuritySettingShowInfoPicBox.Image")));
            this.biosSecuritySettingShowInfoPicBox.Location = new System.Drawing.Point(207, 107);
            this.biosSecuritySettingShowInfoPicBox.Name = "biosSecuritySettingShowInfoPicBox";
            this.biosSecuritySettingShowInfoPicBox.Size = new System.Drawing.Size(20, 20);
            this.biosSecuritySettingShowInfoPicBox.SizeMode = PictureBoxSizeMode.StretchImage;
            this.biosSecuritySettingShowInfoPicBox.TabIndex = 18;
            this.biosSecuritySettingShowInfoPicBox.TabStop = false;
            // 
            // leftPanel
            // 
            this.leftPanel.ColumnCount = 1;
            this.leftPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.leftPanel.Controls.Add(this.clientSecurityTreeView, 0, 1);
            this.leftPanel.Controls.Add(this.searchBoxHost, 0, 0);
            this.leftPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.leftPanel.Location = new System.Drawing.Point(0, 76);
            this.leftPanel.Name = "leftPanel";
            this.leftPanel.RowCount = 2;
            this.leftPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.leftPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.leftPanel.Size = new System.Drawing.Size(235, 576);
            this.leftPanel.TabIndex = 0;
            // 
            // clientSecurityTreeView
            // 
            this.clientSecurityTreeView.BackColor = SystemColors.InactiveBorder;
            this.clientSecurityTreeView.BorderStyle = BorderStyle.None;
            this.clientSecurityTreeView.Dock = DockStyle.Fill;
            this.clientSecurityTreeView.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold);
            this.clientSecurityTreeView.ForeColor = Color.DarkGray;
            this.clientSecurityTreeView.FullRowSelect = true;
            this.clientSecurityTreeView.HideSelection = false;
            this.clientSecurityTreeView.Indent = 19;
            this.clientSecurityTreeView.ItemHeight = 35;
            this.clientSecurityTreeView.Location = new System.Drawing.Point(3, 39);
            this.clientSecurityTreeView.Name = "clientSecurityTreeView";
            treeNode33.ForeColor = Color.Black;
            treeNode33.Name = "Authentication";
            treeNode33.Text = "Authentication";
            treeNode34.ForeColor = Color.Black;
            treeNode34.Name = "Intel Authenticate (TM)";
            treeNode34.Text = "Intel Authenticate (TM)";
            treeNode35.ForeColor = Color.Black;
            treeNode35.Name = "Windows Logon Policy";
            treeNode35.Text = "Windows Logon Policy";
            treeNode36.ForeColor = Color.Black;
            treeNode36.Name = "Windows Session Policy";
            treeNode36.Text = "Windows Session Policy";
            treeNode37.ForeColor = Color.Black;
            treeNode37.Name = "Advanced Options";
            treeNode37.Text = "Advanced Options";
            treeNode38.ForeColor = Color.Black;
            treeNode38.Name = "Client Security Manager";
            treeNode38.Text = "Client Security Manager";
            treeNode39.ForeColor = Color.Black;
            treeNode39.Name = "Hardware";
            treeNode39.Text = "Hardware";
            treeNode40.ForeColor = Color.Black;
            treeNode40.Name = "Removable Media";
            treeNode40.Text = "Removable Media";
            treeNode41.ForeColor = Color.Black;
            treeNode41.Name = "Device Access Manager";
            treeNode41.Text = "Device Access Manager";
            treeNode42.ForeColor = Color.Black;
            treeNode42.Name = "Summary";
            treeNode42.Text = "Summary";
            this.clientSecurityTreeView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode38,
            treeNode41,
            treeNode42});
            this.clientSecurityTreeView.SearchMap = null;
            this.clientSecurityTreeView.ShowLines = false;
            this.clientSecurityTreeView.ShowPlusMinus = false;
            this.clientSecurityTreeView.ShowRootLines = false;
            this.clientSecurityTreeView.Size = new System.Drawing.Size(229, 534);
            this.clientSecurityTreeView.TabIndex = 1;
            this.clientSecurityTreeView.BeforeCollapse += clientSecurityTreeView_BeforeCollapse;
            this.clientSecurityTreeView.BeforeSelect += clientSecurityTreeView_BeforeSelect;
            this.clientSecurityTreeView.AfterSelect += clientSecurityTreeView_AfterSelect;
            // 
            // searchBoxHost
            // 
            this.searchBoxHost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.searchBoxHost.Location = new System.Drawing.Point(3, 3);
            this.searchBoxHost.Name = "searchBoxHost";
            this.searchBoxHost.Size = new System.Drawing.Size(229, 30);
            this.searchBoxHost.TabIndex = 0;
            this.searchBoxHost.Text = "searchBoxHost";
            this.searchBoxHost.Child = this.searchBox;
            // 
            // label42
            // 
            this.label42.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.label42.Location = new System.Drawing.Point(544, 213);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(152, 35);
            this.label42.TabIndex = 38;
            this.label42.Text = "• False acceptance rate is 1 out of 10,000 users";
            // 
            // clientSecurityTab
            // 
            this.clientSecurityTab.Controls.Add(this.clientSecurityManagerTabPage);
            this.clientSecurityTab.Controls.Add(this.clientSecurityAuthenticationTabPage);
            this.clientSecurityTab.Controls.Add(this.intelAuthenticateTabPage);
            this.clientSecurityTab.Controls.Add(this.logonPolicyCredentialsTabPage);
            this.clientSecurityTab.Controls.Add(this.sessionPolicyCredentialsTabPage);
            this.clientSecurityTab.Controls.Add(this.credentialOptionsTabPage);
            this.clientSecurityTab.Controls.Add(this.deviceAccessMgrHardwareTabPage);
            this.clientSecurityTab.Controls.Add(this.deviceAccessManagerRemMediaTabPage);
            this.clientSecurityTab.Controls.Add(this.summaryReviewTabPage);
            this.clientSecurityTab.Controls.Add(this.tabPageDeploy);
            this.clientSecurityTab.Dock = DockStyle.Right;
            this.clientSecurityTab.Font = new Font("Segoe UI", 12F);
            this.clientSecurityTab.Location = new Point(235, 76);
            this.clientSecurityTab.Name = "clientSecurityTab";
            this.clientSecurityTab.SelectedIndex = 0;
            this.clientSecurityTab.Size = new Size(741, 576);
            this.clientSecurityTab.TabIndex = 1;
            this.clientSecurityTab.SelectedIndexChanged += clientSecurityTab_SelectedIndexChanged;
            this.clientSecurityTab.TabIndexChanged += clientSecurityTab_TabIndexChanged;
            // 
            // clientSecurityManagerTabPage
            // 
            this.clientSecurityManagerTabPage.BackColor = Color.White;
            this.clientSecurityManagerTabPage.Controls.Add(this.label25);
            this.clientSecurityManagerTabPage.Controls.Add(this.clientSecurityDoNotShowHomePageCheckbox);
            this.clientSecurityManagerTabPage.Controls.Add(this.label27);
            this.clientSecurityManagerTabPage.Controls.Add(this.pictureBox2);
            this.clientSecurityManagerTabPage.Controls.Add(this.label2);
            this.clientSecurityManagerTabPage.Controls.Add(this.startPolicyButton);
            this.clientSecurityManagerTabPage.ImageIndex = 0;
            this.clientSecurityManagerTabPage.Location = new Point(4, 30);
            this.clientSecurityManagerTabPage.Margin = new Padding(0);
            this.clientSecurityManagerTabPage.Name = "clientSecurityManagerTabPage";
            this.clientSecurityManagerTabPage.SearchMap = ((Dictionary<object, List<string>>)(resources.GetObject("clientSecurityManagerTabPage.SearchMap")));
            this.clientSecurityManagerTabPage.Size = new Size(733, 542);
            this.clientSecurityManagerTabPage.TabIndex = 5;
            this.clientSecurityManagerTabPage.Text = "Client Security Manager";
            // 
            // label25
            // 
            this.label25.Font = new Font("Segoe UI", 9.75F);
            this.label25.Location = new Point(85, 68);
            this.label25.Name = "label25";
            this.label25.Size = new Size(622, 129);
            this.label25.TabIndex = 2;
            this.label25.Text = resources.GetString("label25.Text");
            // 
            // clientSecurityDoNotShowHomePageCheckbox
            // 
            this.clientSecurityDoNotShowHomePageCheckbox.AutoSize = true;
            this.clientSecurityDoNotShowHomePageCheckbox.Font = new Font("Segoe UI", 9.75F);
            this.clientSecurityDoNotShowHomePageCheckbox.Location = new Point(83, 498);
            this.clientSecurityDoNotShowHomePageCheckbox.Name = "clientSecurityDoNotShowHomePageCheckbox";
            this.clientSecurityDoNotShowHomePageCheckbox.Size = new Size(161, 21);
            this.clientSecurityDoNotShowHomePageCheckbox.TabIndex = 4;
            this.clientSecurityDoNotShowHomePageCheckbox.Text = "Do not show this again";
            this.clientSecurityDoNotShowHomePageCheckbox.UseVisualStyleBackColor = true;
            this.clientSecurityDoNotShowHomePageCheckbox.Visible = false;
            this.clientSecurityDoNotShowHomePageCheckbox.CheckedChanged += clientSecurityDoNotShowHomePageCheckbox_CheckedChanged;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new Font("Segoe UI Semibold", 18F, FontStyle.Bold);
            this.label27.Location = new Point(71, 16);
            this.label27.Name = "label27";
            this.label27.Size = new Size(277, 32);
            this.label27.TabIndex = 0;
            this.label27.Text = "Client Security Manager";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new Point(22, 13);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(45, 45);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 6;
            this.pictureBox2.TabStop = false;
            // 
            // label2
            // 
            this.label2.Font = new Font("Trebuchet MS", 15.75F, FontStyle.Bold);
            this.label2.ForeColor = Color.CornflowerBlue;
            this.label2.Location = new Point(67, 26);
            this.label2.Name = "label2";
            this.label2.Size = new Size(653, 27);
            this.label2.TabIndex = 1;
            this.label2.Text = "__________________________________________________________";
            // 
            // startPolicyButton
            // 
            this.startPolicyButton.BackColor = Color.CornflowerBlue;
            this.startPolicyButton.FlatStyle = FlatStyle.Flat;
            this.startPolicyButton.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            this.startPolicyButton.ForeColor = SystemColors.HighlightText;
            this.startPolicyButton.Location = new Point(304, 226);
            this.startPolicyButton.Name = "startPolicyButton";
            this.startPolicyButton.Size = new Size(108, 32);
            this.startPolicyButton.TabIndex = 3;
            this.startPolicyButton.Text = "Start Policy";
            this.startPolicyButton.UseVisualStyleBackColor = false;
            this.startPolicyButton.Click += startPolicyButton_Click;
            // 
            // clientSecurityAuthenticationTabPage
            // 
            this.clientSecurityAuthenticationTabPage.Controls.Add(this.label31);
            this.clientSecurityAuthenticationTabPage.Controls.Add(this.panel23);
            this.clientSecurityAuthenticationTabPage.Controls.Add(this.authDescLabel5);
            this.clientSecurityAuthenticationTabPage.Controls.Add(this.authDescLabel4);
            this.clientSecurityAuthenticationTabPage.Controls.Add(this.authDescLabel3);
            this.clientSecurityAuthenticationTabPage.Controls.Add(this.authDescLabel2);
            this.clientSecurityAuthenticationTabPage.Controls.Add(this.authDescLabel1);
            this.clientSecurityAuthenticationTabPage.Controls.Add(this.authSpareKeyCheckBox);
            this.clientSecurityAuthenticationTabPage.Controls.Add(this.authPassMgrCheckBox);
            this.clientSecurityAuthenticationTabPage.Controls.Add(this.authOneStepLogonCheckBox);
            this.clientSecurityAuthenticationTabPage.Controls.Add(this.authPowOnAuthCheckBox);
            this.clientSecurityAuthenticationTabPage.Controls.Add(this.authWinLogonCheckBox);
            this.clientSecurityAuthenticationTabPage.Controls.Add(this.spareKeyLabel);
            this.clientSecurityAuthenticationTabPage.Controls.Add(this.label9);
            this.clientSecurityAuthenticationTabPage.Controls.Add(this.label8);
            this.clientSecurityAuthenticationTabPage.Controls.Add(this.label7);
            this.clientSecurityAuthenticationTabPage.Controls.Add(this.label6);
            this.clientSecurityAuthenticationTabPage.Controls.Add(this.label3);
            this.clientSecurityAuthenticationTabPage.Controls.Add(this.label28);
            this.clientSecurityAuthenticationTabPage.Controls.Add(this.pictureBox3);
            this.clientSecurityAuthenticationTabPage.Controls.Add(this.label29);
            this.clientSecurityAuthenticationTabPage.Controls.Add(this.authNextButton);
            this.clientSecurityAuthenticationTabPage.Location = new System.Drawing.Point(4, 30);
            this.clientSecurityAuthenticationTabPage.Name = "clientSecurityAuthenticationTabPage";
            this.clientSecurityAuthenticationTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.clientSecurityAuthenticationTabPage.SearchMap = ((Dictionary<object, List<string>>)(resources.GetObject("clientSecurityAuthenticationTabPage.SearchMap")));
            this.clientSecurityAuthenticationTabPage.Size = new System.Drawing.Size(733, 542);
            this.clientSecurityAuthenticationTabPage.TabIndex = 3;
            this.clientSecurityAuthenticationTabPage.Text = "Authentication";
            this.clientSecurityAuthenticationTabPage.UseVisualStyleBackColor = true;
            this.clientSecurityAuthenticationTabPage.Click += new System.EventHandler(this.clientSecurityAuthenticationTabPage_Click);
            // 
            // label31
            // 
            this.label31.Font = new Font("Segoe UI", 9.75F);
            this.label31.Location = new Point(78, 55);
            this.label31.Name = "label31";
            this.label31.Size = new Size(644, 42);
            this.label31.TabIndex = 2;
            this.label31.Text = "Let\'s start with authentication options. Here you can manage your users authentic" +
    "ation environment.";
            // 
            // panel23
            // 
            this.panel23.BackColor = Color.LightGray;
            this.panel23.ForeColor = SystemColors.InactiveBorder;
            this.panel23.Location = new Point(77, 109);
            this.panel23.Margin = new Padding(1);
            this.panel23.Name = "panel23";
            this.panel23.Size = new Size(645, 1);
            this.panel23.TabIndex = 3;
            // 
            // authDescLabel5
            // 
            this.authDescLabel5.AutoSize = true;
            this.authDescLabel5.Font = new Font("Segoe UI", 9F);
            this.authDescLabel5.ForeColor = Color.Black;
            this.authDescLabel5.Location = new Point(80, 404);
            this.authDescLabel5.Name = "authDescLabel5";
            this.authDescLabel5.Size = new Size(318, 15);
            this.authDescLabel5.TabIndex = 42;
            this.authDescLabel5.Text = "Allows secure logon in case of forget password or lose card";
            this.authDescLabel5.Visible = false;
            // 
            // authDescLabel4
            // 
            this.authDescLabel4.Font = new Font("Segoe UI", 9F);
            this.authDescLabel4.ForeColor = Color.Black;
            this.authDescLabel4.Location = new Point(80, 344);
            this.authDescLabel4.Name = "authDescLabel4";
            this.authDescLabel4.Size = new Size(382, 31);
            this.authDescLabel4.TabIndex = 41;
            this.authDescLabel4.Text = "Allow users to safely store passwords so that they can be managed and used securel" +
    "y";
            // 
            // authDescLabel3
            // 
            this.authDescLabel3.AutoSize = true;
            this.authDescLabel3.Font = new Font("Segoe UI", 9F);
            this.authDescLabel3.ForeColor = Color.Black;
            this.authDescLabel3.Location = new Point(80, 298);
            this.authDescLabel3.Name = "authDescLabel3";
            this.authDescLabel3.Size = new Size(291, 15);
            this.authDescLabel3.TabIndex = 40;
            this.authDescLabel3.Text = "Require authentication only once at first login prompt";
            // 
            // authDescLabel2
            // 
            this.authDescLabel2.AutoSize = true;
            this.authDescLabel2.Font = new Font("Segoe UI", 9F);
            this.authDescLabel2.ForeColor = Color.Black;
            this.authDescLabel2.Location = new Point(80, 250);
            this.authDescLabel2.Name = "authDescLabel2";
            this.authDescLabel2.Size = new Size(228, 15);
            this.authDescLabel2.TabIndex = 39;
            this.authDescLabel2.Text = "Require authentication before the OS start";
            // 
            // authDescLabel1
            // 
            this.authDescLabel1.AutoSize = true;
            this.authDescLabel1.Font = new Font("Segoe UI", 9F);
            this.authDescLabel1.ForeColor = Color.Black;
            this.authDescLabel1.Location = new Point(79, 201);
            this.authDescLabel1.Name = "authDescLabel1";
            this.authDescLabel1.Size = new Size(218, 15);
            this.authDescLabel1.TabIndex = 38;
            this.authDescLabel1.Text = "Require authentication after the OS start";
            // 
            // authSpareKeyCheckBox
            // 
            this.authSpareKeyCheckBox.AutoSize = true;
            this.authSpareKeyCheckBox.Checked = true;
            this.authSpareKeyCheckBox.CheckState = CheckState.Checked;
            this.authSpareKeyCheckBox.Location = new System.Drawing.Point(507, 390);
            this.authSpareKeyCheckBox.Name = "authSpareKeyCheckBox";
            this.authSpareKeyCheckBox.Size = new System.Drawing.Size(15, 14);
            this.authSpareKeyCheckBox.TabIndex = 9;
            this.authSpareKeyCheckBox.UseVisualStyleBackColor = true;
            this.authSpareKeyCheckBox.Visible = false;
            // 
            // authPassMgrCheckBox
            // 
            this.authPassMgrCheckBox.AutoSize = true;
            this.authPassMgrCheckBox.Checked = true;
            this.authPassMgrCheckBox.CheckState = CheckState.Checked;
            this.authPassMgrCheckBox.Location = new System.Drawing.Point(507, 330);
            this.authPassMgrCheckBox.Name = "authPassMgrCheckBox";
            this.authPassMgrCheckBox.Size = new System.Drawing.Size(15, 14);
            this.authPassMgrCheckBox.TabIndex = 8;
            this.authPassMgrCheckBox.UseVisualStyleBackColor = true;
            // 
            // authOneStepLogonCheckBox
            // 
            this.authOneStepLogonCheckBox.AutoSize = true;
            this.authOneStepLogonCheckBox.Checked = true;
            this.authOneStepLogonCheckBox.CheckState = CheckState.Checked;
            this.authOneStepLogonCheckBox.Location = new System.Drawing.Point(507, 281);
            this.authOneStepLogonCheckBox.Name = "authOneStepLogonCheckBox";
            this.authOneStepLogonCheckBox.Size = new System.Drawing.Size(15, 14);
            this.authOneStepLogonCheckBox.TabIndex = 7;
            this.authOneStepLogonCheckBox.UseVisualStyleBackColor = true;
            // 
            // authPowOnAuthCheckBox
            // 
            this.authPowOnAuthCheckBox.AutoSize = true;
            this.authPowOnAuthCheckBox.Location = new Point(507, 236);
            this.authPowOnAuthCheckBox.Name = "authPowOnAuthCheckBox";
            this.authPowOnAuthCheckBox.Size = new Size(15, 14);
            this.authPowOnAuthCheckBox.TabIndex = 6;
            this.authPowOnAuthCheckBox.UseVisualStyleBackColor = true;
            // 
            // authWinLogonCheckBox
            // 
            this.authWinLogonCheckBox.AutoSize = true;
            this.authWinLogonCheckBox.Checked = true;
            this.authWinLogonCheckBox.CheckState = CheckState.Checked;
            this.authWinLogonCheckBox.Location = new Point(507, 187);
            this.authWinLogonCheckBox.Name = "authWinLogonCheckBox";
            this.authWinLogonCheckBox.Size = new Size(15, 14);
            this.authWinLogonCheckBox.TabIndex = 5;
            this.authWinLogonCheckBox.UseVisualStyleBackColor = true;
            this.authWinLogonCheckBox.CheckedChanged += new EventHandler(this.authWinLogonCheckBox_CheckedChanged);
            // 
            // spareKeyLabel
            // 
            this.spareKeyLabel.AutoSize = true;
            this.spareKeyLabel.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold);
            this.spareKeyLabel.Location = new Point(79, 383);
            this.spareKeyLabel.Name = "spareKeyLabel";
            this.spareKeyLabel.Size = new Size(83, 21);
            this.spareKeyLabel.TabIndex = 25;
            this.spareKeyLabel.Text = "Spare Key";
            this.spareKeyLabel.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold);
            this.label9.Location = new Point(77, 323);
            this.label9.Name = "label9";
            this.label9.Size = new Size(148, 21);
            this.label9.TabIndex = 24;
            this.label9.Text = "Password Manager";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold);
            this.label8.Location = new Point(77, 229);
            this.label8.Name = "label8";
            this.label8.Size = new Size(192, 21);
            this.label8.TabIndex = 23;
            this.label8.Text = "Power On Authentication";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold);
            this.label7.Location = new Point(75, 277);
            this.label7.Name = "label7";
            this.label7.Size = new Size(129, 21);
            this.label7.TabIndex = 22;
            this.label7.Text = "One Step Logon";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold);
            this.label6.Location = new Point(77, 180);
            this.label6.Name = "label6";
            this.label6.Size = new Size(128, 21);
            this.label6.TabIndex = 21;
            this.label6.Text = "Windows Logon";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            this.label3.Location = new Point(479, 137);
            this.label3.Name = "label3";
            this.label3.Size = new Size(72, 21);
            this.label3.TabIndex = 4;
            this.label3.Text = "Enabled";
            // 
            // label28
            // 
            this.label28.Font = new Font("Segoe UI Semibold", 18F, FontStyle.Bold);
            this.label28.Location = new Point(68, 16);
            this.label28.Name = "label28";
            this.label28.Size = new Size(274, 31);
            this.label28.TabIndex = 0;
            this.label28.Text = "Authentication";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new Point(22, 13);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(45, 45);
            this.pictureBox3.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 11;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Click += new EventHandler(this.pictureBox3_Click);
            // 
            // label29
            // 
            this.label29.Font = new Font("Trebuchet MS", 15.75F, FontStyle.Bold);
            this.label29.ForeColor = Color.CornflowerBlue;
            this.label29.Location = new Point(67, 26);
            this.label29.Name = "label29";
            this.label29.Size = new Size(661, 28);
            this.label29.TabIndex = 1;
            this.label29.Text = "__________________________________________________________";
            // 
            // authNextButton
            // 
            this.authNextButton.BackColor = Color.CornflowerBlue;
            this.authNextButton.FlatAppearance.BorderSize = 0;
            this.authNextButton.FlatStyle = FlatStyle.Flat;
            this.authNextButton.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold);
            this.authNextButton.ForeColor = SystemColors.HighlightText;
            this.authNextButton.Location = new Point(627, 510);
            this.authNextButton.Name = "authNextButton";
            this.authNextButton.Size = new Size(92, 27);
            this.authNextButton.TabIndex = 10;
            this.authNextButton.Text = "Next";
            this.authNextButton.UseVisualStyleBackColor = false;
            this.authNextButton.Click += new EventHandler(this.authNextButton_Click);
            // 
            // intelAuthenticateTabPage
            // 
            this.intelAuthenticateTabPage.Controls.Add(this.enableIntelAuthenticatePanel);
            this.intelAuthenticateTabPage.Controls.Add(this.enableIntelAuthenticateCheckBox);
            this.intelAuthenticateTabPage.Controls.Add(this.IAPreviousButton);
            this.intelAuthenticateTabPage.Controls.Add(this.IANextButton);
            this.intelAuthenticateTabPage.Controls.Add(this.label4);
            this.intelAuthenticateTabPage.Controls.Add(this.panel12);
            this.intelAuthenticateTabPage.Controls.Add(this.label60);
            this.intelAuthenticateTabPage.Controls.Add(this.pictureBox7);
            this.intelAuthenticateTabPage.Controls.Add(this.label68);
            this.intelAuthenticateTabPage.Location = new System.Drawing.Point(4, 30);
            this.intelAuthenticateTabPage.Name = "intelAuthenticateTabPage";
            this.intelAuthenticateTabPage.SearchMap = ((Dictionary<object, List<string>>)(resources.GetObject("intelAuthenticateTabPage.SearchMap")));
            this.intelAuthenticateTabPage.Size = new System.Drawing.Size(733, 542);
            this.intelAuthenticateTabPage.TabIndex = 12;
            this.intelAuthenticateTabPage.Text = "Intel Authenticate (TM)";
            this.intelAuthenticateTabPage.UseVisualStyleBackColor = true;
            // 
            // enableIntelAuthenticatePanel
            // 
            this.enableIntelAuthenticatePanel.Controls.Add(this.certSaveStatusLabel);
            this.enableIntelAuthenticatePanel.Controls.Add(this.saveCertificateButton);
            this.enableIntelAuthenticatePanel.Controls.Add(this.label19);
            this.enableIntelAuthenticatePanel.Controls.Add(this.certPasswordTextBox);
            this.enableIntelAuthenticatePanel.Controls.Add(this.noPasswordRB);
            this.enableIntelAuthenticatePanel.Controls.Add(this.enterPasswordRB);
            this.enableIntelAuthenticatePanel.Controls.Add(this.browserButton);
            this.enableIntelAuthenticatePanel.Controls.Add(this.securityCertificateLocationTextBox);
            this.enableIntelAuthenticatePanel.Controls.Add(this.label16);
            this.enableIntelAuthenticatePanel.Location = new System.Drawing.Point(88, 251);
            this.enableIntelAuthenticatePanel.Name = "enableIntelAuthenticatePanel";
            this.enableIntelAuthenticatePanel.Size = new System.Drawing.Size(622, 251);
            this.enableIntelAuthenticatePanel.TabIndex = 83;
            // 
            // certSaveStatusLabel
            // 
            this.certSaveStatusLabel.AutoSize = true;
            this.certSaveStatusLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic);
            this.certSaveStatusLabel.Location = new System.Drawing.Point(340, 224);
            this.certSaveStatusLabel.Name = "certSaveStatusLabel";
            this.certSaveStatusLabel.Size = new System.Drawing.Size(40, 17);
            this.certSaveStatusLabel.TabIndex = 90;
            this.certSaveStatusLabel.Text = "status";
            this.certSaveStatusLabel.Visible = false;
            // 
            // saveCertificateButton
            // 
            this.saveCertificateButton.BackColor = Color.CornflowerBlue;
            this.saveCertificateButton.FlatAppearance.BorderSize = 0;
            this.saveCertificateButton.FlatStyle = FlatStyle.Flat;
            this.saveCertificateButton.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.saveCertificateButton.ForeColor = Color.White;
            this.saveCertificateButton.Location = new System.Drawing.Point(504, 185);
            this.saveCertificateButton.Name = "saveCertificateButton";
            this.saveCertificateButton.Size = new System.Drawing.Size(92, 27);
            this.saveCertificateButton.TabIndex = 89;
            this.saveCertificateButton.Text = "Save";
            this.saveCertificateButton.UseVisualStyleBackColor = false;
            this.saveCertificateButton.Click += new EventHandler(this.saveCertificateButton_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label19.Location = new Point(78, 116);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(64, 17);
            this.label19.TabIndex = 88;
            this.label19.Text = "Password";
            // 
            // certPasswordTextBox
            // 
            this.certPasswordTextBox.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.certPasswordTextBox.Location = new Point(170, 115);
            this.certPasswordTextBox.Name = "certPasswordTextBox";
            this.certPasswordTextBox.PasswordChar = '*';
            this.certPasswordTextBox.Size = new System.Drawing.Size(373, 25);
            this.certPasswordTextBox.TabIndex = 87;
            // 
            // noPasswordRB
            // 
            this.noPasswordRB.AutoSize = true;
            this.noPasswordRB.Font = new Font("Segoe UI", 9.75F);
            this.noPasswordRB.Location = new Point(45, 147);
            this.noPasswordRB.Name = "noPasswordRB";
            this.noPasswordRB.Size = new Size(263, 21);
            this.noPasswordRB.TabIndex = 86;
            this.noPasswordRB.Text = "My certificate does not have a password";
            this.noPasswordRB.UseVisualStyleBackColor = true;
            // 
            // enterPasswordRB
            // 
            this.enterPasswordRB.AutoSize = true;
            this.enterPasswordRB.Checked = true;
            this.enterPasswordRB.Font = new Font("Segoe UI", 9.75F);
            this.enterPasswordRB.Location = new Point(45, 84);
            this.enterPasswordRB.Name = "enterPasswordRB";
            this.enterPasswordRB.Size = new Size(286, 21);
            this.enterPasswordRB.TabIndex = 85;
            this.enterPasswordRB.TabStop = true;
            this.enterPasswordRB.Text = "Enter the password to unlock your certificate";
            this.enterPasswordRB.UseVisualStyleBackColor = true;
            this.enterPasswordRB.CheckedChanged += new EventHandler(this.enterPasswordRB_CheckedChanged);
            // 
            // browserButton
            // 
            this.browserButton.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.browserButton.Location = new Point(521, 40);
            this.browserButton.Name = "browserButton";
            this.browserButton.Size = new Size(75, 25);
            this.browserButton.TabIndex = 84;
            this.browserButton.Text = "Browse...";
            this.browserButton.UseVisualStyleBackColor = true;
            this.browserButton.Click += new EventHandler(this.browserButton_Click);
            // 
            // securityCertificateLocationTextBox
            // 
            this.securityCertificateLocationTextBox.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.securityCertificateLocationTextBox.Location = new Point(45, 40);
            this.securityCertificateLocationTextBox.Name = "securityCertificateLocationTextBox";
            this.securityCertificateLocationTextBox.Size = new Size(457, 25);
            this.securityCertificateLocationTextBox.TabIndex = 83;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label16.Location = new Point(26, 8);
            this.label16.Name = "label16";
            this.label16.Size = new Size(257, 17);
            this.label16.TabIndex = 82;
            this.label16.Text = "Type the location of the security certificate:";
            // 
            // enableIntelAuthenticateCheckBox
            // 
            this.enableIntelAuthenticateCheckBox.AutoSize = true;
            this.enableIntelAuthenticateCheckBox.Checked = true;
            this.enableIntelAuthenticateCheckBox.CheckState = CheckState.Checked;
            this.enableIntelAuthenticateCheckBox.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            this.enableIntelAuthenticateCheckBox.Location = new Point(65, 220);
            this.enableIntelAuthenticateCheckBox.Name = "enableIntelAuthenticateCheckBox";
            this.enableIntelAuthenticateCheckBox.Size = new Size(223, 25);
            this.enableIntelAuthenticateCheckBox.TabIndex = 82;
            this.enableIntelAuthenticateCheckBox.Text = "Enable Intel Authenticate";
            this.enableIntelAuthenticateCheckBox.UseVisualStyleBackColor = true;
            this.enableIntelAuthenticateCheckBox.CheckedChanged += new EventHandler(this.enableIntelAuthenticateCheckBox_CheckedChanged);
            // 
            // IAPreviousButton
            // 
            this.IAPreviousButton.BackColor = SystemColors.ControlLight;
            this.IAPreviousButton.FlatAppearance.BorderSize = 0;
            this.IAPreviousButton.FlatStyle = FlatStyle.Flat;
            this.IAPreviousButton.Font = new System.Drawing.Font("Segoe UI", 11.25F, FontStyle.Bold);
            this.IAPreviousButton.ForeColor = Color.Black;
            this.IAPreviousButton.Location = new Point(527, 508);
            this.IAPreviousButton.Name = "IAPreviousButton";
            this.IAPreviousButton.Size = new Size(92, 27);
            this.IAPreviousButton.TabIndex = 74;
            this.IAPreviousButton.Text = "Previous";
            this.IAPreviousButton.UseVisualStyleBackColor = false;
            this.IAPreviousButton.Click += new EventHandler(this.IAPreviousButton_Click);
            // 
            // IANextButton
            // 
            this.IANextButton.BackColor = Color.CornflowerBlue;
            this.IANextButton.FlatAppearance.BorderSize = 0;
            this.IANextButton.FlatStyle = FlatStyle.Flat;
            this.IANextButton.Font = new System.Drawing.Font("Segoe UI", 11.25F, FontStyle.Bold);
            this.IANextButton.ForeColor = SystemColors.HighlightText;
            this.IANextButton.Location = new Point(627, 508);
            this.IANextButton.Name = "IANextButton";
            this.IANextButton.Size = new Size(92, 27);
            this.IANextButton.TabIndex = 75;
            this.IANextButton.Text = "Next";
            this.IANextButton.UseVisualStyleBackColor = false;
            this.IANextButton.Click += new EventHandler(this.IANextButton_Click);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label4.Location = new System.Drawing.Point(73, 57);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(644, 144);
            this.label4.TabIndex = 68;
            this.label4.Text = resources.GetString("label4.Text");
            // 
            // panel12
            // 
            this.panel12.BackColor = Color.LightGray;
            this.panel12.ForeColor = SystemColors.InactiveBorder;
            this.panel12.Location = new Point(65, 204);
            this.panel12.Margin = new Padding(1);
            this.panel12.Name = "panel12";
            this.panel12.Size = new Size(645, 1);
            this.panel12.TabIndex = 69;
            // 
            // label60
            // 
            this.label60.Font = new Font("Segoe UI Semibold", 18F, FontStyle.Bold);
            this.label60.Location = new Point(68, 16);
            this.label60.Name = "label60";
            this.label60.Size = new Size(315, 31);
            this.label60.TabIndex = 66;
            this.label60.Text = "Intel Authenticate (TM)";
            // 
            // pictureBox7
            // 
            this.pictureBox7.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox7.Image")));
            this.pictureBox7.Location = new Point(22, 13);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new Size(45, 45);
            this.pictureBox7.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox7.TabIndex = 70;
            this.pictureBox7.TabStop = false;
            // 
            // label68
            // 
            this.label68.Font = new Font("Trebuchet MS", 15.75F, FontStyle.Bold);
            this.label68.ForeColor = Color.CornflowerBlue;
            this.label68.Location = new Point(67, 27);
            this.label68.Name = "label68";
            this.label68.Size = new Size(661, 28);
            this.label68.TabIndex = 67;
            this.label68.Text = "__________________________________________________________";
            // 
            // logonPolicyCredentialsTabPage
            // 
            this.logonPolicyCredentialsTabPage.Controls.Add(this.flowLayoutPanel1);
            this.logonPolicyCredentialsTabPage.Controls.Add(this.lpAdminRestoreDefaultButton);
            this.logonPolicyCredentialsTabPage.Controls.Add(this.label33);
            this.logonPolicyCredentialsTabPage.Controls.Add(this.lpAdminCancelButton);
            this.logonPolicyCredentialsTabPage.Controls.Add(this.panel24);
            this.logonPolicyCredentialsTabPage.Controls.Add(this.lpcPrevButton);
            this.logonPolicyCredentialsTabPage.Controls.Add(this.lpcNextButton);
            this.logonPolicyCredentialsTabPage.Controls.Add(this.lpAdminAddButton);
            this.logonPolicyCredentialsTabPage.Controls.Add(this.lpAdminAddLabel);
            this.logonPolicyCredentialsTabPage.Controls.Add(this.logonAdminAuxiliaryCredComboBox);
            this.logonPolicyCredentialsTabPage.Controls.Add(this.logonAdminPrimaryCredComboBox);
            this.logonPolicyCredentialsTabPage.Controls.Add(this.lpAdminAddCredentialButton);
            this.logonPolicyCredentialsTabPage.Controls.Add(this.label21);
            this.logonPolicyCredentialsTabPage.Controls.Add(this.label17);
            this.logonPolicyCredentialsTabPage.Controls.Add(this.pictureBox4);
            this.logonPolicyCredentialsTabPage.Controls.Add(this.label18);
            this.logonPolicyCredentialsTabPage.Location = new System.Drawing.Point(4, 30);
            this.logonPolicyCredentialsTabPage.Name = "logonPolicyCredentialsTabPage";
            this.logonPolicyCredentialsTabPage.SearchMap = ((Dictionary<object, List<string>>)(resources.GetObject("logonPolicyCredentialsTabPage.SearchMap")));
            this.logonPolicyCredentialsTabPage.Size = new System.Drawing.Size(733, 542);
            this.logonPolicyCredentialsTabPage.TabIndex = 6;
            this.logonPolicyCredentialsTabPage.Text = "Windows Logon Policy";
            this.logonPolicyCredentialsTabPage.UseVisualStyleBackColor = true;
            this.logonPolicyCredentialsTabPage.Click += new System.EventHandler(this.logonPolicyCredentialsTabPage_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.BackColor = Color.White;
            this.flowLayoutPanel1.Location = new Point(57, 154);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(652, 228);
            this.flowLayoutPanel1.TabIndex = 18;
            // 
            // lpAdminRestoreDefaultButton
            // 
            this.lpAdminRestoreDefaultButton.BackColor = Color.CornflowerBlue;
            this.lpAdminRestoreDefaultButton.FlatStyle = FlatStyle.Flat;
            this.lpAdminRestoreDefaultButton.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lpAdminRestoreDefaultButton.ForeColor = SystemColors.ButtonHighlight;
            this.lpAdminRestoreDefaultButton.Location = new Point(588, 415);
            this.lpAdminRestoreDefaultButton.Name = "lpAdminRestoreDefaultButton";
            this.lpAdminRestoreDefaultButton.Size = new Size(121, 28);
            this.lpAdminRestoreDefaultButton.TabIndex = 11;
            this.lpAdminRestoreDefaultButton.Text = "RESTORE DEFAULT";
            this.lpAdminRestoreDefaultButton.UseVisualStyleBackColor = false;
            this.lpAdminRestoreDefaultButton.Click += new EventHandler(this.lpAdminRestoreDefaultButton_Click);
            // 
            // label33
            // 
            this.label33.Font = new Font("Segoe UI", 9.75F);
            this.label33.Location = new Point(78, 56);
            this.label33.Name = "label33";
            this.label33.Size = new Size(647, 43);
            this.label33.TabIndex = 2;
            this.label33.Text = "You can configure logon policies for users of this computer. Logon policies set he" +
    "re govern the credentials required for users to log on to Windows.";
            // 
            // lpAdminCancelButton
            // 
            this.lpAdminCancelButton.BackColor = SystemColors.ControlLight;
            this.lpAdminCancelButton.FlatAppearance.BorderSize = 0;
            this.lpAdminCancelButton.FlatStyle = FlatStyle.Flat;
            this.lpAdminCancelButton.Font = new Font("Segoe UI", 9.75F);
            this.lpAdminCancelButton.ForeColor = Color.Black;
            this.lpAdminCancelButton.Location = new Point(372, 479);
            this.lpAdminCancelButton.Name = "lpAdminCancelButton";
            this.lpAdminCancelButton.Size = new Size(67, 25);
            this.lpAdminCancelButton.TabIndex = 10;
            this.lpAdminCancelButton.Text = "CANCEL";
            this.lpAdminCancelButton.UseVisualStyleBackColor = false;
            this.lpAdminCancelButton.Visible = false;
            this.lpAdminCancelButton.Click += new EventHandler(this.lpAdminCancelButton_Click);
            // 
            // panel24
            // 
            this.panel24.BackColor = Color.LightGray;
            this.panel24.ForeColor = SystemColors.InactiveBorder;
            this.panel24.Location = new Point(72, 106);
            this.panel24.Margin = new Padding(1);
            this.panel24.Name = "panel24";
            this.panel24.Size = new Size(645, 1);
            this.panel24.TabIndex = 3;
            // 
            // lpcPrevButton
            // 
            this.lpcPrevButton.BackColor = SystemColors.ControlLight;
            this.lpcPrevButton.FlatAppearance.BorderSize = 0;
            this.lpcPrevButton.FlatStyle = FlatStyle.Flat;
            this.lpcPrevButton.Font = new System.Drawing.Font("Segoe UI", 11.25F, FontStyle.Bold);
            this.lpcPrevButton.ForeColor = Color.Black;
            this.lpcPrevButton.Location = new Point(527, 510);
            this.lpcPrevButton.Name = "lpcPrevButton";
            this.lpcPrevButton.Size = new Size(92, 27);
            this.lpcPrevButton.TabIndex = 12;
            this.lpcPrevButton.Text = "Previous";
            this.lpcPrevButton.UseVisualStyleBackColor = false;
            this.lpcPrevButton.Click += new EventHandler(this.lpcPrevButton_Click);
            // 
            // lpcNextButton
            // 
            this.lpcNextButton.BackColor = Color.CornflowerBlue;
            this.lpcNextButton.FlatAppearance.BorderSize = 0;
            this.lpcNextButton.FlatStyle = FlatStyle.Flat;
            this.lpcNextButton.Font = new System.Drawing.Font("Segoe UI", 11.25F, FontStyle.Bold);
            this.lpcNextButton.ForeColor = SystemColors.HighlightText;
            this.lpcNextButton.Location = new Point(627, 510);
            this.lpcNextButton.Name = "lpcNextButton";
            this.lpcNextButton.Size = new Size(92, 27);
            this.lpcNextButton.TabIndex = 13;
            this.lpcNextButton.Text = "Next";
            this.lpcNextButton.UseVisualStyleBackColor = false;
            this.lpcNextButton.Click += new EventHandler(this.lpcNextButton_Click);
            // 
            // lpAdminAddButton
            // 
            this.lpAdminAddButton.BackColor = Color.CornflowerBlue;
            this.lpAdminAddButton.FlatAppearance.BorderSize = 0;
            this.lpAdminAddButton.FlatStyle = FlatStyle.Flat;
            this.lpAdminAddButton.Font = new Font("Segoe UI", 9.75F);
            this.lpAdminAddButton.ForeColor = SystemColors.ButtonHighlight;
            this.lpAdminAddButton.Location = new Point(294, 479);
            this.lpAdminAddButton.Name = "lpAdminAddButton";
            this.lpAdminAddButton.Size = new Size(67, 25);
            this.lpAdminAddButton.TabIndex = 9;
            this.lpAdminAddButton.Text = "ADD";
            this.lpAdminAddButton.UseVisualStyleBackColor = false;
            this.lpAdminAddButton.Visible = false;
            this.lpAdminAddButton.Click += new EventHandler(this.lpAdminAddButton_Click);
            // 
            // lpAdminAddLabel
            // 
            this.lpAdminAddLabel.AutoSize = true;
            this.lpAdminAddLabel.Location = new Point(246, 448);
            this.lpAdminAddLabel.Name = "lpAdminAddLabel";
            this.lpAdminAddLabel.Size = new Size(21, 21);
            this.lpAdminAddLabel.TabIndex = 7;
            this.lpAdminAddLabel.Text = "+";
            this.lpAdminAddLabel.Visible = false;
            // 
            // logonAdminAuxiliaryCredComboBox
            // 
            this.logonAdminAuxiliaryCredComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.logonAdminAuxiliaryCredComboBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.logonAdminAuxiliaryCredComboBox.FormattingEnabled = true;
            this.logonAdminAuxiliaryCredComboBox.Location = new Point(271, 448);
            this.logonAdminAuxiliaryCredComboBox.Name = "logonAdminAuxiliaryCredComboBox";
            this.logonAdminAuxiliaryCredComboBox.Size = new Size(169, 23);
            this.logonAdminAuxiliaryCredComboBox.TabIndex = 8;
            this.logonAdminAuxiliaryCredComboBox.Visible = false;
            this.logonAdminAuxiliaryCredComboBox.SelectedIndexChanged += new EventHandler(this.logonAdminAuxiliaryCredComboBox_SelectedIndexChanged);
            this.logonAdminAuxiliaryCredComboBox.Click += new EventHandler(this.logonAdminAuxiliaryCredComboBox_Click);
            // 
            // logonAdminPrimaryCredComboBox
            // 
            this.logonAdminPrimaryCredComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.logonAdminPrimaryCredComboBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.logonAdminPrimaryCredComboBox.FormattingEnabled = true;
            this.logonAdminPrimaryCredComboBox.Location = new Point(72, 448);
            this.logonAdminPrimaryCredComboBox.Name = "logonAdminPrimaryCredComboBox";
            this.logonAdminPrimaryCredComboBox.Size = new Size(169, 23);
            this.logonAdminPrimaryCredComboBox.TabIndex = 6;
            this.logonAdminPrimaryCredComboBox.Visible = false;
            this.logonAdminPrimaryCredComboBox.SelectedIndexChanged += new EventHandler(this.logonAdminPrimaryCredComboBox_SelectedIndexChanged);
            this.logonAdminPrimaryCredComboBox.SelectionChangeCommitted += new EventHandler(this.logonAdminPrimaryCredComboBox_SelectionChangeCommitted);
            this.logonAdminPrimaryCredComboBox.Click += new EventHandler(this.logonAdminPrimaryCredComboBox_Click);
            // 
            // lpAdminAddCredentialButton
            // 
            this.lpAdminAddCredentialButton.BackColor = Color.CornflowerBlue;
            this.lpAdminAddCredentialButton.FlatStyle = FlatStyle.Flat;
            this.lpAdminAddCredentialButton.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lpAdminAddCredentialButton.ForeColor = SystemColors.ButtonHighlight;
            this.lpAdminAddCredentialButton.Location = new Point(71, 415);
            this.lpAdminAddCredentialButton.Name = "lpAdminAddCredentialButton";
            this.lpAdminAddCredentialButton.Size = new Size(121, 28);
            this.lpAdminAddCredentialButton.TabIndex = 5;
            this.lpAdminAddCredentialButton.Text = "+ ADD CREDENTIAL";
            this.lpAdminAddCredentialButton.UseVisualStyleBackColor = false;
            this.lpAdminAddCredentialButton.Click += new EventHandler(this.lpAdminAddCredentialButton_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold);
            this.label21.Location = new Point(282, 114);
            this.label21.Name = "label21";
            this.label21.Size = new Size(173, 17);
            this.label21.TabIndex = 4;
            this.label21.Text = "Allowed Credential Options";
            // 
            // label17
            // 
            this.label17.Font = new Font("Segoe UI Semibold", 18F, FontStyle.Bold);
            this.label17.Location = new Point(69, 15);
            this.label17.Name = "label17";
            this.label17.Size = new Size(318, 31);
            this.label17.TabIndex = 1;
            this.label17.Text = "Windows Logon Policy";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new Point(22, 13);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new Size(45, 45);
            this.pictureBox4.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 17;
            this.pictureBox4.TabStop = false;
            // 
            // label18
            // 
            this.label18.Font = new Font("Trebuchet MS", 15.75F, FontStyle.Bold);
            this.label18.ForeColor = Color.CornflowerBlue;
            this.label18.Location = new Point(65, 26);
            this.label18.Name = "label18";
            this.label18.Size = new Size(666, 28);
            this.label18.TabIndex = 1;
            this.label18.Text = "__________________________________________________________";
            // 
            // sessionPolicyCredentialsTabPage
            // 
            this.sessionPolicyCredentialsTabPage.Controls.Add(this.flowLayoutPanel2);
            this.sessionPolicyCredentialsTabPage.Controls.Add(this.useLogonPolicyPanel);
            this.sessionPolicyCredentialsTabPage.Controls.Add(this.userLogonPolicyCheckBox);
            this.sessionPolicyCredentialsTabPage.Controls.Add(this.label39);
            this.sessionPolicyCredentialsTabPage.Controls.Add(this.panel25);
            this.sessionPolicyCredentialsTabPage.Controls.Add(this.label22);
            this.sessionPolicyCredentialsTabPage.Controls.Add(this.spcPrevButton);
            this.sessionPolicyCredentialsTabPage.Controls.Add(this.spcNextButton);
            this.sessionPolicyCredentialsTabPage.Controls.Add(this.label61);
            this.sessionPolicyCredentialsTabPage.Controls.Add(this.pictureBox20);
            this.sessionPolicyCredentialsTabPage.Controls.Add(this.label62);
            this.sessionPolicyCredentialsTabPage.Location = new System.Drawing.Point(4, 30);
            this.sessionPolicyCredentialsTabPage.Name = "sessionPolicyCredentialsTabPage";
            this.sessionPolicyCredentialsTabPage.SearchMap = ((Dictionary<object, List<string>>)(resources.GetObject("sessionPolicyCredentialsTabPage.SearchMap")));
            this.sessionPolicyCredentialsTabPage.Size = new System.Drawing.Size(733, 542);
            this.sessionPolicyCredentialsTabPage.TabIndex = 7;
            this.sessionPolicyCredentialsTabPage.Text = "Windows Session Policy";
            this.sessionPolicyCredentialsTabPage.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoScroll = true;
            this.flowLayoutPanel2.Location = new Point(62, 155);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new Size(652, 228);
            this.flowLayoutPanel2.TabIndex = 44;
            // 
            // useLogonPolicyPanel
            // 
            this.useLogonPolicyPanel.Controls.Add(this.spAdminRestoreDefaultButton);
            this.useLogonPolicyPanel.Controls.Add(this.spAdminCancelButton);
            this.useLogonPolicyPanel.Controls.Add(this.spAdminAddButton);
            this.useLogonPolicyPanel.Controls.Add(this.spAdminAddLabel);
            this.useLogonPolicyPanel.Controls.Add(this.spAdminAuxiliaryCredComboBox);
            this.useLogonPolicyPanel.Controls.Add(this.spAdminPrimaryCredComboBox);
            this.useLogonPolicyPanel.Controls.Add(this.spAdminAddCredentialButton);
            this.useLogonPolicyPanel.Location = new Point(22, 413);
            this.useLogonPolicyPanel.Name = "useLogonPolicyPanel";
            this.useLogonPolicyPanel.Size = new Size(703, 91);
            this.useLogonPolicyPanel.TabIndex = 43;
            // 
            // spAdminRestoreDefaultButton
            // 
            this.spAdminRestoreDefaultButton.BackColor = Color.CornflowerBlue;
            this.spAdminRestoreDefaultButton.FlatStyle = FlatStyle.Flat;
            this.spAdminRestoreDefaultButton.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.spAdminRestoreDefaultButton.ForeColor = SystemColors.ButtonHighlight;
            this.spAdminRestoreDefaultButton.Location = new Point(566, 2);
            this.spAdminRestoreDefaultButton.Name = "spAdminRestoreDefaultButton";
            this.spAdminRestoreDefaultButton.Size = new Size(121, 28);
            this.spAdminRestoreDefaultButton.TabIndex = 14;
            this.spAdminRestoreDefaultButton.Text = "RESTORE DEFAULT";
            this.spAdminRestoreDefaultButton.UseVisualStyleBackColor = false;
            this.spAdminRestoreDefaultButton.Click += new EventHandler(this.spAdminRestoreDefaultButton_Click_1);
            // 
            // spAdminCancelButton
            // 
            this.spAdminCancelButton.BackColor = SystemColors.ControlLight;
            this.spAdminCancelButton.FlatAppearance.BorderSize = 0;
            this.spAdminCancelButton.FlatStyle = FlatStyle.Flat;
            this.spAdminCancelButton.Font = new Font("Segoe UI", 9.75F);
            this.spAdminCancelButton.ForeColor = Color.Black;
            this.spAdminCancelButton.Location = new Point(350, 64);
            this.spAdminCancelButton.Name = "spAdminCancelButton";
            this.spAdminCancelButton.Size = new Size(67, 25);
            this.spAdminCancelButton.TabIndex = 13;
            this.spAdminCancelButton.Text = "CANCEL";
            this.spAdminCancelButton.UseVisualStyleBackColor = false;
            this.spAdminCancelButton.Visible = false;
            this.spAdminCancelButton.Click += new EventHandler(this.spAdminCancelButton_Click_1);
            // 
            // spAdminAddButton
            // 
            this.spAdminAddButton.BackColor = Color.CornflowerBlue;
            this.spAdminAddButton.FlatAppearance.BorderSize = 0;
            this.spAdminAddButton.FlatStyle = FlatStyle.Flat;
            this.spAdminAddButton.Font = new Font("Segoe UI", 9.75F);
            this.spAdminAddButton.ForeColor = SystemColors.ButtonHighlight;
            this.spAdminAddButton.Location = new Point(272, 64);
            this.spAdminAddButton.Name = "spAdminAddButton";
            this.spAdminAddButton.Size = new Size(67, 25);
            this.spAdminAddButton.TabIndex = 12;
            this.spAdminAddButton.Text = "ADD";
            this.spAdminAddButton.UseVisualStyleBackColor = false;
            this.spAdminAddButton.Visible = false;
            this.spAdminAddButton.Click += new EventHandler(this.spAdminAddButton_Click_1);
            // 
            // spAdminAddLabel
            // 
            this.spAdminAddLabel.AutoSize = true;
            this.spAdminAddLabel.Location = new Point(224, 35);
            this.spAdminAddLabel.Name = "spAdminAddLabel";
            this.spAdminAddLabel.Size = new Size(21, 21);
            this.spAdminAddLabel.TabIndex = 10;
            this.spAdminAddLabel.Text = "+";
            this.spAdminAddLabel.Visible = false;
            // 
            // spAdminAuxiliaryCredComboBox
            // 
            this.spAdminAuxiliaryCredComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.spAdminAuxiliaryCredComboBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.spAdminAuxiliaryCredComboBox.FormattingEnabled = true;
            this.spAdminAuxiliaryCredComboBox.Location = new Point(248, 35);
            this.spAdminAuxiliaryCredComboBox.Name = "spAdminAuxiliaryCredComboBox";
            this.spAdminAuxiliaryCredComboBox.Size = new Size(169, 23);
            this.spAdminAuxiliaryCredComboBox.TabIndex = 11;
            this.spAdminAuxiliaryCredComboBox.Visible = false;
            this.spAdminAuxiliaryCredComboBox.Click += new EventHandler(this.spAdminAuxiliaryCredComboBox_Click_1);
            // 
            // spAdminPrimaryCredComboBox
            // 
            this.spAdminPrimaryCredComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.spAdminPrimaryCredComboBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.spAdminPrimaryCredComboBox.FormattingEnabled = true;
            this.spAdminPrimaryCredComboBox.Location = new Point(52, 35);
            this.spAdminPrimaryCredComboBox.Name = "spAdminPrimaryCredComboBox";
            this.spAdminPrimaryCredComboBox.Size = new Size(169, 23);
            this.spAdminPrimaryCredComboBox.TabIndex = 9;
            this.spAdminPrimaryCredComboBox.Visible = false;
            this.spAdminPrimaryCredComboBox.Click += new EventHandler(this.spAdminPrimaryCredComboBox_Click_1);
            // 
            // spAdminAddCredentialButton
            // 
            this.spAdminAddCredentialButton.BackColor = Color.CornflowerBlue;
            this.spAdminAddCredentialButton.FlatStyle = FlatStyle.Flat;
            this.spAdminAddCredentialButton.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.spAdminAddCredentialButton.ForeColor = SystemColors.ButtonHighlight;
            this.spAdminAddCredentialButton.Location = new Point(49, 2);
            this.spAdminAddCredentialButton.Name = "spAdminAddCredentialButton";
            this.spAdminAddCredentialButton.Size = new Size(121, 28);
            this.spAdminAddCredentialButton.TabIndex = 8;
            this.spAdminAddCredentialButton.Text = "+ ADD CREDENTIAL";
            this.spAdminAddCredentialButton.UseVisualStyleBackColor = false;
            this.spAdminAddCredentialButton.Click += new EventHandler(this.spAdminAddCredentialButton_Click_1);
            // 
            // userLogonPolicyCheckBox
            // 
            this.userLogonPolicyCheckBox.AutoSize = true;
            this.userLogonPolicyCheckBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            this.userLogonPolicyCheckBox.Location = new Point(71, 115);
            this.userLogonPolicyCheckBox.Name = "userLogonPolicyCheckBox";
            this.userLogonPolicyCheckBox.Size = new Size(130, 21);
            this.userLogonPolicyCheckBox.TabIndex = 41;
            this.userLogonPolicyCheckBox.Text = "Use Logon Policy";
            this.userLogonPolicyCheckBox.UseVisualStyleBackColor = true;
            this.userLogonPolicyCheckBox.CheckedChanged += new EventHandler(this.userLogonPolicyCheckBox_CheckedChanged);
            // 
            // label39
            // 
            this.label39.Font = new Font("Segoe UI", 9.75F);
            this.label39.Location = new Point(74, 54);
            this.label39.Name = "label39";
            this.label39.Size = new Size(635, 43);
            this.label39.TabIndex = 2;
            this.label39.Text = "You can configure session policies for users of this computer.  Session policies " +
    "set here govern the credentials required for a user to verify identity within a" +
    " Windows session. ";
            // 
            // panel25
            // 
            this.panel25.BackColor = Color.LightGray;
            this.panel25.ForeColor = SystemColors.InactiveBorder;
            this.panel25.Location = new Point(73, 107);
            this.panel25.Margin = new Padding(1);
            this.panel25.Name = "panel25";
            this.panel25.Size = new Size(636, 1);
            this.panel25.TabIndex = 3;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold);
            this.label22.Location = new Point(282, 114);
            this.label22.Name = "label22";
            this.label22.Size = new Size(173, 17);
            this.label22.TabIndex = 4;
            this.label22.Text = "Allowed Credential Options";
            // 
            // spcPrevButton
            // 
            this.spcPrevButton.BackColor = SystemColors.ControlLight;
            this.spcPrevButton.FlatAppearance.BorderSize = 0;
            this.spcPrevButton.FlatStyle = FlatStyle.Flat;
            this.spcPrevButton.Font = new System.Drawing.Font("Segoe UI", 11.25F, FontStyle.Bold);
            this.spcPrevButton.ForeColor = Color.Black;
            this.spcPrevButton.Location = new Point(527, 510);
            this.spcPrevButton.Name = "spcPrevButton";
            this.spcPrevButton.Size = new Size(92, 27);
            this.spcPrevButton.TabIndex = 8;
            this.spcPrevButton.Text = "Previous";
            this.spcPrevButton.UseVisualStyleBackColor = false;
            this.spcPrevButton.Click += new EventHandler(this.spcPrevButton_Click);
            // 
            // spcNextButton
            // 
            this.spcNextButton.BackColor = Color.CornflowerBlue;
            this.spcNextButton.FlatAppearance.BorderSize = 0;
            this.spcNextButton.FlatStyle = FlatStyle.Flat;
            this.spcNextButton.Font = new System.Drawing.Font("Segoe UI", 11.25F, FontStyle.Bold);
            this.spcNextButton.ForeColor = SystemColors.HighlightText;
            this.spcNextButton.Location = new Point(627, 510);
            this.spcNextButton.Name = "spcNextButton";
            this.spcNextButton.Size = new Size(92, 27);
            this.spcNextButton.TabIndex = 9;
            this.spcNextButton.Text = "Next";
            this.spcNextButton.UseVisualStyleBackColor = false;
            this.spcNextButton.Click += new EventHandler(this.spcNextButton_Click);
            // 
            // label61
            // 
            this.label61.Font = new Font("Segoe UI Semibold", 18F, FontStyle.Bold);
            this.label61.Location = new Point(68, 16);
            this.label61.Name = "label61";
            this.label61.Size = new Size(333, 31);
            this.label61.TabIndex = 0;
            this.label61.Text = "Session Policy Credentials";
            // 
            // pictureBox20
            // 
            this.pictureBox20.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox20.Image")));
            this.pictureBox20.Location = new Point(22, 13);
            this.pictureBox20.Name = "pictureBox20";
            this.pictureBox20.Size = new Size(45, 45);
            this.pictureBox20.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox20.TabIndex = 40;
            this.pictureBox20.TabStop = false;
            // 
            // label62
            // 
            this.label62.Font = new Font("Trebuchet MS", 15.75F, FontStyle.Bold);
            this.label62.ForeColor = Color.CornflowerBlue;
            this.label62.Location = new Point(66, 26);
            this.label62.Name = "label62";
            this.label62.Size = new Size(655, 28);
            this.label62.TabIndex = 1;
            this.label62.Text = "__________________________________________________________";
            // 
            // credentialOptionsTabPage
            // 
            this.credentialOptionsTabPage.Controls.Add(this.pinMaxPanel);
            this.credentialOptionsTabPage.Controls.Add(this.maxNumFingerPrintComboBox);
            this.credentialOptionsTabPage.Controls.Add(this.label11);
            this.credentialOptionsTabPage.Controls.Add(this.label41);
            this.credentialOptionsTabPage.Controls.Add(this.panel17);
            this.credentialOptionsTabPage.Controls.Add(this.pinOptionLabel2);
            this.credentialOptionsTabPage.Controls.Add(this.label79);
            this.credentialOptionsTabPage.Controls.Add(this.label78);
            this.credentialOptionsTabPage.Controls.Add(this.label35);
            this.credentialOptionsTabPage.Controls.Add(this.credOptionsPreviousButton);
            this.credentialOptionsTabPage.Controls.Add(this.credOptionsNextButton);
            this.credentialOptionsTabPage.Controls.Add(this.pinMinComboBox);
            this.credentialOptionsTabPage.Controls.Add(this.label44);
            this.credentialOptionsTabPage.Controls.Add(this.label43);
            this.credentialOptionsTabPage.Controls.Add(this.lockPCWhenSmartCardRemovedCheckBox);
            this.credentialOptionsTabPage.Controls.Add(this.fingerprintDescNextLabel);
            this.credentialOptionsTabPage.Controls.Add(this.fingerprintDescLabel);
            this.credentialOptionsTabPage.Controls.Add(this.workingSystemTrackBar);
            this.credentialOptionsTabPage.Controls.Add(this.label40);
            this.credentialOptionsTabPage.Controls.Add(this.minNumFingerPrintComboBox);
            this.credentialOptionsTabPage.Controls.Add(this.maximFingerPrintDescLabel);
            this.credentialOptionsTabPage.Controls.Add(this.fingerprintOptionCheckBox);
            this.credentialOptionsTabPage.Controls.Add(this.pinOptionLabel1);
            this.credentialOptionsTabPage.Controls.Add(this.label37);
            this.credentialOptionsTabPage.Controls.Add(this.label36);
            this.credentialOptionsTabPage.Controls.Add(this.pictureBox13);
            this.credentialOptionsTabPage.Controls.Add(this.pictureBox12);
            this.credentialOptionsTabPage.Controls.Add(this.pictureBox11);
            this.credentialOptionsTabPage.Controls.Add(this.label32);
            this.credentialOptionsTabPage.Controls.Add(this.pictureBox10);
            this.credentialOptionsTabPage.Controls.Add(this.label34);
            this.credentialOptionsTabPage.Location = new System.Drawing.Point(4, 30);
            this.credentialOptionsTabPage.Name = "credentialOptionsTabPage";
            this.credentialOptionsTabPage.SearchMap = ((Dictionary<object, List<string>>)(resources.GetObject("credentialOptionsTabPage.SearchMap")));
            this.credentialOptionsTabPage.Size = new System.Drawing.Size(733, 542);
            this.credentialOptionsTabPage.TabIndex = 8;
            this.credentialOptionsTabPage.Text = "Advanced Options";
            this.credentialOptionsTabPage.UseVisualStyleBackColor = true;
            // 
            // pinMaxPanel
            // 
            this.pinMaxPanel.Controls.Add(this.pinMaxComboBox);
            this.pinMaxPanel.Controls.Add(this.label45);
            this.pinMaxPanel.Location = new Point(483, 329);
            this.pinMaxPanel.Name = "pinMaxPanel";
            this.pinMaxPanel.Size = new Size(145, 89);
            this.pinMaxPanel.TabIndex = 29;
            this.pinMaxPanel.Visible = false;
            // 
            // pinMaxComboBox
            // 
            this.pinMaxComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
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
            this.pinMaxComboBox.Location = new Point(71, 34);
            this.pinMaxComboBox.Name = "pinMaxComboBox";
            this.pinMaxComboBox.Size = new Size(54, 29);
            this.pinMaxComboBox.TabIndex = 25;
            this.pinMaxComboBox.SelectionChangeCommitted += new EventHandler(this.pinMaxComboBox_SelectionChangeCommitted);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new Font("Segoe UI", 9.75F);
            this.label45.Location = new Point(34, 41);
            this.label45.Name = "label45";
            this.label45.Size = new Size(33, 17);
            this.label45.TabIndex = 24;
            this.label45.Text = "Max";
            // 
            // maxNumFingerPrintComboBox
            // 
            this.maxNumFingerPrintComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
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
            this.maxNumFingerPrintComboBox.Location = new Point(651, 156);
            this.maxNumFingerPrintComboBox.Name = "maxNumFingerPrintComboBox";
            this.maxNumFingerPrintComboBox.Size = new Size(54, 29);
            this.maxNumFingerPrintComboBox.TabIndex = 10;
            this.maxNumFingerPrintComboBox.SelectionChangeCommitted += new EventHandler(this.maxNumFingerPrintComboBox_SelectionChangeCommitted);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold);
            this.label11.Location = new Point(429, 162);
            this.label11.Name = "label11";
            this.label11.Size = new Size(216, 17);
            this.label11.TabIndex = 9;
            this.label11.Text = "Maximum number of fingerprints";
            // 
            // label41
            // 
            this.label41.Font = new Font("Segoe UI", 9.75F);
            this.label41.Location = new Point(73, 54);
            this.label41.Name = "label41";
            this.label41.Size = new Size(635, 25);
            this.label41.TabIndex = 2;
            this.label41.Text = "Manage various parameters associated with credentials such as a fingerprint, smar" +
    "t card, and PIN.";
            // 
            // panel17
            // 
            this.panel17.BackColor = Color.LightGray;
            this.panel17.ForeColor = SystemColors.InactiveBorder;
            this.panel17.Location = new Point(72, 90);
            this.panel17.Margin = new Padding(1);
            this.panel17.Name = "panel17";
            this.panel17.Size = new Size(645, 1);
            this.panel17.TabIndex = 3;
            // 
            // pinOptionLabel2
            // 
            this.pinOptionLabel2.Font = new Font("Segoe UI", 8.25F);
            this.pinOptionLabel2.Location = new Point(82, 387);
            this.pinOptionLabel2.Name = "pinOptionLabel2";
            this.pinOptionLabel2.Size = new Size(267, 31);
            this.pinOptionLabel2.TabIndex = 21;
            this.pinOptionLabel2.Text = "Set the minimum number of characters that a user is allowed";
            // 
            // label79
            // 
            this.label79.Font = new Font("Segoe UI", 8.25F);
            this.label79.Location = new Point(80, 302);
            this.label79.Name = "label79";
            this.label79.Size = new Size(283, 31);
            this.label79.TabIndex = 18;
            this.label79.Text = "Enables auto-locking the PC if the Smart Card is removed";
            // 
            // label78
            // 
            this.label78.Font = new Font("Segoe UI", 8.25F);
            this.label78.Location = new Point(82, 218);
            this.label78.Name = "label78";
            this.label78.Size = new Size(249, 31);
            this.label78.TabIndex = 12;
            this.label78.Text = "Adjust the sensitivity used by the fingerprint reader when you swipe your finger";
            // 
            // label35
            // 
            this.label35.Font = new Font("Segoe UI", 8.25F);
            this.label35.Location = new Point(80, 148);
            this.label35.Name = "label35";
            this.label35.Size = new Size(309, 31);
            this.label35.TabIndex = 6;
            this.label35.Text = "Choose the minimum and maximum number of fingerprints that a user is allowed to e" +
    "nroll";
            // 
            // credOptionsPreviousButton
            // 
            this.credOptionsPreviousButton.BackColor = SystemColors.ControlLight;
            this.credOptionsPreviousButton.FlatAppearance.BorderSize = 0;
            this.credOptionsPreviousButton.FlatStyle = FlatStyle.Flat;
            this.credOptionsPreviousButton.Font = new System.Drawing.Font("Segoe UI", 11.25F, FontStyle.Bold);
            this.credOptionsPreviousButton.ForeColor = Color.Black;
            this.credOptionsPreviousButton.Location = new Point(527, 510);
            this.credOptionsPreviousButton.Name = "credOptionsPreviousButton";
            this.credOptionsPreviousButton.Size = new Size(92, 27);
            this.credOptionsPreviousButton.TabIndex = 26;
            this.credOptionsPreviousButton.Text = "Previous";
            this.credOptionsPreviousButton.UseVisualStyleBackColor = false;
            this.credOptionsPreviousButton.Click += new EventHandler(this.credOptionsPreviousButton_Click);
            // 
            // credOptionsNextButton
            // 
            this.credOptionsNextButton.BackColor = Color.CornflowerBlue;
            this.credOptionsNextButton.FlatAppearance.BorderSize = 0;
            this.credOptionsNextButton.FlatStyle = FlatStyle.Flat;
            this.credOptionsNextButton.Font = new System.Drawing.Font("Segoe UI", 11.25F, FontStyle.Bold);
            this.credOptionsNextButton.ForeColor = SystemColors.HighlightText;
            this.credOptionsNextButton.Location = new Point(627, 510);
            this.credOptionsNextButton.Name = "credOptionsNextButton";
            this.credOptionsNextButton.Size = new Size(92, 27);
            this.credOptionsNextButton.TabIndex = 27;
            this.credOptionsNextButton.Text = "Next";
            this.credOptionsNextButton.UseVisualStyleBackColor = false;
            this.credOptionsNextButton.Click += new EventHandler(this.credOptionsNextButton_Click);
            // 
            // pinMinComboBox
            // 
            this.pinMinComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.pinMinComboBox.FormattingEnabled = true;
            this.pinMinComboBox.Items.AddRange(new object[] {
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.pinMinComboBox.Location = new Point(394, 365);
            this.pinMinComboBox.Name = "pinMinComboBox";
            this.pinMinComboBox.Size = new Size(54, 29);
            this.pinMinComboBox.TabIndex = 23;
            this.pinMinComboBox.SelectionChangeCommitted += new EventHandler(this.pinMinComboBox_SelectionChangeCommitted);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new Font("Segoe UI", 9.75F);
            this.label44.Location = new Point(358, 370);
            this.label44.Name = "label44";
            this.label44.Size = new Size(30, 17);
            this.label44.TabIndex = 22;
            this.label44.Text = "Min";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold);
            this.label43.Location = new Point(82, 369);
            this.label43.Name = "label43";
            this.label43.Size = new Size(149, 17);
            this.label43.TabIndex = 20;
            this.label43.Text = "Set allowed PIN length";
            // 
            // lockPCWhenSmartCardRemovedCheckBox
            // 
            this.lockPCWhenSmartCardRemovedCheckBox.AutoSize = true;
            this.lockPCWhenSmartCardRemovedCheckBox.CheckAlign = ContentAlignment.MiddleRight;
            this.lockPCWhenSmartCardRemovedCheckBox.Checked = true;
            this.lockPCWhenSmartCardRemovedCheckBox.CheckState = CheckState.Checked;
            this.lockPCWhenSmartCardRemovedCheckBox.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold);
            this.lockPCWhenSmartCardRemovedCheckBox.Location = new Point(78, 283);
            this.lockPCWhenSmartCardRemovedCheckBox.Name = "lockPCWhenSmartCardRemovedCheckBox";
            this.lockPCWhenSmartCardRemovedCheckBox.Size = new Size(317, 21);
            this.lockPCWhenSmartCardRemovedCheckBox.TabIndex = 17;
            this.lockPCWhenSmartCardRemovedCheckBox.Text = "Lock PC when smart card is removed                ";
            this.lockPCWhenSmartCardRemovedCheckBox.TextAlign = ContentAlignment.MiddleCenter;
            this.lockPCWhenSmartCardRemovedCheckBox.UseVisualStyleBackColor = true;
            // 
            // fingerprintDescNextLabel
            // 
            this.fingerprintDescNextLabel.Font = new Font("Segoe UI", 8.25F);
            this.fingerprintDescNextLabel.Location = new Point(544, 231);
            this.fingerprintDescNextLabel.Name = "fingerprintDescNextLabel";
            this.fingerprintDescNextLabel.Size = new Size(152, 35);
            this.fingerprintDescNextLabel.TabIndex = 15;
            this.fingerprintDescNextLabel.Text = "• False acceptance rate is 1 out of 10,000 users";
            // 
            // fingerprintDescLabel
            // 
            this.fingerprintDescLabel.Font = new Font("Segoe UI", 8.25F);
            this.fingerprintDescLabel.Location = new Point(544, 196);
            this.fingerprintDescLabel.Name = "fingerprintDescLabel";
            this.fingerprintDescLabel.Size = new Size(152, 35);
            this.fingerprintDescLabel.TabIndex = 14;
            this.fingerprintDescLabel.Text = "• Balances security needs with user convenience";
            // 
            // workingSystemTrackBar
            // 
            this.workingSystemTrackBar.BackColor = Color.White;
            this.workingSystemTrackBar.LargeChange = 1;
            this.workingSystemTrackBar.Location = new Point(334, 202);
            this.workingSystemTrackBar.Margin = new Padding(0);
            this.workingSystemTrackBar.Maximum = 2;
            this.workingSystemTrackBar.Name = "workingSystemTrackBar";
            this.workingSystemTrackBar.Size = new Size(207, 45);
            this.workingSystemTrackBar.TabIndex = 13;
            this.workingSystemTrackBar.Value = 1;
            this.workingSystemTrackBar.ValueChanged += new EventHandler(this.workingSystemTrackBar_ValueChanged);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold);
            this.label40.Location = new Point(81, 200);
            this.label40.Name = "label40";
            this.label40.Size = new Size(214, 17);
            this.label40.TabIndex = 11;
            this.label40.Text = "Fingerprints recognition accuracy";
            // 
            // minNumFingerPrintComboBox
            // 
            this.minNumFingerPrintComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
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
            this.minNumFingerPrintComboBox.Location = new Point(651, 116);
            this.minNumFingerPrintComboBox.Name = "minNumFingerPrintComboBox";
            this.minNumFingerPrintComboBox.Size = new Size(54, 29);
            this.minNumFingerPrintComboBox.TabIndex = 8;
            this.minNumFingerPrintComboBox.SelectionChangeCommitted += new EventHandler(this.minNumFingerPrintComboBox_SelectionChangeCommitted);
            // 
            // maximFingerPrintDescLabel
            // 
            this.maximFingerPrintDescLabel.AutoSize = true;
            this.maximFingerPrintDescLabel.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold);
            this.maximFingerPrintDescLabel.Location = new Point(429, 122);
            this.maximFingerPrintDescLabel.Name = "maximFingerPrintDescLabel";
            this.maximFingerPrintDescLabel.Size = new Size(214, 17);
            this.maximFingerPrintDescLabel.TabIndex = 7;
            this.maximFingerPrintDescLabel.Text = "Minimum number of fingerprints";
            // 
            // fingerprintOptionCheckBox
            // 
            this.fingerprintOptionCheckBox.AutoSize = true;
            this.fingerprintOptionCheckBox.CheckAlign = ContentAlignment.MiddleRight;
            this.fingerprintOptionCheckBox.Checked = true;
            this.fingerprintOptionCheckBox.CheckState = CheckState.Checked;
            this.fingerprintOptionCheckBox.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold);
            this.fingerprintOptionCheckBox.Location = new Point(78, 128);
            this.fingerprintOptionCheckBox.Name = "fingerprintOptionCheckBox";
            this.fingerprintOptionCheckBox.Size = new Size(325, 21);
            this.fingerprintOptionCheckBox.TabIndex = 5;
            this.fingerprintOptionCheckBox.Text = "Force number of fingerprints to be enrolled       ";
            this.fingerprintOptionCheckBox.TextAlign = ContentAlignment.MiddleCenter;
            this.fingerprintOptionCheckBox.UseVisualStyleBackColor = true;
            this.fingerprintOptionCheckBox.CheckedChanged += new EventHandler(this.fingerprintOptionCheckBox_CheckedChanged);
            // 
            // pinOptionLabel1
            // 
            this.pinOptionLabel1.AutoSize = true;
            this.pinOptionLabel1.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            this.pinOptionLabel1.Location = new Point(68, 342);
            this.pinOptionLabel1.Name = "pinOptionLabel1";
            this.pinOptionLabel1.Size = new Size(102, 21);
            this.pinOptionLabel1.TabIndex = 19;
            this.pinOptionLabel1.Text = "PIN Options";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            this.label37.Location = new Point(68, 257);
            this.label37.Name = "label37";
            this.label37.Size = new Size(158, 21);
            this.label37.TabIndex = 16;
            this.label37.Text = "Smart Card Options";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            this.label36.Location = new Point(68, 103);
            this.label36.Name = "label36";
            this.label36.Size = new Size(159, 21);
            this.label36.TabIndex = 4;
            this.label36.Text = "Fingerprint Options";
            // 
            // pictureBox13
            // 
            this.pictureBox13.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox13.Image")));
            this.pictureBox13.Location = new Point(20, 341);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new Size(45, 45);
            this.pictureBox13.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox13.TabIndex = 28;
            this.pictureBox13.TabStop = false;
            // 
            // pictureBox12
            // 
            this.pictureBox12.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox12.Image")));
            this.pictureBox12.Location = new Point(20, 255);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new Size(45, 45);
            this.pictureBox12.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox12.TabIndex = 27;
            this.pictureBox12.TabStop = false;
            // 
            // pictureBox11
            // 
            this.pictureBox11.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox11.Image")));
            this.pictureBox11.Location = new Point(20, 100);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new Size(45, 45);
            this.pictureBox11.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox11.TabIndex = 26;
            this.pictureBox11.TabStop = false;
            // 
            // label32
            // 
            this.label32.Font = new Font("Segoe UI Semibold", 18F, FontStyle.Bold);
            this.label32.Location = new Point(67, 16);
            this.label32.Name = "label32";
            this.label32.Size = new Size(274, 31);
            this.label32.TabIndex = 0;
            this.label32.Text = "Advanced Options";
            // 
            // pictureBox10
            // 
            this.pictureBox10.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox10.Image")));
            this.pictureBox10.Location = new Point(22, 13);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new Size(45, 45);
            this.pictureBox10.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox10.TabIndex = 21;
            this.pictureBox10.TabStop = false;
            // 
            // label34
            // 
            this.label34.Font = new Font("Trebuchet MS", 15.75F, FontStyle.Bold);
            this.label34.ForeColor = Color.CornflowerBlue;
            this.label34.Location = new Point(65, 26);
            this.label34.Name = "label34";
            this.label34.Size = new Size(665, 28);
            this.label34.TabIndex = 1;
            this.label34.Text = "__________________________________________________________";
            // 
            // deviceAccessMgrHardwareTabPage
            // 
            this.deviceAccessMgrHardwareTabPage.Controls.Add(this.panel5);
            this.deviceAccessMgrHardwareTabPage.Controls.Add(this.label50);
            this.deviceAccessMgrHardwareTabPage.Controls.Add(this.panel27);
            this.deviceAccessMgrHardwareTabPage.Controls.Add(this.damHardwarePrevButton);
            this.deviceAccessMgrHardwareTabPage.Controls.Add(this.damHardwareNextButton);
            this.deviceAccessMgrHardwareTabPage.Controls.Add(this.label64);
            this.deviceAccessMgrHardwareTabPage.Controls.Add(this.label49);
            this.deviceAccessMgrHardwareTabPage.Controls.Add(this.label48);
            this.deviceAccessMgrHardwareTabPage.Controls.Add(this.label26);
            this.deviceAccessMgrHardwareTabPage.Controls.Add(this.pictureBox5);
            this.deviceAccessMgrHardwareTabPage.Controls.Add(this.label47);
            this.deviceAccessMgrHardwareTabPage.Location = new System.Drawing.Point(4, 30);
            this.deviceAccessMgrHardwareTabPage.Name = "deviceAccessMgrHardwareTabPage";
            this.deviceAccessMgrHardwareTabPage.SearchMap = ((Dictionary<object, List<string>>)(resources.GetObject("deviceAccessMgrHardwareTabPage.SearchMap")));
            this.deviceAccessMgrHardwareTabPage.Size = new System.Drawing.Size(733, 542);
            this.deviceAccessMgrHardwareTabPage.TabIndex = 9;
            this.deviceAccessMgrHardwareTabPage.Text = "Hardware";
            this.deviceAccessMgrHardwareTabPage.UseVisualStyleBackColor = true;
            this.deviceAccessMgrHardwareTabPage.Click += new System.EventHandler(this.deviceAccessMgrHardwareTabPage_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label46);
            this.panel5.Controls.Add(this.panel32);
            this.panel5.Controls.Add(this.usbUserCheckBox);
            this.panel5.Controls.Add(this.usbAdminCheckBox);
            this.panel5.Controls.Add(this.label54);
            this.panel5.Controls.Add(this.panel33);
            this.panel5.Controls.Add(this.videoUserCheckBox);
            this.panel5.Controls.Add(this.videoAdminCheckBox);
            this.panel5.Controls.Add(this.label71);
            this.panel5.Controls.Add(this.panel34);
            this.panel5.Controls.Add(this.softwareDeviceUserCheckBox);
            this.panel5.Controls.Add(this.softwareDeviceAdminCheckBox);
            this.panel5.Controls.Add(this.label74);
            this.panel5.Controls.Add(this.panel35);
            this.panel5.Controls.Add(this.smartCardUserCheckBox);
            this.panel5.Controls.Add(this.smartCardAdminCheckBox);
            this.panel5.Controls.Add(this.label77);
            this.panel5.Controls.Add(this.panel36);
            this.panel5.Controls.Add(this.sensorsUserCheckBox);
            this.panel5.Controls.Add(this.sensorsAdminCheckBox);
            this.panel5.Controls.Add(this.label10);
            this.panel5.Controls.Add(this.panel22);
            this.panel5.Controls.Add(this.proximityUserCheckBox);
            this.panel5.Controls.Add(this.proximityAdminCheckBox);
            this.panel5.Controls.Add(this.label20);
            this.panel5.Controls.Add(this.panel26);
            this.panel5.Controls.Add(this.portableUserCheckBox);
            this.panel5.Controls.Add(this.portableAdminCheckBox);
            this.panel5.Controls.Add(this.label23);
            this.panel5.Controls.Add(this.panel29);
            this.panel5.Controls.Add(this.intelPowerUserCheckBox);
            this.panel5.Controls.Add(this.intelPowerAdminCheckBox);
            this.panel5.Controls.Add(this.label24);
            this.panel5.Controls.Add(this.panel30);
            this.panel5.Controls.Add(this.firmwareUserCheckBox);
            this.panel5.Controls.Add(this.firmwareAdminCheckBox);
            this.panel5.Controls.Add(this.label30);
            this.panel5.Controls.Add(this.panel31);
            this.panel5.Controls.Add(this.audioUserCheckBox);
            this.panel5.Controls.Add(this.audioAdminCheckBox);
            this.panel5.Controls.Add(this.label55);
            this.panel5.Controls.Add(this.panel13);
            this.panel5.Controls.Add(this.portUserCheckBox);
            this.panel5.Controls.Add(this.portAdminCheckBox);
            this.panel5.Controls.Add(this.label63);
            this.panel5.Controls.Add(this.panel14);
            this.panel5.Controls.Add(this.networkAdpUserCheckBox);
            this.panel5.Controls.Add(this.networkAdpAdminCheckBox);
            this.panel5.Controls.Add(this.label53);
            this.panel5.Controls.Add(this.panel9);
            this.panel5.Controls.Add(this.imgDevUserCheckBox);
            this.panel5.Controls.Add(this.imgDevAdminCheckBox);
            this.panel5.Controls.Add(this.label52);
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Controls.Add(this.bluetoothUserCheckBox);
            this.panel5.Controls.Add(this.bluetoothAdminCheckBox);
            this.panel5.Controls.Add(this.label51);
            this.panel5.Controls.Add(this.panel11);
            this.panel5.Controls.Add(this.bioDevUserCheckBox);
            this.panel5.Controls.Add(this.bioDevAdminCheckBox);
            this.panel5.Location = new Point(57, 164);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(662, 340);
            this.panel5.TabIndex = 30;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new Point(17, 530);
            this.label46.Name = "label46";
            this.label46.Size = new Size(225, 21);
            this.label46.TabIndex = 82;
            this.label46.Text = "Universal Serial Bus controllers";
            this.label46.Visible = false;
            // 
            // panel32
            // 
            this.panel32.BackColor = Color.LightGray;
            this.panel32.ForeColor = SystemColors.InactiveBorder;
            this.panel32.Location = new Point(21, 552);
            this.panel32.Margin = new Padding(1);
            this.panel32.Name = "panel32";
            this.panel32.Size = new Size(600, 1);
            this.panel32.TabIndex = 85;
            this.panel32.Visible = false;
            // 
            // usbUserCheckBox
            // 
            this.usbUserCheckBox.AutoSize = true;
            this.usbUserCheckBox.Checked = true;
            this.usbUserCheckBox.CheckState = CheckState.Checked;
            this.usbUserCheckBox.Location = new Point(540, 535);
            this.usbUserCheckBox.Name = "usbUserCheckBox";
            this.usbUserCheckBox.Size = new Size(15, 14);
            this.usbUserCheckBox.TabIndex = 84;
            this.usbUserCheckBox.UseVisualStyleBackColor = true;
            this.usbUserCheckBox.Visible = false;
            // 
            // usbAdminCheckBox
            // 
            this.usbAdminCheckBox.AutoSize = true;
            this.usbAdminCheckBox.Checked = true;
            this.usbAdminCheckBox.CheckState = CheckState.Checked;
            this.usbAdminCheckBox.Location = new Point(361, 535);
            this.usbAdminCheckBox.Name = "usbAdminCheckBox";
            this.usbAdminCheckBox.Size = new Size(15, 14);
            this.usbAdminCheckBox.TabIndex = 83;
            this.usbAdminCheckBox.UseVisualStyleBackColor = true;
            this.usbAdminCheckBox.Visible = false;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new Point(17, 492);
            this.label54.Name = "label54";
            this.label54.Size = new Size(251, 21);
            this.label54.TabIndex = 78;
            this.label54.Text = "Sound, video and game controllers";
            this.label54.Visible = false;
            // 
            // panel33
            // 
            this.panel33.BackColor = Color.LightGray;
            this.panel33.ForeColor = SystemColors.InactiveBorder;
            this.panel33.Location = new Point(21, 514);
            this.panel33.Margin = new Padding(1);
            this.panel33.Name = "panel33";
            this.panel33.Size = new Size(600, 1);
            this.panel33.TabIndex = 81;
            this.panel33.Visible = false;
            // 
            // videoUserCheckBox
            // 
            this.videoUserCheckBox.AutoSize = true;
            this.videoUserCheckBox.Checked = true;
            this.videoUserCheckBox.CheckState = CheckState.Checked;
            this.videoUserCheckBox.Location = new Point(540, 497);
            this.videoUserCheckBox.Name = "videoUserCheckBox";
            this.videoUserCheckBox.Size = new Size(15, 14);
            this.videoUserCheckBox.TabIndex = 80;
            this.videoUserCheckBox.UseVisualStyleBackColor = true;
            this.videoUserCheckBox.Visible = false;
            // 
            // videoAdminCheckBox
            // 
            this.videoAdminCheckBox.AutoSize = true;
            this.videoAdminCheckBox.Checked = true;
            this.videoAdminCheckBox.CheckState = CheckState.Checked;
            this.videoAdminCheckBox.Location = new Point(361, 497);
            this.videoAdminCheckBox.Name = "videoAdminCheckBox";
            this.videoAdminCheckBox.Size = new Size(15, 14);
            this.videoAdminCheckBox.TabIndex = 79;
            this.videoAdminCheckBox.UseVisualStyleBackColor = true;
            this.videoAdminCheckBox.Visible = false;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new Point(17, 455);
            this.label71.Name = "label71";
            this.label71.Size = new Size(127, 21);
            this.label71.TabIndex = 74;
            this.label71.Text = "Software devices";
            this.label71.Visible = false;
            // 
            // panel34
            // 
            this.panel34.BackColor = Color.LightGray;
            this.panel34.ForeColor = SystemColors.InactiveBorder;
            this.panel34.Location = new Point(21, 477);
            this.panel34.Margin = new Padding(1);
            this.panel34.Name = "panel34";
            this.panel34.Size = new Size(600, 1);
            this.panel34.TabIndex = 77;
            this.panel34.Visible = false;
            // 
            // softwareDeviceUserCheckBox
            // 
            this.softwareDeviceUserCheckBox.AutoSize = true;
            this.softwareDeviceUserCheckBox.Checked = true;
            this.softwareDeviceUserCheckBox.CheckState = CheckState.Checked;
            this.softwareDeviceUserCheckBox.Location = new Point(540, 462);
            this.softwareDeviceUserCheckBox.Name = "softwareDeviceUserCheckBox";
            this.softwareDeviceUserCheckBox.Size = new Size(15, 14);
            this.softwareDeviceUserCheckBox.TabIndex = 76;
            this.softwareDeviceUserCheckBox.UseVisualStyleBackColor = true;
            this.softwareDeviceUserCheckBox.Visible = false;
            // 
            // softwareDeviceAdminCheckBox
            // 
            this.softwareDeviceAdminCheckBox.AutoSize = true;
            this.softwareDeviceAdminCheckBox.Checked = true;
            this.softwareDeviceAdminCheckBox.CheckState = CheckState.Checked;
            this.softwareDeviceAdminCheckBox.Location = new Point(361, 462);
            this.softwareDeviceAdminCheckBox.Name = "softwareDeviceAdminCheckBox";
            this.softwareDeviceAdminCheckBox.Size = new Size(15, 14);
            this.softwareDeviceAdminCheckBox.TabIndex = 75;
            this.softwareDeviceAdminCheckBox.UseVisualStyleBackColor = true;
            this.softwareDeviceAdminCheckBox.Visible = false;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new Point(17, 415);
            this.label74.Name = "label74";
            this.label74.Size = new Size(142, 21);
            this.label74.TabIndex = 70;
            this.label74.Text = "Smart card readers";
            this.label74.Visible = false;
            // 
            // panel35
            // 
            this.panel35.BackColor = Color.LightGray;
            this.panel35.ForeColor = SystemColors.InactiveBorder;
            this.panel35.Location = new Point(21, 437);
            this.panel35.Margin = new Padding(1);
            this.panel35.Name = "panel35";
            this.panel35.Size = new Size(600, 1);
            this.panel35.TabIndex = 73;
            this.panel35.Visible = false;
            // 
            // smartCardUserCheckBox
            // 
            this.smartCardUserCheckBox.AutoSize = true;
            this.smartCardUserCheckBox.Checked = true;
            this.smartCardUserCheckBox.CheckState = CheckState.Checked;
            this.smartCardUserCheckBox.Location = new Point(540, 422);
            this.smartCardUserCheckBox.Name = "smartCardUserCheckBox";
            this.smartCardUserCheckBox.Size = new Size(15, 14);
            this.smartCardUserCheckBox.TabIndex = 72;
            this.smartCardUserCheckBox.UseVisualStyleBackColor = true;
            this.smartCardUserCheckBox.Visible = false;
            // 
            // smartCardAdminCheckBox
            // 
            this.smartCardAdminCheckBox.AutoSize = true;
            this.smartCardAdminCheckBox.Checked = true;
            this.smartCardAdminCheckBox.CheckState = CheckState.Checked;
            this.smartCardAdminCheckBox.Location = new Point(361, 422);
            this.smartCardAdminCheckBox.Name = "smartCardAdminCheckBox";
            this.smartCardAdminCheckBox.Size = new Size(15, 14);
            this.smartCardAdminCheckBox.TabIndex = 71;
            this.smartCardAdminCheckBox.UseVisualStyleBackColor = true;
            this.smartCardAdminCheckBox.Visible = false;
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new Point(17, 376);
            this.label77.Name = "label77";
            this.label77.Size = new Size(65, 21);
            this.label77.TabIndex = 66;
            this.label77.Text = "Sensors";
            this.label77.Visible = false;
            // 
            // panel36
            // 
            this.panel36.BackColor = Color.LightGray;
            this.panel36.ForeColor = SystemColors.InactiveBorder;
            this.panel36.Location = new Point(21, 398);
            this.panel36.Margin = new Padding(1);
            this.panel36.Name = "panel36";
            this.panel36.Size = new Size(600, 1);
            this.panel36.TabIndex = 69;
            this.panel36.Visible = false;
            // 
            // sensorsUserCheckBox
            // 
            this.sensorsUserCheckBox.AutoSize = true;
            this.sensorsUserCheckBox.Checked = true;
            this.sensorsUserCheckBox.CheckState = CheckState.Checked;
            this.sensorsUserCheckBox.Location = new Point(540, 383);
            this.sensorsUserCheckBox.Name = "sensorsUserCheckBox";
            this.sensorsUserCheckBox.Size = new Size(15, 14);
            this.sensorsUserCheckBox.TabIndex = 68;
            this.sensorsUserCheckBox.UseVisualStyleBackColor = true;
            this.sensorsUserCheckBox.Visible = false;
            // 
            // sensorsAdminCheckBox
            // 
            this.sensorsAdminCheckBox.AutoSize = true;
            this.sensorsAdminCheckBox.Checked = true;
            this.sensorsAdminCheckBox.CheckState = CheckState.Checked;
            this.sensorsAdminCheckBox.Location = new Point(361, 383);
            this.sensorsAdminCheckBox.Name = "sensorsAdminCheckBox";
            this.sensorsAdminCheckBox.Size = new Size(15, 14);
            this.sensorsAdminCheckBox.TabIndex = 67;
            this.sensorsAdminCheckBox.UseVisualStyleBackColor = true;
            this.sensorsAdminCheckBox.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(17, 345);
            this.label10.Name = "label10";
            this.label10.Size = new Size(131, 21);
            this.label10.TabIndex = 62;
            this.label10.Text = "Proximity devices";
            this.label10.Visible = false;
            // 
            // panel22
            // 
            this.panel22.BackColor = Color.LightGray;
            this.panel22.ForeColor = SystemColors.InactiveBorder;
            this.panel22.Location = new Point(21, 367);
            this.panel22.Margin = new Padding(1);
            this.panel22.Name = "panel22";
            this.panel22.Size = new Size(600, 1);
            this.panel22.TabIndex = 65;
            this.panel22.Visible = false;
            // 
            // proximityUserCheckBox
            // 
            this.proximityUserCheckBox.AutoSize = true;
            this.proximityUserCheckBox.Checked = true;
            this.proximityUserCheckBox.CheckState = CheckState.Checked;
            this.proximityUserCheckBox.Location = new Point(540, 350);
            this.proximityUserCheckBox.Name = "proximityUserCheckBox";
            this.proximityUserCheckBox.Size = new Size(15, 14);
            this.proximityUserCheckBox.TabIndex = 64;
            this.proximityUserCheckBox.UseVisualStyleBackColor = true;
            this.proximityUserCheckBox.Visible = false;
            // 
            // proximityAdminCheckBox
            // 
            this.proximityAdminCheckBox.AutoSize = true;
            this.proximityAdminCheckBox.Checked = true;
            this.proximityAdminCheckBox.CheckState = CheckState.Checked;
            this.proximityAdminCheckBox.Location = new Point(361, 350);
            this.proximityAdminCheckBox.Name = "proximityAdminCheckBox";
            this.proximityAdminCheckBox.Size = new Size(15, 14);
            this.proximityAdminCheckBox.TabIndex = 63;
            this.proximityAdminCheckBox.UseVisualStyleBackColor = true;
            this.proximityAdminCheckBox.Visible = false;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new Point(17, 309);
            this.label20.Name = "label20";
            this.label20.Size = new Size(125, 21);
            this.label20.TabIndex = 58;
            this.label20.Text = "Portable Devices";
            this.label20.Visible = false;
            // 
            // panel26
            // 
            this.panel26.BackColor = Color.LightGray;
            this.panel26.ForeColor = SystemColors.InactiveBorder;
            this.panel26.Location = new Point(21, 331);
            this.panel26.Margin = new Padding(1);
            this.panel26.Name = "panel26";
            this.panel26.Size = new Size(600, 1);
            this.panel26.TabIndex = 61;
            this.panel26.Visible = false;
            // 
            // portableUserCheckBox
            // 
            this.portableUserCheckBox.AutoSize = true;
            this.portableUserCheckBox.Checked = true;
            this.portableUserCheckBox.CheckState = CheckState.Checked;
            this.portableUserCheckBox.Location = new Point(540, 314);
            this.portableUserCheckBox.Name = "portableUserCheckBox";
            this.portableUserCheckBox.Size = new Size(15, 14);
            this.portableUserCheckBox.TabIndex = 60;
            this.portableUserCheckBox.UseVisualStyleBackColor = true;
            this.portableUserCheckBox.Visible = false;
            // 
            // portableAdminCheckBox
            // 
            this.portableAdminCheckBox.AutoSize = true;
            this.portableAdminCheckBox.Checked = true;
            this.portableAdminCheckBox.CheckState = CheckState.Checked;
            this.portableAdminCheckBox.Location = new Point(361, 314);
            this.portableAdminCheckBox.Name = "portableAdminCheckBox";
            this.portableAdminCheckBox.Size = new Size(15, 14);
            this.portableAdminCheckBox.TabIndex = 59;
            this.portableAdminCheckBox.UseVisualStyleBackColor = true;
            this.portableAdminCheckBox.Visible = false;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new Point(17, 272);
            this.label23.Name = "label23";
            this.label23.Size = new Size(212, 21);
            this.label23.TabIndex = 54;
            this.label23.Text = "Intel Power Sharing Manager";
            this.label23.Visible = false;
            // 
            // panel29
            // 
            this.panel29.BackColor = Color.LightGray;
            this.panel29.ForeColor = SystemColors.InactiveBorder;
            this.panel29.Location = new Point(21, 294);
            this.panel29.Margin = new Padding(1);
            this.panel29.Name = "panel29";
            this.panel29.Size = new Size(600, 1);
            this.panel29.TabIndex = 57;
            this.panel29.Visible = false;
            // 
            // intelPowerUserCheckBox
            // 
            this.intelPowerUserCheckBox.AutoSize = true;
            this.intelPowerUserCheckBox.Checked = true;
            this.intelPowerUserCheckBox.CheckState = CheckState.Checked;
            this.intelPowerUserCheckBox.Location = new Point(540, 279);
            this.intelPowerUserCheckBox.Name = "intelPowerUserCheckBox";
            this.intelPowerUserCheckBox.Size = new Size(15, 14);
            this.intelPowerUserCheckBox.TabIndex = 56;
            this.intelPowerUserCheckBox.UseVisualStyleBackColor = true;
            this.intelPowerUserCheckBox.Visible = false;
            // 
            // intelPowerAdminCheckBox
            // 
            this.intelPowerAdminCheckBox.AutoSize = true;
            this.intelPowerAdminCheckBox.Checked = true;
            this.intelPowerAdminCheckBox.CheckState = CheckState.Checked;
            this.intelPowerAdminCheckBox.Location = new Point(361, 279);
            this.intelPowerAdminCheckBox.Name = "intelPowerAdminCheckBox";
            this.intelPowerAdminCheckBox.Size = new Size(15, 14);
            this.intelPowerAdminCheckBox.TabIndex = 55;
            this.intelPowerAdminCheckBox.UseVisualStyleBackColor = true;
            this.intelPowerAdminCheckBox.Visible = false;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new Point(17, 232);
            this.label24.Name = "label24";
            this.label24.Size = new Size(76, 21);
            this.label24.TabIndex = 50;
            this.label24.Text = "Firmware";
            this.label24.Visible = false;
            // 
            // panel30
            // 
            this.panel30.BackColor = Color.LightGray;
            this.panel30.ForeColor = SystemColors.InactiveBorder;
            this.panel30.Location = new Point(21, 254);
            this.panel30.Margin = new Padding(1);
            this.panel30.Name = "panel30";
            this.panel30.Size = new Size(600, 1);
            this.panel30.TabIndex = 53;
            this.panel30.Visible = false;
            // 
            // firmwareUserCheckBox
            // 
            this.firmwareUserCheckBox.AutoSize = true;
            this.firmwareUserCheckBox.Checked = true;
            this.firmwareUserCheckBox.CheckState = CheckState.Checked;
            this.firmwareUserCheckBox.Location = new Point(540, 239);
            this.firmwareUserCheckBox.Name = "firmwareUserCheckBox";
            this.firmwareUserCheckBox.Size = new Size(15, 14);
            this.firmwareUserCheckBox.TabIndex = 52;
            this.firmwareUserCheckBox.UseVisualStyleBackColor = true;
            this.firmwareUserCheckBox.Visible = false;
            // 
            // firmwareAdminCheckBox
            // 
            this.firmwareAdminCheckBox.AutoSize = true;
            this.firmwareAdminCheckBox.Checked = true;
            this.firmwareAdminCheckBox.CheckState = CheckState.Checked;
            this.firmwareAdminCheckBox.Location = new Point(361, 239);
            this.firmwareAdminCheckBox.Name = "firmwareAdminCheckBox";
            this.firmwareAdminCheckBox.Size = new Size(15, 14);
            this.firmwareAdminCheckBox.TabIndex = 51;
            this.firmwareAdminCheckBox.UseVisualStyleBackColor = true;
            this.firmwareAdminCheckBox.Visible = false;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new Point(17, 194);
            this.label30.Name = "label30";
            this.label30.Size = new Size(185, 21);
            this.label30.TabIndex = 46;
            this.label30.Text = "Audio inputs and outputs";
            this.label30.Visible = false;
            // 
            // panel31
            // 
            this.panel31.BackColor = Color.LightGray;
            this.panel31.ForeColor = SystemColors.InactiveBorder;
            this.panel31.Location = new Point(21, 216);
            this.panel31.Margin = new Padding(1);
            this.panel31.Name = "panel31";
            this.panel31.Size = new Size(600, 1);
            this.panel31.TabIndex = 49;
            this.panel31.Visible = false;
            // 
            // audioUserCheckBox
            // 
            this.audioUserCheckBox.AutoSize = true;
            this.audioUserCheckBox.Checked = true;
            this.audioUserCheckBox.CheckState = CheckState.Checked;
            this.audioUserCheckBox.Location = new Point(540, 201);
            this.audioUserCheckBox.Name = "audioUserCheckBox";
            this.audioUserCheckBox.Size = new Size(15, 14);
            this.audioUserCheckBox.TabIndex = 48;
            this.audioUserCheckBox.UseVisualStyleBackColor = true;
            this.audioUserCheckBox.Visible = false;
            // 
            // audioAdminCheckBox
            // 
            this.audioAdminCheckBox.AutoSize = true;
            this.audioAdminCheckBox.Checked = true;
            this.audioAdminCheckBox.CheckState = CheckState.Checked;
            this.audioAdminCheckBox.Location = new Point(361, 201);
            this.audioAdminCheckBox.Name = "audioAdminCheckBox";
            this.audioAdminCheckBox.Size = new Size(15, 14);
            this.audioAdminCheckBox.TabIndex = 47;
            this.audioAdminCheckBox.UseVisualStyleBackColor = true;
            this.audioAdminCheckBox.Visible = false;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new Point(17, 162);
            this.label55.Name = "label55";
            this.label55.Size = new Size(142, 21);
            this.label55.TabIndex = 42;
            this.label55.Text = "Ports (COM && LPT)";
            // 
            // panel13
            // 
            this.panel13.BackColor = Color.LightGray;
            this.panel13.ForeColor = SystemColors.InactiveBorder;
            this.panel13.Location = new Point(21, 184);
            this.panel13.Margin = new Padding(1);
            this.panel13.Name = "panel13";
            this.panel13.Size = new Size(600, 1);
            this.panel13.TabIndex = 45;
            // 
            // portUserCheckBox
            // 
            this.portUserCheckBox.AutoSize = true;
            this.portUserCheckBox.Checked = true;
            this.portUserCheckBox.CheckState = CheckState.Checked;
            this.portUserCheckBox.Location = new Point(540, 167);
            this.portUserCheckBox.Name = "portUserCheckBox";
            this.portUserCheckBox.Size = new Size(15, 14);
            this.portUserCheckBox.TabIndex = 44;
            this.portUserCheckBox.UseVisualStyleBackColor = true;
            // 
            // portAdminCheckBox
            // 
            this.portAdminCheckBox.AutoSize = true;
            this.portAdminCheckBox.Checked = true;
            this.portAdminCheckBox.CheckState = CheckState.Checked;
            this.portAdminCheckBox.Location = new Point(361, 167);
            this.portAdminCheckBox.Name = "portAdminCheckBox";
            this.portAdminCheckBox.Size = new Size(15, 14);
            this.portAdminCheckBox.TabIndex = 43;
            this.portAdminCheckBox.UseVisualStyleBackColor = true;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new Point(17, 124);
            this.label63.Name = "label63";
            this.label63.Size = new Size(134, 21);
            this.label63.TabIndex = 38;
            this.label63.Text = "Network adapters";
            // 
            // panel14
            // 
            this.panel14.BackColor = Color.LightGray;
            this.panel14.ForeColor = SystemColors.InactiveBorder;
            this.panel14.Location = new Point(21, 146);
            this.panel14.Margin = new Padding(1);
            this.panel14.Name = "panel14";
            this.panel14.Size = new Size(600, 1);
            this.panel14.TabIndex = 41;
            // 
            // networkAdpUserCheckBox
            // 
            this.networkAdpUserCheckBox.AutoSize = true;
            this.networkAdpUserCheckBox.Checked = true;
            this.networkAdpUserCheckBox.CheckState = CheckState.Checked;
            this.networkAdpUserCheckBox.Location = new Point(540, 129);
            this.networkAdpUserCheckBox.Name = "networkAdpUserCheckBox";
            this.networkAdpUserCheckBox.Size = new Size(15, 14);
            this.networkAdpUserCheckBox.TabIndex = 40;
            this.networkAdpUserCheckBox.UseVisualStyleBackColor = true;
            // 
            // networkAdpAdminCheckBox
            // 
            this.networkAdpAdminCheckBox.AutoSize = true;
            this.networkAdpAdminCheckBox.Checked = true;
            this.networkAdpAdminCheckBox.CheckState = CheckState.Checked;
            this.networkAdpAdminCheckBox.Location = new Point(361, 129);
            this.networkAdpAdminCheckBox.Name = "networkAdpAdminCheckBox";
            this.networkAdpAdminCheckBox.Size = new Size(15, 14);
            this.networkAdpAdminCheckBox.TabIndex = 39;
            this.networkAdpAdminCheckBox.UseVisualStyleBackColor = true;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new Point(17, 87);
            this.label53.Name = "label53";
            this.label53.Size = new Size(124, 21);
            this.label53.TabIndex = 34;
            this.label53.Text = "Imaging Devices";
            // 
            // panel9
            // 
            this.panel9.BackColor = Color.LightGray;
            this.panel9.ForeColor = SystemColors.InactiveBorder;
            this.panel9.Location = new Point(21, 109);
            this.panel9.Margin = new Padding(1);
            this.panel9.Name = "panel9";
            this.panel9.Size = new Size(600, 1);
            this.panel9.TabIndex = 37;
            // 
            // imgDevUserCheckBox
            // 
            this.imgDevUserCheckBox.AutoSize = true;
            this.imgDevUserCheckBox.Checked = true;
            this.imgDevUserCheckBox.CheckState = CheckState.Checked;
            this.imgDevUserCheckBox.Location = new Point(540, 94);
            this.imgDevUserCheckBox.Name = "imgDevUserCheckBox";
            this.imgDevUserCheckBox.Size = new Size(15, 14);
            this.imgDevUserCheckBox.TabIndex = 36;
            this.imgDevUserCheckBox.UseVisualStyleBackColor = true;
            // 
            // imgDevAdminCheckBox
            // 
            this.imgDevAdminCheckBox.AutoSize = true;
            this.imgDevAdminCheckBox.Checked = true;
            this.imgDevAdminCheckBox.CheckState = CheckState.Checked;
            this.imgDevAdminCheckBox.Location = new Point(361, 94);
            this.imgDevAdminCheckBox.Name = "imgDevAdminCheckBox";
            this.imgDevAdminCheckBox.Size = new Size(15, 14);
            this.imgDevAdminCheckBox.TabIndex = 35;
            this.imgDevAdminCheckBox.UseVisualStyleBackColor = true;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new Point(17, 49);
            this.label52.Name = "label52";
            this.label52.Size = new Size(77, 21);
            this.label52.TabIndex = 30;
            this.label52.Text = "Bluetooth";
            // 
            // panel6
            // 
            this.panel6.BackColor = Color.LightGray;
            this.panel6.ForeColor = SystemColors.InactiveBorder;
            this.panel6.Location = new Point(21, 71);
            this.panel6.Margin = new Padding(1);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(600, 1);
            this.panel6.TabIndex = 33;
            // 
            // bluetoothUserCheckBox
            // 
            this.bluetoothUserCheckBox.AutoSize = true;
            this.bluetoothUserCheckBox.Checked = true;
            this.bluetoothUserCheckBox.CheckState = CheckState.Checked;
            this.bluetoothUserCheckBox.Location = new Point(540, 56);
            this.bluetoothUserCheckBox.Name = "bluetoothUserCheckBox";
            this.bluetoothUserCheckBox.Size = new Size(15, 14);
            this.bluetoothUserCheckBox.TabIndex = 32;
            this.bluetoothUserCheckBox.UseVisualStyleBackColor = true;
            // 
            // bluetoothAdminCheckBox
            // 
            this.bluetoothAdminCheckBox.AutoSize = true;
            this.bluetoothAdminCheckBox.Checked = true;
            this.bluetoothAdminCheckBox.CheckState = CheckState.Checked;
            this.bluetoothAdminCheckBox.Location = new Point(361, 56);
            this.bluetoothAdminCheckBox.Name = "bluetoothAdminCheckBox";
            this.bluetoothAdminCheckBox.Size = new Size(15, 14);
            this.bluetoothAdminCheckBox.TabIndex = 31;
            this.bluetoothAdminCheckBox.UseVisualStyleBackColor = true;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new Point(17, 8);
            this.label51.Name = "label51";
            this.label51.Size = new Size(133, 21);
            this.label51.TabIndex = 26;
            this.label51.Text = "Biometric Devices";
            // 
            // panel11
            // 
            this.panel11.BackColor = Color.LightGray;
            this.panel11.ForeColor = SystemColors.InactiveBorder;
            this.panel11.Location = new Point(21, 30);
            this.panel11.Margin = new Padding(1);
            this.panel11.Name = "panel11";
            this.panel11.Size = new Size(600, 1);
            this.panel11.TabIndex = 29;
            // 
            // bioDevUserCheckBox
            // 
            this.bioDevUserCheckBox.AutoSize = true;
            this.bioDevUserCheckBox.Checked = true;
            this.bioDevUserCheckBox.CheckState = CheckState.Checked;
            this.bioDevUserCheckBox.Location = new Point(540, 15);
            this.bioDevUserCheckBox.Name = "bioDevUserCheckBox";
            this.bioDevUserCheckBox.Size = new Size(15, 14);
            this.bioDevUserCheckBox.TabIndex = 28;
            this.bioDevUserCheckBox.UseVisualStyleBackColor = true;
            // 
            // bioDevAdminCheckBox
            // 
            this.bioDevAdminCheckBox.AutoSize = true;
            this.bioDevAdminCheckBox.Checked = true;
            this.bioDevAdminCheckBox.CheckState = CheckState.Checked;
            this.bioDevAdminCheckBox.Location = new Point(361, 15);
            this.bioDevAdminCheckBox.Name = "bioDevAdminCheckBox";
            this.bioDevAdminCheckBox.Size = new Size(15, 14);
            this.bioDevAdminCheckBox.TabIndex = 27;
            this.bioDevAdminCheckBox.UseVisualStyleBackColor = true;
            // 
            // label50
            // 
            this.label50.Font = new Font("Segoe UI", 9.75F);
            this.label50.Location = new Point(69, 54);
            this.label50.Name = "label50";
            this.label50.Size = new Size(637, 58);
            this.label50.TabIndex = 2;
            this.label50.Text = "Manage access permission to each device class or devices across your users. \r\nLet" +
    "\'s start with hardware devices that do not store data but extend your corporate" +
    " network.";
            // 
            // panel27
            // 
            this.panel27.BackColor = Color.LightGray;
            this.panel27.ForeColor = SystemColors.InactiveBorder;
            this.panel27.Location = new Point(73, 113);
            this.panel27.Margin = new Padding(1);
            this.panel27.Name = "panel27";
            this.panel27.Size = new Size(647, 1);
            this.panel27.TabIndex = 3;
            // 
            // damHardwarePrevButton
            // 
            this.damHardwarePrevButton.BackColor = SystemColors.ControlLight;
            this.damHardwarePrevButton.FlatAppearance.BorderSize = 0;
            this.damHardwarePrevButton.FlatStyle = FlatStyle.Flat;
            this.damHardwarePrevButton.Font = new System.Drawing.Font("Segoe UI", 11.25F, FontStyle.Bold);
            this.damHardwarePrevButton.ForeColor = Color.Black;
            this.damHardwarePrevButton.Location = new Point(527, 510);
            this.damHardwarePrevButton.Name = "damHardwarePrevButton";
            this.damHardwarePrevButton.Size = new Size(92, 27);
            this.damHardwarePrevButton.TabIndex = 27;
            this.damHardwarePrevButton.Text = "Previous";
            this.damHardwarePrevButton.UseVisualStyleBackColor = false;
            this.damHardwarePrevButton.Click += new EventHandler(this.damHardwarePrevButton_Click);
            // 
            // damHardwareNextButton
            // 
            this.damHardwareNextButton.BackColor = Color.CornflowerBlue;
            this.damHardwareNextButton.FlatAppearance.BorderSize = 0;
            this.damHardwareNextButton.FlatStyle = FlatStyle.Flat;
            this.damHardwareNextButton.Font = new System.Drawing.Font("Segoe UI", 11.25F, FontStyle.Bold);
            this.damHardwareNextButton.ForeColor = SystemColors.HighlightText;
            this.damHardwareNextButton.Location = new Point(627, 510);
            this.damHardwareNextButton.Name = "damHardwareNextButton";
            this.damHardwareNextButton.Size = new Size(92, 27);
            this.damHardwareNextButton.TabIndex = 28;
            this.damHardwareNextButton.Text = "Next";
            this.damHardwareNextButton.UseVisualStyleBackColor = false;
            this.damHardwareNextButton.Click += new EventHandler(this.damHardwareNextButton_Click);
            // 
            // label64
            // 
            this.label64.Font = new Font("Segoe UI", 8.25F);
            this.label64.Location = new Point(78, 510);
            this.label64.Name = "label64";
            this.label64.Size = new Size(401, 35);
            this.label64.TabIndex = 26;
            this.label64.Text = "Note: You should not disable devices if you have selected them for authentication" +
    " options";
            // 
            // label49
            // 
            this.label49.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold);
            this.label49.Location = new Point(546, 119);
            this.label49.Name = "label49";
            this.label49.Size = new Size(135, 49);
            this.label49.TabIndex = 5;
            this.label49.Text = "Allow Access for Standard User";
            // 
            // label48
            // 
            this.label48.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold);
            this.label48.Location = new Point(370, 119);
            this.label48.Name = "label48";
            this.label48.Size = new Size(135, 49);
            this.label48.TabIndex = 4;
            this.label48.Text = "Allow Access for Administrator";
            // 
            // label26
            // 
            this.label26.Font = new Font("Segoe UI Semibold", 18F, FontStyle.Bold);
            this.label26.Location = new Point(68, 16);
            this.label26.Name = "label26";
            this.label26.Size = new Size(421, 31);
            this.label26.TabIndex = 0;
            this.label26.Text = "Device Access Manager - Hardware";
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new Point(22, 13);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new Size(45, 45);
            this.pictureBox5.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox5.TabIndex = 27;
            this.pictureBox5.TabStop = false;
            // 
            // label47
            // 
            this.label47.Font = new Font("Trebuchet MS", 15.75F, FontStyle.Bold);
            this.label47.ForeColor = Color.CornflowerBlue;
            this.label47.Location = new Point(67, 26);
            this.label47.Name = "label47";
            this.label47.Size = new Size(669, 28);
            this.label47.TabIndex = 1;
            this.label47.Text = "__________________________________________________________";
            // 
            // deviceAccessManagerRemMediaTabPage
            // 
            this.deviceAccessManagerRemMediaTabPage.Controls.Add(this.label66);
            this.deviceAccessManagerRemMediaTabPage.Controls.Add(this.label56);
            this.deviceAccessManagerRemMediaTabPage.Controls.Add(this.panel28);
            this.deviceAccessManagerRemMediaTabPage.Controls.Add(this.label65);
            this.deviceAccessManagerRemMediaTabPage.Controls.Add(this.panel20);
            this.deviceAccessManagerRemMediaTabPage.Controls.Add(this.panel21);
            this.deviceAccessManagerRemMediaTabPage.Controls.Add(this.panel19);
            this.deviceAccessManagerRemMediaTabPage.Controls.Add(this.panel18);
            this.deviceAccessManagerRemMediaTabPage.Controls.Add(this.damRemMediaPrevButton);
            this.deviceAccessManagerRemMediaTabPage.Controls.Add(this.damRemMediaNextButton);
            this.deviceAccessManagerRemMediaTabPage.Controls.Add(this.panel15);
            this.deviceAccessManagerRemMediaTabPage.Controls.Add(this.label67);
            this.deviceAccessManagerRemMediaTabPage.Controls.Add(this.panel16);
            this.deviceAccessManagerRemMediaTabPage.Controls.Add(this.label72);
            this.deviceAccessManagerRemMediaTabPage.Controls.Add(this.label73);
            this.deviceAccessManagerRemMediaTabPage.Controls.Add(this.label75);
            this.deviceAccessManagerRemMediaTabPage.Controls.Add(this.pictureBox6);
            this.deviceAccessManagerRemMediaTabPage.Controls.Add(this.label76);
            this.deviceAccessManagerRemMediaTabPage.Location = new System.Drawing.Point(4, 30);
            this.deviceAccessManagerRemMediaTabPage.Name = "deviceAccessManagerRemMediaTabPage";
            this.deviceAccessManagerRemMediaTabPage.SearchMap = ((Dictionary<object, List<string>>)(resources.GetObject("deviceAccessManagerRemMediaTabPage.SearchMap")));
            this.deviceAccessManagerRemMediaTabPage.Size = new System.Drawing.Size(733, 542);
            this.deviceAccessManagerRemMediaTabPage.TabIndex = 10;
            this.deviceAccessManagerRemMediaTabPage.Text = "Removable Media";
            this.deviceAccessManagerRemMediaTabPage.UseVisualStyleBackColor = true;
            // 
            // label66
            // 
            this.label66.Font = new Font("Segoe UI", 9.75F);
            this.label66.Location = new Point(74, 101);
            this.label66.Name = "label66";
            this.label66.Size = new Size(594, 35);
            this.label66.TabIndex = 3;
            this.label66.Text = "Just in Time Authentication (JITA) allows you to provide time-limit based access " +
    "to the device upon successful authentication. You can also customize the time-l" +
    "imit.";
            // 
            // label56
            // 
            this.label56.Font = new Font("Segoe UI", 9.75F);
            this.label56.Location = new Point(74, 54);
            this.label56.Name = "label56";
            this.label56.Size = new Size(637, 40);
            this.label56.TabIndex = 2;
            this.label56.Text = "Configure the access of removable media such as USB drive and CD/DVD-ROM devices. " +
    "You can also choose to assign a set of users to use these devices as full access, " +
    "read only or for limited time only.";
            // 
            // panel28
            // 
            this.panel28.BackColor = Color.LightGray;
            this.panel28.ForeColor = SystemColors.InactiveBorder;
            this.panel28.Location = new Point(73, 147);
            this.panel28.Margin = new Padding(1);
            this.panel28.Name = "panel28";
            this.panel28.Size = new Size(636, 1);
            this.panel28.TabIndex = 4;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold);
            this.label65.Location = new Point(73, 385);
            this.label65.Name = "label65";
            this.label65.Size = new Size(155, 21);
            this.label65.TabIndex = 9;
            this.label65.Text = "CD/DVD-ROM Drive";
            // 
            // panel20
            // 
            this.panel20.Controls.Add(this.setJITADurCdUserComboBox);
            this.panel20.Controls.Add(this.romDriveUserNARB);
            this.panel20.Controls.Add(this.romDriveUserJITARB);
            this.panel20.Controls.Add(this.romDriveUserRORB);
            this.panel20.Controls.Add(this.romDriveUserFullAccessRB);
            this.panel20.Location = new Point(535, 347);
            this.panel20.Name = "panel20";
            this.panel20.Size = new Size(142, 122);
            this.panel20.TabIndex = 10;
            // 
            // setJITADurCdUserComboBox
            // 
            this.setJITADurCdUserComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.setJITADurCdUserComboBox.Font = new Font("Segoe UI", 9.75F);
            this.setJITADurCdUserComboBox.FormattingEnabled = true;
            this.setJITADurCdUserComboBox.Items.AddRange(new object[] {
            "1 Min",
            "2 Min",
            "3 Min",
            "4 Min",
            "5 Min",
            "6 Min",
            "7 Min",
            "8 Min",
            "9 Min",
            "10 Min",
            "11 Min",
            "12 Min",
            "13 Min",
            "14 Min",
            "15 Min",
            "16 Min",
            "17 Min",
            "18 Min",
            "19 Min",
            "20 Min",
            "21 Min",
            "22 Min",
            "23 Min",
            "24 Min",
            "25 Min",
            "26 Min",
            "27 Min",
            "28 Min",
            "29 Min",
            "30 Min",
            "31 Min",
            "32 Min",
            "33 Min",
            "34 Min",
            "35 Min",
            "36 Min",
            "37 Min",
            "38 Min",
            "39 Min",
            "40 Min",
            "41 Min",
            "42 Min",
            "43 Min",
            "44 Min",
            "45 Min",
            "46 Min",
            "47 Min",
            "48 Min",
            "49 Min",
            "50 Min",
            "51 Min",
            "52 Min",
            "53 Min",
            "54 Min",
            "55 Min",
            "56 Min",
            "57 Min",
            "58 Min",
            "59 Min",
            "60 Min"});
            this.setJITADurCdUserComboBox.Location = new Point(62, 65);
            this.setJITADurCdUserComboBox.Name = "setJITADurCdUserComboBox";
            this.setJITADurCdUserComboBox.Size = new Size(77, 25);
            this.setJITADurCdUserComboBox.TabIndex = 3;
            // 
            // romDriveUserNARB
            // 
            this.romDriveUserNARB.AutoSize = true;
            this.romDriveUserNARB.Location = new Point(3, 94);
            this.romDriveUserNARB.Name = "romDriveUserNARB";
            this.romDriveUserNARB.Size = new Size(99, 25);
            this.romDriveUserNARB.TabIndex = 4;
            this.romDriveUserNARB.TabStop = true;
            this.romDriveUserNARB.Text = "No Access";
            this.romDriveUserNARB.UseVisualStyleBackColor = true;
            // 
            // romDriveUserJITARB
            // 
            this.romDriveUserJITARB.AutoSize = true;
            this.romDriveUserJITARB.Checked = true;
            this.romDriveUserJITARB.Location = new Point(4, 65);
            this.romDriveUserJITARB.Name = "romDriveUserJITARB";
            this.romDriveUserJITARB.Size = new Size(56, 25);
            this.romDriveUserJITARB.TabIndex = 2;
            this.romDriveUserJITARB.TabStop = true;
            this.romDriveUserJITARB.Text = "JITA";
            this.romDriveUserJITARB.UseVisualStyleBackColor = true;
            this.romDriveUserJITARB.CheckedChanged += new EventHandler(this.romDriveUserJITARB_CheckedChanged);
            // 
            // romDriveUserRORB
            // 
            this.romDriveUserRORB.AutoSize = true;
            this.romDriveUserRORB.Location = new Point(4, 34);
            this.romDriveUserRORB.Name = "romDriveUserRORB";
            this.romDriveUserRORB.Size = new Size(100, 25);
            this.romDriveUserRORB.TabIndex = 1;
            this.romDriveUserRORB.TabStop = true;
            this.romDriveUserRORB.Text = "Read Only";
            this.romDriveUserRORB.UseVisualStyleBackColor = true;
            // 
            // romDriveUserFullAccessRB
            // 
            this.romDriveUserFullAccessRB.AutoSize = true;
            this.romDriveUserFullAccessRB.Location = new Point(4, 3);
            this.romDriveUserFullAccessRB.Name = "romDriveUserFullAccessRB";
            this.romDriveUserFullAccessRB.Size = new Size(103, 25);
            this.romDriveUserFullAccessRB.TabIndex = 0;
            this.romDriveUserFullAccessRB.TabStop = true;
            this.romDriveUserFullAccessRB.Text = "Full Access";
            this.romDriveUserFullAccessRB.UseVisualStyleBackColor = true;
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.setJITADurCdAdminComboBox);
            this.panel21.Controls.Add(this.romDriveAdminNARB);
            this.panel21.Controls.Add(this.romDriveAdminJITARB);
            this.panel21.Controls.Add(this.romDriveAdminRORB);
            this.panel21.Controls.Add(this.romDriveAdminFullAccessRB);
            this.panel21.Location = new Point(356, 347);
            this.panel21.Name = "panel21";
            this.panel21.Size = new Size(142, 122);
            this.panel21.TabIndex = 9;
            // 
            // setJITADurCdAdminComboBox
            // 
            this.setJITADurCdAdminComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.setJITADurCdAdminComboBox.Font = new Font("Segoe UI", 9.75F);
            this.setJITADurCdAdminComboBox.FormattingEnabled = true;
            this.setJITADurCdAdminComboBox.Items.AddRange(new object[] {
            "1 Min",
            "2 Min",
            "3 Min",
            "4 Min",
            "5 Min",
            "6 Min",
            "7 Min",
            "8 Min",
            "9 Min",
            "10 Min",
            "11 Min",
            "12 Min",
            "13 Min",
            "14 Min",
            "15 Min",
            "16 Min",
            "17 Min",
            "18 Min",
            "19 Min",
            "20 Min",
            "21 Min",
            "22 Min",
            "23 Min",
            "24 Min",
            "25 Min",
            "26 Min",
            "27 Min",
            "28 Min",
            "29 Min",
            "30 Min",
            "31 Min",
            "32 Min",
            "33 Min",
            "34 Min",
            "35 Min",
            "36 Min",
            "37 Min",
            "38 Min",
            "39 Min",
            "40 Min",
            "41 Min",
            "42 Min",
            "43 Min",
            "44 Min",
            "45 Min",
            "46 Min",
            "47 Min",
            "48 Min",
            "49 Min",
            "50 Min",
            "51 Min",
            "52 Min",
            "53 Min",
            "54 Min",
            "55 Min",
            "56 Min",
            "57 Min",
            "58 Min",
            "59 Min",
            "60 Min"});
            this.setJITADurCdAdminComboBox.Location = new Point(62, 67);
            this.setJITADurCdAdminComboBox.Name = "setJITADurCdAdminComboBox";
            this.setJITADurCdAdminComboBox.Size = new Size(77, 25);
            this.setJITADurCdAdminComboBox.TabIndex = 3;
            // 
            // romDriveAdminNARB
            // 
            this.romDriveAdminNARB.AutoSize = true;
            this.romDriveAdminNARB.Location = new Point(3, 94);
            this.romDriveAdminNARB.Name = "romDriveAdminNARB";
            this.romDriveAdminNARB.Size = new Size(99, 25);
            this.romDriveAdminNARB.TabIndex = 4;
            this.romDriveAdminNARB.Text = "No Access";
            this.romDriveAdminNARB.UseVisualStyleBackColor = true;
            // 
            // romDriveAdminJITARB
            // 
            this.romDriveAdminJITARB.AutoSize = true;
            this.romDriveAdminJITARB.Checked = true;
            this.romDriveAdminJITARB.Location = new Point(4, 65);
            this.romDriveAdminJITARB.Name = "romDriveAdminJITARB";
            this.romDriveAdminJITARB.Size = new Size(56, 25);
            this.romDriveAdminJITARB.TabIndex = 2;
            this.romDriveAdminJITARB.TabStop = true;
            this.romDriveAdminJITARB.Text = "JITA";
            this.romDriveAdminJITARB.UseVisualStyleBackColor = true;
            this.romDriveAdminJITARB.CheckedChanged += new EventHandler(this.romDriveAdminJITARB_CheckedChanged);
            // 
            // romDriveAdminRORB
            // 
            this.romDriveAdminRORB.AutoSize = true;
            this.romDriveAdminRORB.Location = new Point(4, 34);
            this.romDriveAdminRORB.Name = "romDriveAdminRORB";
            this.romDriveAdminRORB.Size = new Size(100, 25);
            this.romDriveAdminRORB.TabIndex = 1;
            this.romDriveAdminRORB.Text = "Read Only";
            this.romDriveAdminRORB.UseVisualStyleBackColor = true;
            // 
            // romDriveAdminFullAccessRB
            // 
            this.romDriveAdminFullAccessRB.AutoSize = true;
            this.romDriveAdminFullAccessRB.Location = new Point(4, 3);
            this.romDriveAdminFullAccessRB.Name = "romDriveAdminFullAccessRB";
            this.romDriveAdminFullAccessRB.Size = new Size(103, 25);
            this.romDriveAdminFullAccessRB.TabIndex = 0;
            this.romDriveAdminFullAccessRB.Text = "Full Access";
            this.romDriveAdminFullAccessRB.UseVisualStyleBackColor = true;
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.setJITADurRemUserComboBox);
            this.panel19.Controls.Add(this.remStorageUserNARB);
            this.panel19.Controls.Add(this.remStorageUserJITARB);
            this.panel19.Controls.Add(this.remStorageUserROAccessRB);
            this.panel19.Controls.Add(this.remStorageUserFullAccessRB);
            this.panel19.Location = new Point(534, 206);
            this.panel19.Name = "panel19";
            this.panel19.Size = new Size(142, 122);
            this.panel19.TabIndex = 8;
            // 
            // setJITADurRemUserComboBox
            // 
            this.setJITADurRemUserComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.setJITADurRemUserComboBox.Font = new Font("Segoe UI", 9.75F);
            this.setJITADurRemUserComboBox.FormattingEnabled = true;
            this.setJITADurRemUserComboBox.Items.AddRange(new object[] {
            "1 Min",
            "2 Min",
            "3 Min",
            "4 Min",
            "5 Min",
            "6 Min",
            "7 Min",
            "8 Min",
            "9 Min",
            "10 Min",
            "11 Min",
            "12 Min",
            "13 Min",
            "14 Min",
            "15 Min",
            "16 Min",
            "17 Min",
            "18 Min",
            "19 Min",
            "20 Min",
            "21 Min",
            "22 Min",
            "23 Min",
            "24 Min",
            "25 Min",
            "26 Min",
            "27 Min",
            "28 Min",
            "29 Min",
            "30 Min",
            "31 Min",
            "32 Min",
            "33 Min",
            "34 Min",
            "35 Min",
            "36 Min",
            "37 Min",
            "38 Min",
            "39 Min",
            "40 Min",
            "41 Min",
            "42 Min",
            "43 Min",
            "44 Min",
            "45 Min",
            "46 Min",
            "47 Min",
            "48 Min",
            "49 Min",
            "50 Min",
            "51 Min",
            "52 Min",
            "53 Min",
            "54 Min",
            "55 Min",
            "56 Min",
            "57 Min",
            "58 Min",
            "59 Min",
            "60 Min"});
            this.setJITADurRemUserComboBox.Location = new Point(63, 67);
            this.setJITADurRemUserComboBox.Name = "setJITADurRemUserComboBox";
            this.setJITADurRemUserComboBox.Size = new Size(77, 25);
            this.setJITADurRemUserComboBox.TabIndex = 4;
            // 
            // remStorageUserNARB
            // 
            this.remStorageUserNARB.AutoSize = true;
            this.remStorageUserNARB.Location = new Point(3, 94);
            this.remStorageUserNARB.Name = "remStorageUserNARB";
            this.remStorageUserNARB.Size = new Size(99, 25);
            this.remStorageUserNARB.TabIndex = 0;
            this.remStorageUserNARB.TabStop = true;
            this.remStorageUserNARB.Text = "No Access";
            this.remStorageUserNARB.UseVisualStyleBackColor = true;
            // 
            // remStorageUserJITARB
            // 
            this.remStorageUserJITARB.AutoSize = true;
            this.remStorageUserJITARB.Checked = true;
            this.remStorageUserJITARB.Location = new Point(4, 65);
            this.remStorageUserJITARB.Name = "remStorageUserJITARB";
            this.remStorageUserJITARB.Size = new Size(56, 25);
            this.remStorageUserJITARB.TabIndex = 3;
            this.remStorageUserJITARB.TabStop = true;
            this.remStorageUserJITARB.Text = "JITA";
            this.remStorageUserJITARB.UseVisualStyleBackColor = true;
            this.remStorageUserJITARB.CheckedChanged += new EventHandler(this.remStorageUserJITARB_CheckedChanged);
            // 
            // remStorageUserROAccessRB
            // 
            this.remStorageUserROAccessRB.AutoSize = true;
            this.remStorageUserROAccessRB.Location = new Point(4, 34);
            this.remStorageUserROAccessRB.Name = "remStorageUserROAccessRB";
            this.remStorageUserROAccessRB.Size = new Size(100, 25);
            this.remStorageUserROAccessRB.TabIndex = 2;
            this.remStorageUserROAccessRB.TabStop = true;
            this.remStorageUserROAccessRB.Text = "Read Only";
            this.remStorageUserROAccessRB.UseVisualStyleBackColor = true;
            // 
            // remStorageUserFullAccessRB
            // 
            this.remStorageUserFullAccessRB.AutoSize = true;
            this.remStorageUserFullAccessRB.Location = new Point(4, 3);
            this.remStorageUserFullAccessRB.Name = "remStorageUserFullAccessRB";
            this.remStorageUserFullAccessRB.Size = new Size(103, 25);
            this.remStorageUserFullAccessRB.TabIndex = 1;
            this.remStorageUserFullAccessRB.TabStop = true;
            this.remStorageUserFullAccessRB.Text = "Full Access";
            this.remStorageUserFullAccessRB.UseVisualStyleBackColor = true;
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.remStorageAdminNARB);
            this.panel18.Controls.Add(this.remStorageAdminJITARB);
            this.panel18.Controls.Add(this.setJITADurRemAdminComboBox);
            this.panel18.Controls.Add(this.remStorageAdminROAccessRB);
            this.panel18.Controls.Add(this.remStorageAdminFullAccessRB);
            this.panel18.Location = new Point(355, 206);
            this.panel18.Name = "panel18";
            this.panel18.Size = new Size(142, 122);
            this.panel18.TabIndex = 7;
            // 
            // remStorageAdminNARB
            // 
            this.remStorageAdminNARB.AutoSize = true;
            this.remStorageAdminNARB.Location = new Point(3, 94);
            this.remStorageAdminNARB.Name = "remStorageAdminNARB";
            this.remStorageAdminNARB.Size = new Size(99, 25);
            this.remStorageAdminNARB.TabIndex = 4;
            this.remStorageAdminNARB.Text = "No Access";
            this.remStorageAdminNARB.UseVisualStyleBackColor = true;
            // 
            // remStorageAdminJITARB
            // 
            this.remStorageAdminJITARB.AutoSize = true;
            this.remStorageAdminJITARB.Checked = true;
            this.remStorageAdminJITARB.Location = new Point(4, 65);
            this.remStorageAdminJITARB.Name = "remStorageAdminJITARB";
            this.remStorageAdminJITARB.Size = new Size(56, 25);
            this.remStorageAdminJITARB.TabIndex = 2;
            this.remStorageAdminJITARB.TabStop = true;
            this.remStorageAdminJITARB.Text = "JITA";
            this.remStorageAdminJITARB.UseVisualStyleBackColor = true;
            this.remStorageAdminJITARB.CheckedChanged += new EventHandler(this.remStorageAdminJITARB_CheckedChanged);
            // 
            // setJITADurRemAdminComboBox
            // 
            this.setJITADurRemAdminComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.setJITADurRemAdminComboBox.Font = new Font("Segoe UI", 9.75F);
            this.setJITADurRemAdminComboBox.FormattingEnabled = true;
            this.setJITADurRemAdminComboBox.Items.AddRange(new object[] {
            "1 Min",
            "2 Min",
            "3 Min",
            "4 Min",
            "5 Min",
            "6 Min",
            "7 Min",
            "8 Min",
            "9 Min",
            "10 Min",
            "11 Min",
            "12 Min",
            "13 Min",
            "14 Min",
            "15 Min",
            "16 Min",
            "17 Min",
            "18 Min",
            "19 Min",
            "20 Min",
            "21 Min",
            "22 Min",
            "23 Min",
            "24 Min",
            "25 Min",
            "26 Min",
            "27 Min",
            "28 Min",
            "29 Min",
            "30 Min",
            "31 Min",
            "32 Min",
            "33 Min",
            "34 Min",
            "35 Min",
            "36 Min",
            "37 Min",
            "38 Min",
            "39 Min",
            "40 Min",
            "41 Min",
            "42 Min",
            "43 Min",
            "44 Min",
            "45 Min",
            "46 Min",
            "47 Min",
            "48 Min",
            "49 Min",
            "50 Min",
            "51 Min",
            "52 Min",
            "53 Min",
            "54 Min",
            "55 Min",
            "56 Min",
            "57 Min",
            "58 Min",
            "59 Min",
            "60 Min"});
            this.setJITADurRemAdminComboBox.Location = new Point(63, 67);
            this.setJITADurRemAdminComboBox.Name = "setJITADurRemAdminComboBox";
            this.setJITADurRemAdminComboBox.Size = new Size(77, 25);
            this.setJITADurRemAdminComboBox.TabIndex = 3;
            // 
            // remStorageAdminROAccessRB
            // 
            this.remStorageAdminROAccessRB.AutoSize = true;
            this.remStorageAdminROAccessRB.Location = new Point(4, 34);
            this.remStorageAdminROAccessRB.Name = "remStorageAdminROAccessRB";
            this.remStorageAdminROAccessRB.Size = new Size(100, 25);
            this.remStorageAdminROAccessRB.TabIndex = 1;
            this.remStorageAdminROAccessRB.Text = "Read Only";
            this.remStorageAdminROAccessRB.UseVisualStyleBackColor = true;
            // 
            // remStorageAdminFullAccessRB
            // 
            this.remStorageAdminFullAccessRB.AutoSize = true;
            this.remStorageAdminFullAccessRB.Location = new Point(4, 3);
            this.remStorageAdminFullAccessRB.Name = "remStorageAdminFullAccessRB";
            this.remStorageAdminFullAccessRB.Size = new Size(103, 25);
            this.remStorageAdminFullAccessRB.TabIndex = 0;
            this.remStorageAdminFullAccessRB.Text = "Full Access";
            this.remStorageAdminFullAccessRB.UseVisualStyleBackColor = true;
            // 
            // damRemMediaPrevButton
            // 
            this.damRemMediaPrevButton.BackColor = SystemColors.ControlLight;
            this.damRemMediaPrevButton.FlatAppearance.BorderSize = 0;
            this.damRemMediaPrevButton.FlatStyle = FlatStyle.Flat;
            this.damRemMediaPrevButton.Font = new System.Drawing.Font("Segoe UI", 11.25F, FontStyle.Bold);
            this.damRemMediaPrevButton.ForeColor = Color.Black;
            this.damRemMediaPrevButton.Location = new Point(527, 510);
            this.damRemMediaPrevButton.Name = "damRemMediaPrevButton";
            this.damRemMediaPrevButton.Size = new Size(92, 27);
            this.damRemMediaPrevButton.TabIndex = 11;
            this.damRemMediaPrevButton.Text = "Previous";
            this.damRemMediaPrevButton.UseVisualStyleBackColor = false;
            this.damRemMediaPrevButton.Click += new EventHandler(this.damRemMediaPrevButton_Click);
            // 
            // damRemMediaNextButton
            // 
            this.damRemMediaNextButton.BackColor = Color.CornflowerBlue;
            this.damRemMediaNextButton.FlatAppearance.BorderSize = 0;
            this.damRemMediaNextButton.FlatStyle = FlatStyle.Flat;
            this.damRemMediaNextButton.Font = new System.Drawing.Font("Segoe UI", 11.25F, FontStyle.Bold);
            this.damRemMediaNextButton.ForeColor = SystemColors.HighlightText;
            this.damRemMediaNextButton.Location = new Point(627, 510);
            this.damRemMediaNextButton.Name = "damRemMediaNextButton";
            this.damRemMediaNextButton.Size = new Size(92, 27);
            this.damRemMediaNextButton.TabIndex = 12;
            this.damRemMediaNextButton.Text = "Next";
            this.damRemMediaNextButton.UseVisualStyleBackColor = false;
            this.damRemMediaNextButton.Click += new EventHandler(this.damRemMediaNextButton_Click);
            // 
            // panel15
            // 
            this.panel15.BackColor = Color.LightGray;
            this.panel15.ForeColor = SystemColors.InactiveBorder;
            this.panel15.Location = new Point(67, 479);
            this.panel15.Margin = new Padding(1);
            this.panel15.Name = "panel15";
            this.panel15.Size = new Size(610, 1);
            this.panel15.TabIndex = 10;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold);
            this.label67.Location = new Point(69, 253);
            this.label67.Name = "label67";
            this.label67.Size = new Size(270, 21);
            this.label67.TabIndex = 7;
            this.label67.Text = "Removable Storage (e.g. USB drive)";
            // 
            // panel16
            // 
            this.panel16.BackColor = Color.LightGray;
            this.panel16.ForeColor = SystemColors.InactiveBorder;
            this.panel16.Location = new Point(67, 337);
            this.panel16.Margin = new Padding(1);
            this.panel16.Name = "panel16";
            this.panel16.Size = new Size(610, 1);
            this.panel16.TabIndex = 8;
            // 
            // label72
            // 
            this.label72.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold);
            this.label72.Location = new Point(530, 159);
            this.label72.Name = "label72";
            this.label72.Size = new Size(135, 49);
            this.label72.TabIndex = 6;
            this.label72.Text = "Allow Access for Standard User";
            this.label72.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label73
            // 
            this.label73.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold);
            this.label73.Location = new Point(354, 159);
            this.label73.Name = "label73";
            this.label73.Size = new Size(135, 49);
            this.label73.TabIndex = 5;
            this.label73.Text = "Allow Access for Administrator";
            this.label73.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label75
            // 
            this.label75.Font = new Font("Segoe UI Semibold", 18F, FontStyle.Bold);
            this.label75.Location = new Point(68, 16);
            this.label75.Name = "label75";
            this.label75.Size = new Size(513, 31);
            this.label75.TabIndex = 0;
            this.label75.Text = "Device Access Manager - Removable Media";
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = global::IXVEVO.Server.MIK.UI.Properties.Resources.rem_media_icon;
            this.pictureBox6.Location = new Point(22, 13);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new Size(45, 45);
            this.pictureBox6.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox6.TabIndex = 82;
            this.pictureBox6.TabStop = false;
            // 
            // label76
            // 
            this.label76.Font = new Font("Trebuchet MS", 15.75F, FontStyle.Bold);
            this.label76.ForeColor = Color.CornflowerBlue;
            this.label76.Location = new Point(67, 26);
            this.label76.Name = "label76";
            this.label76.Size = new Size(652, 28);
            this.label76.TabIndex = 1;
            this.label76.Text = "__________________________________________________________";
            // 
            // summaryReviewTabPage
            // 
            this.summaryReviewTabPage.Controls.Add(this.lblStatus);
            this.summaryReviewTabPage.Controls.Add(this.summaryView);
            this.summaryReviewTabPage.Controls.Add(this.summaryReviewPrevButton);
            this.summaryReviewTabPage.Controls.Add(this.createPolicyButton);
            this.summaryReviewTabPage.Location = new System.Drawing.Point(4, 30);
            this.summaryReviewTabPage.Name = "summaryReviewTabPage";
            this.summaryReviewTabPage.SearchMap = ((Dictionary<object, List<string>>)(resources.GetObject("summaryReviewTabPage.SearchMap")));
            this.summaryReviewTabPage.Size = new System.Drawing.Size(733, 542);
            this.summaryReviewTabPage.TabIndex = 11;
            this.summaryReviewTabPage.Text = "Summary";
            this.summaryReviewTabPage.UseVisualStyleBackColor = true;
            this.summaryReviewTabPage.Click += new System.EventHandler(this.summaryReviewTabPage_Click);
            this.summaryReviewTabPage.Enter += new EventHandler(this.summaryReviewTabPage_Enter);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Font = new Font("Segoe UI", 9.75F, FontStyle.Italic);
            this.lblStatus.Location = new Point(84, 515);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new Size(127, 17);
            this.lblStatus.TabIndex = 41;
            this.lblStatus.Text = "Policy status message";
            this.lblStatus.Visible = false;
            // 
            // summaryView
            // 
            this.summaryView.AutoSize = true;
            this.summaryView.BackColor = Color.White;
            this.summaryView.DisplayHeader = false;
            this.summaryView.Font = new Font("Segoe UI", 9.75F);
            this.summaryView.Location = new Point(4, 5);
            this.summaryView.Margin = new Padding(4, 5, 4, 5);
            this.summaryView.Name = "summaryView";
            this.summaryView.Size = new Size(729, 497);
            this.summaryView.TabIndex = 6;
            // 
            // summaryReviewPrevButton
            // 
            this.summaryReviewPrevButton.BackColor = SystemColors.ControlLight;
            this.summaryReviewPrevButton.FlatAppearance.BorderSize = 0;
            this.summaryReviewPrevButton.FlatStyle = FlatStyle.Flat;
            this.summaryReviewPrevButton.Font = new System.Drawing.Font("Segoe UI", 11.25F, FontStyle.Bold);
            this.summaryReviewPrevButton.ForeColor = Color.Black;
            this.summaryReviewPrevButton.Location = new Point(510, 510);
            this.summaryReviewPrevButton.Name = "summaryReviewPrevButton";
            this.summaryReviewPrevButton.Size = new Size(108, 27);
            this.summaryReviewPrevButton.TabIndex = 4;
            this.summaryReviewPrevButton.Text = "Previous";
            this.summaryReviewPrevButton.UseVisualStyleBackColor = false;
            this.summaryReviewPrevButton.Click += new EventHandler(this.summaryReviewPrevButton_Click);
            // 
            // createPolicyButton
            // 
            this.createPolicyButton.BackColor = Color.CornflowerBlue;
            this.createPolicyButton.FlatAppearance.BorderSize = 0;
            this.createPolicyButton.FlatStyle = FlatStyle.Flat;
            this.createPolicyButton.Font = new System.Drawing.Font("Segoe UI", 11.25F, FontStyle.Bold);
            this.createPolicyButton.ForeColor = SystemColors.HighlightText;
            this.createPolicyButton.Location = new Point(623, 510);
            this.createPolicyButton.Name = "createPolicyButton";
            this.createPolicyButton.Size = new Size(107, 27);
            this.createPolicyButton.TabIndex = 5;
            this.createPolicyButton.Text = "Save Policy";
            this.createPolicyButton.UseVisualStyleBackColor = false;
            this.createPolicyButton.Click += new EventHandler(this.createPolicyButton_Click);
            // 
            // tabPageDeploy
            // 
            this.tabPageDeploy.Controls.Add(this.policySaveCompletionForm);
            this.tabPageDeploy.Location = new Point(4, 30);
            this.tabPageDeploy.Name = "tabPageDeploy";
            this.tabPageDeploy.Padding = new Padding(3);
            this.tabPageDeploy.Size = new Size(733, 542);
            this.tabPageDeploy.TabIndex = 12;
            this.tabPageDeploy.Text = "Deploy";
            this.tabPageDeploy.UseVisualStyleBackColor = true;
            // 
            // policySaveCompletionForm
            // 
            this.policySaveCompletionForm.ContainerForm = null;
            this.policySaveCompletionForm.Font = new Font("Segoe UI", 12F);
            this.policySaveCompletionForm.Location = new Point(19, 181);
            this.policySaveCompletionForm.Margin = new Padding(4, 5, 4, 5);
            this.policySaveCompletionForm.Name = "policySaveCompletionForm";
            this.policySaveCompletionForm.Size = new Size(695, 180);
            this.policySaveCompletionForm.TabIndex = 1;
            this.policySaveCompletionForm.DeployButtonClicked += new PolicySaveCompletionDialog.DeployDelegate(this.policySaveCompletionForm_DeployButtonClicked);
            // 
            // summaryView1
            // 
            this.summaryView1.AutoSize = true;
            this.summaryView1.BackColor = Color.White;
            this.summaryView1.DisplayHeader = false;
            this.summaryView1.Font = new Font("Segoe UI", 12F);
            this.summaryView1.Location = new Point(4, 5);
            this.summaryView1.Margin = new Padding(4, 5, 4, 5);
            this.summaryView1.Name = "summaryView1";
            this.summaryView1.Size = new Size(729, 497);
            this.summaryView1.TabIndex = 6;
            // 
            // HPClientSecuritySuite
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(976, 652);
            this.Controls.Add(this.leftPanel);
            this.Controls.Add(this.clientSecurityTab);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "HPClientSecuritySuite";
            this.Text = "Create Policy Wizard";
            this.Title = "Create Policy Wizard";
            this.FormClosing += new FormClosingEventHandler(this.HPClientSecuritySuite_FormClosing);
            this.Load += new EventHandler(this.HPClientSecuritySuite_Load);
            this.Shown += new EventHandler(this.HPClientSecuritySuite_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.biosSecuritySettingShowInfoPicBox)).EndInit();
            this.leftPanel.ResumeLayout(false);
            this.clientSecurityTab.ResumeLayout(false);
            this.clientSecurityManagerTabPage.ResumeLayout(false);
            this.clientSecurityManagerTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.clientSecurityAuthenticationTabPage.ResumeLayout(false);
            this.clientSecurityAuthenticationTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.intelAuthenticateTabPage.ResumeLayout(false);
            this.intelAuthenticateTabPage.PerformLayout();
            this.enableIntelAuthenticatePanel.ResumeLayout(false);
            this.enableIntelAuthenticatePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.logonPolicyCredentialsTabPage.ResumeLayout(false);
            this.logonPolicyCredentialsTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.sessionPolicyCredentialsTabPage.ResumeLayout(false);
            this.sessionPolicyCredentialsTabPage.PerformLayout();
            this.useLogonPolicyPanel.ResumeLayout(false);
            this.useLogonPolicyPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).EndInit();
            this.credentialOptionsTabPage.ResumeLayout(false);
            this.credentialOptionsTabPage.PerformLayout();
            this.pinMaxPanel.ResumeLayout(false);
            this.pinMaxPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.workingSystemTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            this.deviceAccessMgrHardwareTabPage.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.deviceAccessManagerRemMediaTabPage.ResumeLayout(false);
            this.deviceAccessManagerRemMediaTabPage.PerformLayout();
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.summaryReviewTabPage.ResumeLayout(false);
            this.summaryReviewTabPage.PerformLayout();
            this.tabPageDeploy.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion Designer
    }
}
