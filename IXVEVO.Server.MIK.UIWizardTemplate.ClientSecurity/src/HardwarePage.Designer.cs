namespace IXVEVO.Server.MIK.UIWizardTemplate.ClientSecurity
{
    public partial class HardwarePage
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel mainLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel tablePanel;
        private System.Windows.Forms.Label lblAdmin;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.Label lblBiometricDevices;
        private System.Windows.Forms.Label lblBluetooth;
        private System.Windows.Forms.Label lblImagingDevices;
        private System.Windows.Forms.Label lblNetworkAdapters;
        private System.Windows.Forms.Label lblPorts;
        private System.Windows.Forms.Label lblAudio;
        private System.Windows.Forms.Label lblFirmware;
        private System.Windows.Forms.Label lblIntelPowerSharing;
        private System.Windows.Forms.Label lblPortableDevices;
        private System.Windows.Forms.CheckBox bioDevAdminCheckBox;
        private System.Windows.Forms.CheckBox bioDevUserCheckBox;
        private System.Windows.Forms.CheckBox bluetoothAdminCheckBox;
        private System.Windows.Forms.CheckBox bluetoothUserCheckBox;
        private System.Windows.Forms.CheckBox imgDevAdminCheckBox;
        private System.Windows.Forms.CheckBox imgDevUserCheckBox;
        private System.Windows.Forms.CheckBox networkAdpAdminCheckBox;
        private System.Windows.Forms.CheckBox networkAdpUserCheckBox;
        private System.Windows.Forms.CheckBox portAdminCheckBox;
        private System.Windows.Forms.CheckBox portUserCheckBox;
        private System.Windows.Forms.CheckBox audioAdminCheckBox;
        private System.Windows.Forms.CheckBox audioUserCheckBox;
        private System.Windows.Forms.CheckBox firmwareAdminCheckBox;
        private System.Windows.Forms.CheckBox firmwareUserCheckBox;
        private System.Windows.Forms.CheckBox intelPowerAdminCheckBox;
        private System.Windows.Forms.CheckBox intelPowerUserCheckBox;
        private System.Windows.Forms.CheckBox portableAdminCheckBox;
        private System.Windows.Forms.CheckBox portableUserCheckBox;
        private System.Windows.Forms.Label lineBiometric;
        private System.Windows.Forms.Label lineBluetooth;
        private System.Windows.Forms.Label lineImagingDevices;
        private System.Windows.Forms.Label lineNetwork;
        private System.Windows.Forms.Label lineAudio;
        private System.Windows.Forms.Label lineFirmware;
        private System.Windows.Forms.Label lineIntel;
        private System.Windows.Forms.Label linePortableDevices;
        private System.Windows.Forms.Label lnlNote;
        private System.Windows.Forms.TableLayoutPanel topPanel;
        private IXVEVO.Server.MIK.UI.Controls.PageHeader pageHeader;
        private System.Windows.Forms.Label lineTop;
        private System.Windows.Forms.Label linePorts;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HardwarePage));
            this.mainLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.lnlNote = new System.Windows.Forms.Label();
            this.tablePanel = new System.Windows.Forms.TableLayoutPanel();
            this.lineBiometric = new System.Windows.Forms.Label();
            this.portableUserCheckBox = new System.Windows.Forms.CheckBox();
            this.lblPortableDevices = new System.Windows.Forms.Label();
            this.lblAdmin = new System.Windows.Forms.Label();
            this.lblUser = new System.Windows.Forms.Label();
            this.lblBluetooth = new System.Windows.Forms.Label();
            this.lblImagingDevices = new System.Windows.Forms.Label();
            this.lblNetworkAdapters = new System.Windows.Forms.Label();
            this.lblAudio = new System.Windows.Forms.Label();
            this.lblFirmware = new System.Windows.Forms.Label();
            this.lblIntelPowerSharing = new System.Windows.Forms.Label();
            this.bioDevAdminCheckBox = new System.Windows.Forms.CheckBox();
            this.lblBiometricDevices = new System.Windows.Forms.Label();
            this.bioDevUserCheckBox = new System.Windows.Forms.CheckBox();
            this.bluetoothAdminCheckBox = new System.Windows.Forms.CheckBox();
            this.bluetoothUserCheckBox = new System.Windows.Forms.CheckBox();
            this.imgDevAdminCheckBox = new System.Windows.Forms.CheckBox();
            this.imgDevUserCheckBox = new System.Windows.Forms.CheckBox();
            this.networkAdpAdminCheckBox = new System.Windows.Forms.CheckBox();
            this.networkAdpUserCheckBox = new System.Windows.Forms.CheckBox();
            this.portAdminCheckBox = new System.Windows.Forms.CheckBox();
            this.portUserCheckBox = new System.Windows.Forms.CheckBox();
            this.audioAdminCheckBox = new System.Windows.Forms.CheckBox();
            this.audioUserCheckBox = new System.Windows.Forms.CheckBox();
            this.firmwareAdminCheckBox = new System.Windows.Forms.CheckBox();
            this.firmwareUserCheckBox = new System.Windows.Forms.CheckBox();
            this.intelPowerAdminCheckBox = new System.Windows.Forms.CheckBox();
            this.intelPowerUserCheckBox = new System.Windows.Forms.CheckBox();
            this.portableAdminCheckBox = new System.Windows.Forms.CheckBox();
            this.lineBluetooth = new System.Windows.Forms.Label();
            this.lineImagingDevices = new System.Windows.Forms.Label();
            this.lineNetwork = new System.Windows.Forms.Label();
            this.lineAudio = new System.Windows.Forms.Label();
            this.lineFirmware = new System.Windows.Forms.Label();
            this.lineIntel = new System.Windows.Forms.Label();
            this.linePortableDevices = new System.Windows.Forms.Label();
            this.lblPorts = new System.Windows.Forms.Label();
            this.linePorts = new System.Windows.Forms.Label();
            this.topPanel = new System.Windows.Forms.TableLayoutPanel();
            this.pageHeader = new IXVEVO.Server.MIK.UI.Controls.PageHeader();
            this.lineTop = new System.Windows.Forms.Label();
            this.mainLayoutPanel.SuspendLayout();
            this.tablePanel.SuspendLayout();
            this.topPanel.SuspendLayout();
            this.SuspendLayout();

            this.mainLayoutPanel.ColumnCount = 1;
            this.mainLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainLayoutPanel.Controls.Add(this.lnlNote, 0, 2);
            this.mainLayoutPanel.Controls.Add(this.tablePanel, 0, 1);
            this.mainLayoutPanel.Controls.Add(this.topPanel, 0, 0);
            this.mainLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.mainLayoutPanel.Name = "mainLayoutPanel";
            this.mainLayoutPanel.RowCount = 3;
            this.mainLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mainLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mainLayoutPanel.Size = new System.Drawing.Size(760, 552);
            this.mainLayoutPanel.TabIndex = 0;

            this.lnlNote.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lnlNote.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnlNote.Location = new System.Drawing.Point(86, 517);
            this.lnlNote.Name = "lnlNote";
            this.lnlNote.Size = new System.Drawing.Size(587, 35);
            this.lnlNote.TabIndex = 27;
            this.lnlNote.Text = "Note: You should not disable devices if you have selected them for authentication options";

            this.tablePanel.AutoSize = true;
            this.tablePanel.ColumnCount = 4;
            this.tablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 63F));
            this.tablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tablePanel.Controls.Add(this.lineBiometric, 1, 2);
            this.tablePanel.Controls.Add(this.portableUserCheckBox, 1, 17);
            this.tablePanel.Controls.Add(this.lblPortableDevices, 1, 17);
            this.tablePanel.Controls.Add(this.lblAdmin, 2, 0);
            this.tablePanel.Controls.Add(this.lblUser, 3, 0);
            this.tablePanel.Controls.Add(this.lblBluetooth, 1, 3);
            this.tablePanel.Controls.Add(this.lblImagingDevices, 1, 5);
            this.tablePanel.Controls.Add(this.lblNetworkAdapters, 1, 7);
            this.tablePanel.Controls.Add(this.lblAudio, 1, 11);
            this.tablePanel.Controls.Add(this.lblFirmware, 1, 13);
            this.tablePanel.Controls.Add(this.lblIntelPowerSharing, 1, 15);
            this.tablePanel.Controls.Add(this.bioDevAdminCheckBox, 2, 1);
            this.tablePanel.Controls.Add(this.lblBiometricDevices, 1, 1);
            this.tablePanel.Controls.Add(this.bioDevUserCheckBox, 3, 1);
            this.tablePanel.Controls.Add(this.bluetoothAdminCheckBox, 2, 3);
            this.tablePanel.Controls.Add(this.bluetoothUserCheckBox, 3, 3);
            this.tablePanel.Controls.Add(this.imgDevAdminCheckBox, 2, 5);
            this.tablePanel.Controls.Add(this.imgDevUserCheckBox, 3, 5);
            this.tablePanel.Controls.Add(this.networkAdpAdminCheckBox, 2, 7);
            this.tablePanel.Controls.Add(this.networkAdpUserCheckBox, 3, 7);
            this.tablePanel.Controls.Add(this.portAdminCheckBox, 2, 9);
            this.tablePanel.Controls.Add(this.portUserCheckBox, 3, 9);
            this.tablePanel.Controls.Add(this.audioAdminCheckBox, 2, 11);
            this.tablePanel.Controls.Add(this.audioUserCheckBox, 3, 11);
            this.tablePanel.Controls.Add(this.firmwareAdminCheckBox, 2, 13);
            this.tablePanel.Controls.Add(this.firmwareUserCheckBox, 3, 13);
            this.tablePanel.Controls.Add(this.intelPowerAdminCheckBox, 2, 15);
            this.tablePanel.Controls.Add(this.intelPowerUserCheckBox, 3, 15);
            this.tablePanel.Controls.Add(this.portableAdminCheckBox, 2, 17);
            this.tablePanel.Controls.Add(this.lineBluetooth, 1, 4);
            this.tablePanel.Controls.Add(this.lineImagingDevices, 1, 6);
            this.tablePanel.Controls.Add(this.lineNetwork, 1, 8);
            this.tablePanel.Controls.Add(this.lineAudio, 1, 12);
            this.tablePanel.Controls.Add(this.lineFirmware, 1, 14);
            this.tablePanel.Controls.Add(this.lineIntel, 1, 16);
            this.tablePanel.Controls.Add(this.linePortableDevices, 1, 18);
            this.tablePanel.Controls.Add(this.lblPorts, 1, 9);
            this.tablePanel.Controls.Add(this.linePorts, 1, 10);
            this.tablePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel.Location = new System.Drawing.Point(3, 147);
            this.tablePanel.Name = "tablePanel";
            this.tablePanel.RowCount = 20;
            this.tablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tablePanel.Size = new System.Drawing.Size(754, 367);
            this.tablePanel.TabIndex = 2;

            this.lineBiometric.BackColor = System.Drawing.Color.LightGray;
            this.tablePanel.SetColumnSpan(this.lineBiometric, 3);
            this.lineBiometric.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lineBiometric.Location = new System.Drawing.Point(66, 74);
            this.lineBiometric.MaximumSize = new System.Drawing.Size(0, 1);
            this.lineBiometric.MinimumSize = new System.Drawing.Size(0, 1);
            this.lineBiometric.Name = "lineBiometric";
            this.lineBiometric.Size = new System.Drawing.Size(685, 1);
            this.lineBiometric.TabIndex = 1;

            this.portableUserCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.portableUserCheckBox.AutoSize = true;
            this.portableUserCheckBox.Checked = true;
            this.portableUserCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.portableUserCheckBox.Location = new System.Drawing.Point(470, 321);
            this.portableUserCheckBox.Name = "portableUserCheckBox";
            this.portableUserCheckBox.Size = new System.Drawing.Size(15, 14);
            this.portableUserCheckBox.TabIndex = 77;
            this.portableUserCheckBox.UseVisualStyleBackColor = true;
            this.portableUserCheckBox.Visible = false;

            this.lblPortableDevices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPortableDevices.AutoSize = true;
            this.lblPortableDevices.Location = new System.Drawing.Point(66, 317);
            this.lblPortableDevices.Name = "lblPortableDevices";
            this.lblPortableDevices.Size = new System.Drawing.Size(125, 21);
            this.lblPortableDevices.TabIndex = 59;
            this.lblPortableDevices.Text = "Portable Devices";
            this.lblPortableDevices.Visible = false;

            this.lblAdmin.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblAdmin.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdmin.Location = new System.Drawing.Point(392, 0);
            this.lblAdmin.Name = "lblAdmin";
            this.lblAdmin.Size = new System.Drawing.Size(172, 42);
            this.lblAdmin.TabIndex = 5;
            this.lblAdmin.Text = "Allow Access for Administrator";
            this.lblAdmin.TextAlign = System.Drawing.ContentAlignment.TopCenter;

            this.lblUser.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblUser.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUser.Location = new System.Drawing.Point(570, 0);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(181, 42);
            this.lblUser.TabIndex = 6;
            this.lblUser.Text = "Allow Access for Standard User";
            this.lblUser.TextAlign = System.Drawing.ContentAlignment.TopCenter;

            this.lblBluetooth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblBluetooth.AutoSize = true;
            this.lblBluetooth.Location = new System.Drawing.Point(66, 86);
            this.lblBluetooth.Name = "lblBluetooth";
            this.lblBluetooth.Size = new System.Drawing.Size(77, 21);
            this.lblBluetooth.TabIndex = 31;
            this.lblBluetooth.Text = "Bluetooth";

            this.lblImagingDevices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblImagingDevices.AutoSize = true;
            this.lblImagingDevices.Location = new System.Drawing.Point(66, 119);
            this.lblImagingDevices.Name = "lblImagingDevices";
            this.lblImagingDevices.Size = new System.Drawing.Size(124, 21);
            this.lblImagingDevices.TabIndex = 35;
            this.lblImagingDevices.Text = "Imaging Devices";

            this.lblNetworkAdapters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNetworkAdapters.AutoSize = true;
            this.lblNetworkAdapters.Location = new System.Drawing.Point(66, 152);
            this.lblNetworkAdapters.Name = "lblNetworkAdapters";
            this.lblNetworkAdapters.Size = new System.Drawing.Size(134, 21);
            this.lblNetworkAdapters.TabIndex = 39;
            this.lblNetworkAdapters.Text = "Network adapters";

            this.lblAudio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAudio.AutoSize = true;
            this.lblAudio.Location = new System.Drawing.Point(66, 218);
            this.lblAudio.Name = "lblAudio";
            this.lblAudio.Size = new System.Drawing.Size(185, 21);
            this.lblAudio.TabIndex = 47;
            this.lblAudio.Text = "Audio inputs and outputs";
            this.lblAudio.Visible = false;

            this.lblFirmware.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblFirmware.AutoSize = true;
            this.lblFirmware.Location = new System.Drawing.Point(66, 251);
            this.lblFirmware.Name = "lblFirmware";
            this.lblFirmware.Size = new System.Drawing.Size(76, 21);
            this.lblFirmware.TabIndex = 51;
            this.lblFirmware.Text = "Firmware";
            this.lblFirmware.Visible = false;

            this.lblIntelPowerSharing.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblIntelPowerSharing.AutoSize = true;
            this.lblIntelPowerSharing.Location = new System.Drawing.Point(66, 284);
            this.lblIntelPowerSharing.Name = "lblIntelPowerSharing";
            this.lblIntelPowerSharing.Size = new System.Drawing.Size(212, 21);
            this.lblIntelPowerSharing.TabIndex = 55;
            this.lblIntelPowerSharing.Text = "Intel Power Sharing Manager";
            this.lblIntelPowerSharing.Visible = false;

            this.bioDevAdminCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.bioDevAdminCheckBox.AutoSize = true;
            this.bioDevAdminCheckBox.Checked = true;
            this.bioDevAdminCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.bioDevAdminCheckBox.Location = new System.Drawing.Point(470, 57);
            this.bioDevAdminCheckBox.Name = "bioDevAdminCheckBox";
            this.bioDevAdminCheckBox.Size = new System.Drawing.Size(15, 14);
            this.bioDevAdminCheckBox.TabIndex = 60;
            this.bioDevAdminCheckBox.UseVisualStyleBackColor = true;

            this.lblBiometricDevices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblBiometricDevices.AutoSize = true;
            this.lblBiometricDevices.Location = new System.Drawing.Point(66, 53);
            this.lblBiometricDevices.Name = "lblBiometricDevices";
            this.lblBiometricDevices.Size = new System.Drawing.Size(133, 21);
            this.lblBiometricDevices.TabIndex = 27;
            this.lblBiometricDevices.Text = "Biometric Devices";

            this.bioDevUserCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.bioDevUserCheckBox.AutoSize = true;
            this.bioDevUserCheckBox.Checked = true;
            this.bioDevUserCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.bioDevUserCheckBox.Location = new System.Drawing.Point(653, 57);
            this.bioDevUserCheckBox.Name = "bioDevUserCheckBox";
            this.bioDevUserCheckBox.Size = new System.Drawing.Size(15, 14);
            this.bioDevUserCheckBox.TabIndex = 61;
            this.bioDevUserCheckBox.UseVisualStyleBackColor = true;

            this.bluetoothAdminCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.bluetoothAdminCheckBox.AutoSize = true;
            this.bluetoothAdminCheckBox.Checked = true;
            this.bluetoothAdminCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.bluetoothAdminCheckBox.Location = new System.Drawing.Point(470, 90);
            this.bluetoothAdminCheckBox.Name = "bluetoothAdminCheckBox";
            this.bluetoothAdminCheckBox.Size = new System.Drawing.Size(15, 14);
            this.bluetoothAdminCheckBox.TabIndex = 62;
            this.bluetoothAdminCheckBox.UseVisualStyleBackColor = true;

            this.bluetoothUserCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.bluetoothUserCheckBox.AutoSize = true;
            this.bluetoothUserCheckBox.Checked = true;
            this.bluetoothUserCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.bluetoothUserCheckBox.Location = new System.Drawing.Point(653, 90);
            this.bluetoothUserCheckBox.Name = "bluetoothUserCheckBox";
            this.bluetoothUserCheckBox.Size = new System.Drawing.Size(15, 14);
            this.bluetoothUserCheckBox.TabIndex = 63;
            this.bluetoothUserCheckBox.UseVisualStyleBackColor = true;

            this.imgDevAdminCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.imgDevAdminCheckBox.AutoSize = true;
            this.imgDevAdminCheckBox.Checked = true;
            this.imgDevAdminCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.imgDevAdminCheckBox.Location = new System.Drawing.Point(470, 123);
            this.imgDevAdminCheckBox.Name = "imgDevAdminCheckBox";
            this.imgDevAdminCheckBox.Size = new System.Drawing.Size(15, 14);
            this.imgDevAdminCheckBox.TabIndex = 64;
            this.imgDevAdminCheckBox.UseVisualStyleBackColor = true;

            this.imgDevUserCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.imgDevUserCheckBox.AutoSize = true;
            this.imgDevUserCheckBox.Checked = true;
            this.imgDevUserCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.imgDevUserCheckBox.Location = new System.Drawing.Point(653, 123);
            this.imgDevUserCheckBox.Name = "imgDevUserCheckBox";
            this.imgDevUserCheckBox.Size = new System.Drawing.Size(15, 14);
            this.imgDevUserCheckBox.TabIndex = 65;
            this.imgDevUserCheckBox.UseVisualStyleBackColor = true;

            this.networkAdpAdminCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.networkAdpAdminCheckBox.AutoSize = true;
            this.networkAdpAdminCheckBox.Checked = true;
            this.networkAdpAdminCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.networkAdpAdminCheckBox.Location = new System.Drawing.Point(470, 156);
            this.networkAdpAdminCheckBox.Name = "networkAdpAdminCheckBox";
            this.networkAdpAdminCheckBox.Size = new System.Drawing.Size(15, 14);
            this.networkAdpAdminCheckBox.TabIndex = 66;
            this.networkAdpAdminCheckBox.UseVisualStyleBackColor = true;

            this.networkAdpUserCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.networkAdpUserCheckBox.AutoSize = true;
            this.networkAdpUserCheckBox.Checked = true;
            this.networkAdpUserCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.networkAdpUserCheckBox.Location = new System.Drawing.Point(653, 156);
            this.networkAdpUserCheckBox.Name = "networkAdpUserCheckBox";
            this.networkAdpUserCheckBox.Size = new System.Drawing.Size(15, 14);
            this.networkAdpUserCheckBox.TabIndex = 67;
            this.networkAdpUserCheckBox.UseVisualStyleBackColor = true;

            this.portAdminCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.portAdminCheckBox.AutoSize = true;
            this.portAdminCheckBox.Checked = true;
            this.portAdminCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.portAdminCheckBox.Location = new System.Drawing.Point(470, 189);
            this.portAdminCheckBox.Name = "portAdminCheckBox";
            this.portAdminCheckBox.Size = new System.Drawing.Size(15, 14);
            this.portAdminCheckBox.TabIndex = 68;
            this.portAdminCheckBox.UseVisualStyleBackColor = true;

            this.portUserCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.portUserCheckBox.AutoSize = true;
            this.portUserCheckBox.Checked = true;
            this.portUserCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.portUserCheckBox.Location = new System.Drawing.Point(653, 189);
            this.portUserCheckBox.Name = "portUserCheckBox";
            this.portUserCheckBox.Size = new System.Drawing.Size(15, 14);
            this.portUserCheckBox.TabIndex = 69;
            this.portUserCheckBox.UseVisualStyleBackColor = true;

            this.audioAdminCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.audioAdminCheckBox.AutoSize = true;
            this.audioAdminCheckBox.Checked = true;
            this.audioAdminCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.audioAdminCheckBox.Location = new System.Drawing.Point(470, 222);
            this.audioAdminCheckBox.Name = "audioAdminCheckBox";
            this.audioAdminCheckBox.Size = new System.Drawing.Size(15, 14);
            this.audioAdminCheckBox.TabIndex = 70;
            this.audioAdminCheckBox.UseVisualStyleBackColor = true;
            this.audioAdminCheckBox.Visible = false;

            this.audioUserCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.audioUserCheckBox.AutoSize = true;
            this.audioUserCheckBox.Checked = true;
            this.audioUserCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.audioUserCheckBox.Location = new System.Drawing.Point(653, 222);
            this.audioUserCheckBox.Name = "audioUserCheckBox";
            this.audioUserCheckBox.Size = new System.Drawing.Size(15, 14);
            this.audioUserCheckBox.TabIndex = 71;
            this.audioUserCheckBox.UseVisualStyleBackColor = true;
            this.audioUserCheckBox.Visible = false;

            this.firmwareAdminCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.firmwareAdminCheckBox.AutoSize = true;
            this.firmwareAdminCheckBox.Checked = true;
            this.firmwareAdminCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.firmwareAdminCheckBox.Location = new System.Drawing.Point(470, 255);
            this.firmwareAdminCheckBox.Name = "firmwareAdminCheckBox";
            this.firmwareAdminCheckBox.Size = new System.Drawing.Size(15, 14);
            this.firmwareAdminCheckBox.TabIndex = 72;
            this.firmwareAdminCheckBox.UseVisualStyleBackColor = true;
            this.firmwareAdminCheckBox.Visible = false;

            this.firmwareUserCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.firmwareUserCheckBox.AutoSize = true;
            this.firmwareUserCheckBox.Checked = true;
            this.firmwareUserCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.firmwareUserCheckBox.Location = new System.Drawing.Point(653, 255);
            this.firmwareUserCheckBox.Name = "firmwareUserCheckBox";
            this.firmwareUserCheckBox.Size = new System.Drawing.Size(15, 14);
            this.firmwareUserCheckBox.TabIndex = 73;
            this.firmwareUserCheckBox.UseVisualStyleBackColor = true;
            this.firmwareUserCheckBox.Visible = false;

            this.intelPowerAdminCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.intelPowerAdminCheckBox.AutoSize = true;
            this.intelPowerAdminCheckBox.Checked = true;
            this.intelPowerAdminCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.intelPowerAdminCheckBox.Location = new System.Drawing.Point(470, 288);
            this.intelPowerAdminCheckBox.Name = "intelPowerAdminCheckBox";
            this.intelPowerAdminCheckBox.Size = new System.Drawing.Size(15, 14);
            this.intelPowerAdminCheckBox.TabIndex = 74;
            this.intelPowerAdminCheckBox.UseVisualStyleBackColor = true;
            this.intelPowerAdminCheckBox.Visible = false;

            this.intelPowerUserCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.intelPowerUserCheckBox.AutoSize = true;
            this.intelPowerUserCheckBox.Checked = true;
            this.intelPowerUserCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.intelPowerUserCheckBox.Location = new System.Drawing.Point(653, 288);
            this.intelPowerUserCheckBox.Name = "intelPowerUserCheckBox";
            this.intelPowerUserCheckBox.Size = new System.Drawing.Size(15, 14);
            this.intelPowerUserCheckBox.TabIndex = 75;
            this.intelPowerUserCheckBox.UseVisualStyleBackColor = true;
            this.intelPowerUserCheckBox.Visible = false;

            this.portableAdminCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.portableAdminCheckBox.AutoSize = true;
            this.portableAdminCheckBox.Checked = true;
            this.portableAdminCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.portableAdminCheckBox.Location = new System.Drawing.Point(653, 321);
            this.portableAdminCheckBox.Name = "portableAdminCheckBox";
            this.portableAdminCheckBox.Size = new System.Drawing.Size(15, 14);
            this.portableAdminCheckBox.TabIndex = 76;
            this.portableAdminCheckBox.UseVisualStyleBackColor = true;
            this.portableAdminCheckBox.Visible = false;

            this.lineBluetooth.BackColor = System.Drawing.Color.LightGray;
            this.tablePanel.SetColumnSpan(this.lineBluetooth, 3);
            this.lineBluetooth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lineBluetooth.Location = new System.Drawing.Point(66, 107);
            this.lineBluetooth.MaximumSize = new System.Drawing.Size(0, 1);
            this.lineBluetooth.MinimumSize = new System.Drawing.Size(0, 1);
            this.lineBluetooth.Name = "lineBluetooth";
            this.lineBluetooth.Size = new System.Drawing.Size(685, 1);
            this.lineBluetooth.TabIndex = 78;
            this.lineBluetooth.Text = "label2";

            this.lineImagingDevices.BackColor = System.Drawing.Color.LightGray;
            this.tablePanel.SetColumnSpan(this.lineImagingDevices, 3);
            this.lineImagingDevices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lineImagingDevices.Location = new System.Drawing.Point(66, 140);
            this.lineImagingDevices.MaximumSize = new System.Drawing.Size(0, 1);
            this.lineImagingDevices.MinimumSize = new System.Drawing.Size(0, 1);
            this.lineImagingDevices.Name = "lineImagingDevices";
            this.lineImagingDevices.Size = new System.Drawing.Size(685, 1);
            this.lineImagingDevices.TabIndex = 79;
            this.lineImagingDevices.Text = "label3";

            this.lineNetwork.BackColor = System.Drawing.Color.LightGray;
            this.tablePanel.SetColumnSpan(this.lineNetwork, 3);
            this.lineNetwork.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lineNetwork.Location = new System.Drawing.Point(66, 173);
            this.lineNetwork.MaximumSize = new System.Drawing.Size(0, 1);
            this.lineNetwork.MinimumSize = new System.Drawing.Size(0, 1);
            this.lineNetwork.Name = "lineNetwork";
            this.lineNetwork.Size = new System.Drawing.Size(685, 1);
            this.lineNetwork.TabIndex = 80;
            this.lineNetwork.Text = "label4";

            this.lineAudio.BackColor = System.Drawing.Color.LightGray;
            this.tablePanel.SetColumnSpan(this.lineAudio, 3);
            this.lineAudio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lineAudio.Location = new System.Drawing.Point(66, 239);
            this.lineAudio.MaximumSize = new System.Drawing.Size(0, 1);
            this.lineAudio.MinimumSize = new System.Drawing.Size(0, 1);
            this.lineAudio.Name = "lineAudio";
            this.lineAudio.Size = new System.Drawing.Size(685, 1);
            this.lineAudio.TabIndex = 82;
            this.lineAudio.Visible = false;

            this.lineFirmware.BackColor = System.Drawing.Color.LightGray;
            this.tablePanel.SetColumnSpan(this.lineFirmware, 3);
            this.lineFirmware.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lineFirmware.Location = new System.Drawing.Point(66, 272);
            this.lineFirmware.MaximumSize = new System.Drawing.Size(0, 1);
            this.lineFirmware.MinimumSize = new System.Drawing.Size(0, 1);
            this.lineFirmware.Name = "lineFirmware";
            this.lineFirmware.Size = new System.Drawing.Size(685, 1);
            this.lineFirmware.TabIndex = 83;
            this.lineFirmware.Text = "label7";
            this.lineFirmware.Visible = false;

            this.lineIntel.BackColor = System.Drawing.Color.LightGray;
            this.tablePanel.SetColumnSpan(this.lineIntel, 3);
            this.lineIntel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lineIntel.Location = new System.Drawing.Point(66, 305);
            this.lineIntel.MaximumSize = new System.Drawing.Size(0, 1);
            this.lineIntel.MinimumSize = new System.Drawing.Size(0, 1);
            this.lineIntel.Name = "lineIntel";
            this.lineIntel.Size = new System.Drawing.Size(685, 1);
            this.lineIntel.TabIndex = 84;
            this.lineIntel.Text = "label8";
            this.lineIntel.Visible = false;

            this.linePortableDevices.BackColor = System.Drawing.Color.LightGray;
            this.tablePanel.SetColumnSpan(this.linePortableDevices, 3);
            this.linePortableDevices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.linePortableDevices.Location = new System.Drawing.Point(66, 338);
            this.linePortableDevices.MaximumSize = new System.Drawing.Size(0, 1);
            this.linePortableDevices.MinimumSize = new System.Drawing.Size(0, 1);
            this.linePortableDevices.Name = "linePortableDevices";
            this.linePortableDevices.Size = new System.Drawing.Size(685, 1);
            this.linePortableDevices.TabIndex = 85;
            this.linePortableDevices.Visible = false;

            this.lblPorts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPorts.AutoSize = true;
            this.lblPorts.Location = new System.Drawing.Point(66, 185);
            this.lblPorts.Name = "lblPorts";
            this.lblPorts.Size = new System.Drawing.Size(142, 21);
            this.lblPorts.TabIndex = 43;
            this.lblPorts.Text = "Ports (COM && LPT)";

            this.linePorts.BackColor = System.Drawing.Color.LightGray;
            this.tablePanel.SetColumnSpan(this.linePorts, 3);
            this.linePorts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.linePorts.Location = new System.Drawing.Point(66, 206);
            this.linePorts.Name = "linePorts";
            this.linePorts.Size = new System.Drawing.Size(685, 1);
            this.linePorts.TabIndex = 86;

            this.topPanel.ColumnCount = 2;
            this.topPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 63F));
            this.topPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.topPanel.Controls.Add(this.pageHeader, 0, 0);
            this.topPanel.Controls.Add(this.lineTop, 1, 1);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.topPanel.Location = new System.Drawing.Point(3, 3);
            this.topPanel.Name = "topPanel";
            this.topPanel.RowCount = 2;
            this.topPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.topPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.topPanel.Size = new System.Drawing.Size(754, 138);
            this.topPanel.TabIndex = 28;

            this.pageHeader.AutoSize = true;
            this.pageHeader.BackColor = System.Drawing.Color.White;
            this.topPanel.SetColumnSpan(this.pageHeader, 2);
            this.pageHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageHeader.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pageHeader.Image = ((System.Drawing.Image)(resources.GetObject("pageHeader.Image")));
            this.pageHeader.Info = "Manage access permission to each device class or devices across your users. Let's start with hardware devices that do not store data but extend your corporate network.";
            this.pageHeader.Location = new System.Drawing.Point(4, 5);
            this.pageHeader.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pageHeader.Name = "pageHeader";
            this.pageHeader.Size = new System.Drawing.Size(746, 111);
            this.pageHeader.TabIndex = 0;
            this.pageHeader.Title = "Hardware";

            this.lineTop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lineTop.BackColor = System.Drawing.Color.LightGray;
            this.lineTop.Location = new System.Drawing.Point(66, 130);
            this.lineTop.MaximumSize = new System.Drawing.Size(0, 1);
            this.lineTop.Name = "lineTop";
            this.lineTop.Size = new System.Drawing.Size(685, 1);
            this.lineTop.TabIndex = 1;
            this.lineTop.Text = "label1";

            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.mainLayoutPanel);
            this.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "HardwarePage";
            this.Size = new System.Drawing.Size(760, 552);
            this.mainLayoutPanel.ResumeLayout(false);
            this.mainLayoutPanel.PerformLayout();
            this.tablePanel.ResumeLayout(false);
            this.tablePanel.PerformLayout();
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
