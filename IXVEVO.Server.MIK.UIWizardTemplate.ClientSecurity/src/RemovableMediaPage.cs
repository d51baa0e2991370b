/*
 * Shows a wizard page that sets access to removable storage and CD/DVD drives for administrators
 * and for standard users, using four JITAValue editors. The private properties pass straight
 * through to those editors. The two ITabbedPluginPage methods use them to copy values between the
 * editors and the FullRemovableMedia dictionary, reading and writing the same eight keys. Each
 * value is stored as a decimal integer string.
 */
using IXVEVO.Server.MIK.SDK;
using IXVEVO.Server.MIK.UI.Controls;
using IXVEVO.Server.MIK.UI.Templates.Interfaces;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IXVEVO.Server.MIK.UIWizardTemplate.ClientSecurity
{
    public class RemovableMediaPage : UserControl, ITabbedPluginPage
    {
        private IContainer components = null;
        private TableLayoutPanel mainPanel;
        private PageHeader pageHeader;
        private Label lblJit;
        private Label lineHeader;
        private TableLayoutPanel panelJit;
        private Label lblAdmin;
        private Label lblUser;
        private Label lblremovableStorage;
        private Label lblCDRomDrive;
        /// <summary>
        /// One editor per device type and account kind; each holds an access level and a duration.
        /// </summary>
        private JITAValue jitaValueRemstorageAdmin;
        private JITAValue jitaValueRemstorageUser;
        private JITAValue jitaValueCdromAdmin;
        private JITAValue jitaValueCdromUser;
        private Label lineRemstorage;
        private Label lineCdrom;

        /// <summary>
        /// These properties keep no state of their own, so the page and its editors cannot drift
        /// apart.
        /// </summary>
        private JITAccess RemovableStorageAccessAdmin    { get { return jitaValueRemstorageAdmin.JitaAccess; } set { jitaValueRemstorageAdmin.JitaAccess = value; } }
        private JITAccess RemovableStorageAccessUser     { get { return jitaValueRemstorageUser.JitaAccess; } set { jitaValueRemstorageUser.JitaAccess = value; } }
        private JITAccess CdDvdAccessAdmin               { get { return jitaValueCdromAdmin.JitaAccess; } set { jitaValueCdromAdmin.JitaAccess = value; } }
        private JITAccess CdDvdAccessUser                { get { return jitaValueCdromUser.JitaAccess; } set { jitaValueCdromUser.JitaAccess = value; } }

        private int       RemovableStorageJitaDurationAdmin { get { return jitaValueRemstorageAdmin.JitaDuration; } set { jitaValueRemstorageAdmin.JitaDuration = value; } }
        private int       RemovableStorageJitaDurationUser  { get { return jitaValueRemstorageUser.JitaDuration; } set { jitaValueRemstorageUser.JitaDuration = value; } }
        private int       CdDvdJitaDurationAdmin            { get { return jitaValueCdromAdmin.JitaDuration; } set { jitaValueCdromAdmin.JitaDuration = value; } }
        private int       CdDvdJitaDurationUser             { get { return jitaValueCdromUser.JitaDuration; } set { jitaValueCdromUser.JitaDuration = value; } }

        public RemovableMediaPage()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Every key must be present, or the dictionary indexer throws KeyNotFoundException. A
        /// non-numeric value makes int.Parse throw. Either failure leaves the editors assigned
        /// before it already changed.
        /// </summary>
        void ITabbedPluginPage.PopulateUIFromPluginDictionary(IPluginInformationManager pluginInfoManager)
        {
            Dictionary<string, dynamic> pluginInfoManagerDict = pluginInfoManager[FeatureType.FullRemovableMedia];

            // The cast does not check that the number matches a defined JITAccess member.
            RemovableStorageAccessAdmin              = (JITAccess)int.Parse(pluginInfoManagerDict["RemovableStorageAccessAdmin"]);
            RemovableStorageAccessUser               = (JITAccess)int.Parse(pluginInfoManagerDict["RemovableStorageAccessUser"]);
            CdDvdAccessAdmin                         = (JITAccess)int.Parse(pluginInfoManagerDict["CdDvdAccessAdmin"]);
            CdDvdAccessUser                          = (JITAccess)int.Parse(pluginInfoManagerDict["CdDvdAccessUser"]);

            RemovableStorageJitaDurationAdmin        = int.Parse(pluginInfoManagerDict["RemovableStorageJitaDurationAdmin"]);
            RemovableStorageJitaDurationUser         = int.Parse(pluginInfoManagerDict["RemovableStorageJitaDurationUser"]);
            CdDvdJitaDurationAdmin                   = int.Parse(pluginInfoManagerDict["CdDvdJitaDurationAdmin"]);
            CdDvdJitaDurationUser                    = int.Parse(pluginInfoManagerDict["CdDvdJitaDurationUser"]);
        }

        /// <summary>
        /// With no edits in between, a read followed by this write keeps each numeric value: "2"
        /// parses to 2 and is written back as "2".
        /// </summary>
        void ITabbedPluginPage.PopulatePluginDictionaryFromUI(IPluginInformationManager pluginInfoManager)
        {
            Dictionary<string, dynamic> pluginInfoManagerDict = pluginInfoManager[FeatureType.FullRemovableMedia];

            // Enum values are written as their number, not their name, because the read side
            // parses with int.Parse.
            pluginInfoManagerDict["RemovableStorageAccessAdmin"]            = ((int)RemovableStorageAccessAdmin).ToString();
            pluginInfoManagerDict["RemovableStorageAccessUser"]             = ((int)RemovableStorageAccessUser).ToString();
            pluginInfoManagerDict["CdDvdAccessAdmin"]                       = ((int)CdDvdAccessAdmin).ToString();
            pluginInfoManagerDict["CdDvdAccessUser"]                        = ((int)CdDvdAccessUser).ToString();

            pluginInfoManagerDict["RemovableStorageJitaDurationAdmin"]      = RemovableStorageJitaDurationAdmin.ToString();
            pluginInfoManagerDict["RemovableStorageJitaDurationUser"]       = RemovableStorageJitaDurationUser.ToString();
            pluginInfoManagerDict["CdDvdJitaDurationAdmin"]                 = CdDvdJitaDurationAdmin.ToString();
            pluginInfoManagerDict["CdDvdJitaDurationUser"]                  = CdDvdJitaDurationUser.ToString();
        }

        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The main panel's fixed 55-pixel first column indents everything except the header, which
        /// spans both columns. panelJit has a label column and two 50% columns for admin and user,
        /// with rows for the titles, removable storage, a separator, CD/DVD and a separator.
        /// Editors start at FullAccess with duration 0 until the page is populated.
        /// </summary>
        private void InitializeComponent()
        {
            var resources                  = new ComponentResourceManager(typeof(RemovableMediaPage));
            mainPanel                      = new TableLayoutPanel();
            pageHeader                     = new PageHeader();
            lblJit                         = new Label();
            lineHeader                     = new Label();
            panelJit                       = new TableLayoutPanel();
            lblAdmin                       = new Label();
            lblUser                        = new Label();
            lblremovableStorage            = new Label();
            lblCDRomDrive                  = new Label();
            jitaValueRemstorageAdmin       = new JITAValue();
            jitaValueRemstorageUser        = new JITAValue();
            jitaValueCdromAdmin            = new JITAValue();
            jitaValueCdromUser             = new JITAValue();
            lineRemstorage                 = new Label();
            lineCdrom                      = new Label();
            mainPanel.SuspendLayout();
            panelJit.SuspendLayout();
            SuspendLayout();

            // mainPanel
            mainPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            mainPanel.ColumnCount = 2;
            mainPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 55F));
            mainPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            mainPanel.Controls.Add(pageHeader, 0, 0);
            mainPanel.Controls.Add(lblJit, 1, 1);
            mainPanel.Controls.Add(lineHeader, 1, 2);
            mainPanel.Controls.Add(panelJit, 1, 3);
            mainPanel.Location = new Point(3, 3);
            mainPanel.Name = "mainPanel";
            mainPanel.RowCount = 4;
            mainPanel.RowStyles.Add(new RowStyle());
            mainPanel.RowStyles.Add(new RowStyle());
            mainPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            mainPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            mainPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            mainPanel.Size = new Size(754, 544);
            mainPanel.TabIndex = 0;

            // pageHeader
            pageHeader.AutoSize = true;
            pageHeader.BackColor = Color.White;
            mainPanel.SetColumnSpan(pageHeader, 2);
            pageHeader.Dock = DockStyle.Fill;
            pageHeader.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            pageHeader.Image = (Image)resources.GetObject("pageHeader.Image");
            pageHeader.Info = "Configure the access of removable media such as USB drive and CD/DVD-ROM devices. You can also choose to assign a set of users to use these devices as full access, read only or for limited time only.";
            pageHeader.Location = new Point(4, 5);
            pageHeader.Margin = new Padding(4, 5, 4, 5);
            pageHeader.Name = "pageHeader";
            pageHeader.Size = new Size(746, 112);
            pageHeader.TabIndex = 0;
            pageHeader.Title = "Removable Media";

            // lblJit
            lblJit.Dock = DockStyle.Fill;
            lblJit.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblJit.Location = new Point(58, 122);
            lblJit.Name = "lblJit";
            lblJit.Size = new Size(693, 35);
            lblJit.TabIndex = 4;
            lblJit.Text = "Just in Time Authentication (JITA) allows you to provide time-limit based access to the device upon successful authentication. You can also customize the time-limit.";

            // lineHeader
            lineHeader.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            lineHeader.BackColor = Color.LightGray;
            lineHeader.Location = new Point(58, 166);
            lineHeader.Name = "lineHeader";
            lineHeader.Size = new Size(693, 1);
            lineHeader.TabIndex = 5;
            lineHeader.Text = "label1";

            // panelJit
            panelJit.ColumnCount = 3;
            panelJit.ColumnStyles.Add(new ColumnStyle());
            panelJit.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            panelJit.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            panelJit.Controls.Add(lblAdmin, 1, 0);
            panelJit.Controls.Add(lblUser, 2, 0);
            panelJit.Controls.Add(lblremovableStorage, 0, 1);
            panelJit.Controls.Add(lblCDRomDrive, 0, 3);
            panelJit.Controls.Add(jitaValueRemstorageAdmin, 1, 1);
            panelJit.Controls.Add(jitaValueRemstorageUser, 2, 1);
            panelJit.Controls.Add(jitaValueCdromAdmin, 1, 3);
            panelJit.Controls.Add(jitaValueCdromUser, 2, 3);
            panelJit.Controls.Add(lineRemstorage, 0, 2);
            panelJit.Controls.Add(lineCdrom, 0, 4);
            panelJit.Dock = DockStyle.Fill;
            panelJit.Location = new Point(58, 180);
            panelJit.Name = "panelJit";
            panelJit.RowCount = 5;
            panelJit.RowStyles.Add(new RowStyle());
            panelJit.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            panelJit.RowStyles.Add(new RowStyle());
            panelJit.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            panelJit.RowStyles.Add(new RowStyle());
            panelJit.Size = new Size(693, 361);
            panelJit.TabIndex = 6;

            // lblAdmin
            lblAdmin.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblAdmin.Location = new Point(279, 0);
            lblAdmin.Name = "lblAdmin";
            lblAdmin.Size = new Size(136, 49);
            lblAdmin.TabIndex = 6;
            lblAdmin.Text = "Allow Access for Administrator";
            lblAdmin.TextAlign = ContentAlignment.MiddleCenter;

            // lblUser
            lblUser.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblUser.Location = new Point(487, 0);
            lblUser.Name = "lblUser";
            lblUser.Size = new Size(135, 49);
            lblUser.TabIndex = 7;
            lblUser.Text = "Allow Access for Standard User";
            lblUser.TextAlign = ContentAlignment.MiddleCenter;

            // lblremovableStorage
            lblremovableStorage.Anchor = AnchorStyles.Left;
            lblremovableStorage.AutoSize = true;
            lblremovableStorage.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblremovableStorage.Location = new Point(3, 116);
            lblremovableStorage.Name = "lblremovableStorage";
            lblremovableStorage.Size = new Size(270, 21);
            lblremovableStorage.TabIndex = 8;
            lblremovableStorage.Text = "Removable Storage (e.g. USB drive)";

            // lblCDRomDrive
            lblCDRomDrive.Anchor = AnchorStyles.Left;
            lblCDRomDrive.AutoSize = true;
            lblCDRomDrive.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblCDRomDrive.Location = new Point(3, 272);
            lblCDRomDrive.Name = "lblCDRomDrive";
            lblCDRomDrive.Size = new Size(155, 21);
            lblCDRomDrive.TabIndex = 10;
            lblCDRomDrive.Text = "CD/DVD-ROM Drive";

            // jitaValueRemstorageAdmin
            jitaValueRemstorageAdmin.BackColor = Color.White;
            jitaValueRemstorageAdmin.Dock = DockStyle.Fill;
            jitaValueRemstorageAdmin.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            jitaValueRemstorageAdmin.JitaAccess = JITAccess.FullAccess;
            jitaValueRemstorageAdmin.JitaDuration = 0;
            jitaValueRemstorageAdmin.Location = new Point(280, 54);
            jitaValueRemstorageAdmin.Margin = new Padding(4, 5, 4, 5);
            jitaValueRemstorageAdmin.Name = "jitaValueRemstorageAdmin";
            jitaValueRemstorageAdmin.Size = new Size(200, 145);
            jitaValueRemstorageAdmin.TabIndex = 11;

            // jitaValueRemstorageUser
            jitaValueRemstorageUser.BackColor = Color.White;
            jitaValueRemstorageUser.Dock = DockStyle.Fill;
            jitaValueRemstorageUser.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            jitaValueRemstorageUser.JitaAccess = JITAccess.FullAccess;
            jitaValueRemstorageUser.JitaDuration = 0;
            jitaValueRemstorageUser.Location = new Point(488, 54);
            jitaValueRemstorageUser.Margin = new Padding(4, 5, 4, 5);
            jitaValueRemstorageUser.Name = "jitaValueRemstorageUser";
            jitaValueRemstorageUser.Size = new Size(201, 145);
            jitaValueRemstorageUser.TabIndex = 12;

            // jitaValueCdromAdmin
            jitaValueCdromAdmin.BackColor = Color.White;
            jitaValueCdromAdmin.Dock = DockStyle.Fill;
            jitaValueCdromAdmin.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            jitaValueCdromAdmin.JitaAccess = JITAccess.FullAccess;
            jitaValueCdromAdmin.JitaDuration = 0;
            jitaValueCdromAdmin.Location = new Point(280, 210);
            jitaValueCdromAdmin.Margin = new Padding(4, 5, 4, 5);
            jitaValueCdromAdmin.Name = "jitaValueCdromAdmin";
            jitaValueCdromAdmin.Size = new Size(200, 145);
            jitaValueCdromAdmin.TabIndex = 13;

            // jitaValueCdromUser
            jitaValueCdromUser.BackColor = Color.White;
            jitaValueCdromUser.Dock = DockStyle.Fill;
            jitaValueCdromUser.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            jitaValueCdromUser.JitaAccess = JITAccess.FullAccess;
            jitaValueCdromUser.JitaDuration = 0;
            jitaValueCdromUser.Location = new Point(488, 210);
            jitaValueCdromUser.Margin = new Padding(4, 5, 4, 5);
            jitaValueCdromUser.Name = "jitaValueCdromUser";
            jitaValueCdromUser.Size = new Size(201, 145);
            jitaValueCdromUser.TabIndex = 14;

            // lineRemstorage
            lineRemstorage.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            lineRemstorage.BackColor = Color.LightGray;
            panelJit.SetColumnSpan(lineRemstorage, 3);
            lineRemstorage.Location = new Point(3, 204);
            lineRemstorage.Name = "lineRemstorage";
            lineRemstorage.Size = new Size(687, 1);
            lineRemstorage.TabIndex = 15;

            // lineCdrom
            lineCdrom.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            lineCdrom.BackColor = Color.LightGray;
            panelJit.SetColumnSpan(lineCdrom, 3);
            lineCdrom.Location = new Point(3, 360);
            lineCdrom.Name = "lineCdrom";
            lineCdrom.Size = new Size(687, 1);
            lineCdrom.TabIndex = 16;

            // RemovableMediaPage
            AutoScaleDimensions = new SizeF(9F, 21F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            Controls.Add(mainPanel);
            Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Margin = new Padding(4, 5, 4, 5);
            Name = "RemovableMediaPage";
            Size = new Size(760, 550);
            mainPanel.ResumeLayout(false);
            mainPanel.PerformLayout();
            panelJit.ResumeLayout(false);
            panelJit.PerformLayout();
            ResumeLayout(false);
        }
    }
}
