using System.Windows.Forms;
using IXVEVO.Server.MIK.UI;
using IXVEVO.Server.MIK.UI.Templates.Interfaces;

namespace IXVEVO.Server.MIK.UIWizardTemplate.SureStart
{
    public partial class EventsAndRecoverySettings :  UserControl, ITabbedPluginPage
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EventsAndRecoverySettings));
            this.pageHeader = new IXVEVO.Server.MIK.UI.Controls.PageHeader();
            this.tableLayoutMainPanel = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelBody = new System.Windows.Forms.TableLayoutPanel();
            this.lblLine = new System.Windows.Forms.Label();
            this.saveRestorePanel = new System.Windows.Forms.TableLayoutPanel();
            this.saveRestoreInfoPanel = new System.Windows.Forms.TableLayoutPanel();
            this.sureStartEmailRecoveryInfoStr4 = new System.Windows.Forms.Label();
            this.lblSaveRestore = new System.Windows.Forms.Label();
            this.saveRestoreInputPanel = new System.Windows.Forms.TableLayoutPanel();
            this.sMbrHDDRB = new System.Windows.Forms.RadioButton();
            this.sMbrHDERB = new System.Windows.Forms.RadioButton();
            this.networkControllerPanel = new System.Windows.Forms.TableLayoutPanel();
            this.networkControllerInfoPanel = new System.Windows.Forms.TableLayoutPanel();
            this.sureStartEmailRecoveryInfoStr3 = new System.Windows.Forms.Label();
            this.lblNetworkController = new System.Windows.Forms.Label();
            this.networkControllerInputPanel = new System.Windows.Forms.TableLayoutPanel();
            this.nccChangeDRB = new System.Windows.Forms.RadioButton();
            this.nccChangeERB = new System.Windows.Forms.RadioButton();
            this.biosDataPanel = new System.Windows.Forms.TableLayoutPanel();
            this.biosDataInfoPanel = new System.Windows.Forms.TableLayoutPanel();
            this.sureStartEmailRecoveryInfoStr2 = new System.Windows.Forms.Label();
            this.lblBiosDataRecovery = new System.Windows.Forms.Label();
            this.biosDataInputPanel = new System.Windows.Forms.TableLayoutPanel();
            this.recoveryPolicyManualRB = new System.Windows.Forms.RadioButton();
            this.recoveryPolicyAutoRB = new System.Windows.Forms.RadioButton();
            this.verifyBootBlockPanel = new System.Windows.Forms.TableLayoutPanel();
            this.createEventDescPanel = new System.Windows.Forms.TableLayoutPanel();
            this.sureStartEmailRecoveryInfoStr1 = new System.Windows.Forms.Label();
            this.lblVerifyBoot = new System.Windows.Forms.Label();
            this.securityEventPolicyCB = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblShowInfo = new System.Windows.Forms.Label();
            this.biosEmailRecoveryShowInfoPicBox = new System.Windows.Forms.PictureBox();
            this.disclaimerPanel = new System.Windows.Forms.Panel();
            this.disclaimerLb2 = new System.Windows.Forms.Label();
            this.disclaimerLb1 = new System.Windows.Forms.Label();
            this.tableLayoutMainPanel.SuspendLayout();
            this.tableLayoutPanelBody.SuspendLayout();
            this.saveRestorePanel.SuspendLayout();
            this.saveRestoreInfoPanel.SuspendLayout();
            this.saveRestoreInputPanel.SuspendLayout();
            this.networkControllerPanel.SuspendLayout();
            this.networkControllerInfoPanel.SuspendLayout();
            this.networkControllerInputPanel.SuspendLayout();
            this.biosDataPanel.SuspendLayout();
            this.biosDataInfoPanel.SuspendLayout();
            this.biosDataInputPanel.SuspendLayout();
            this.verifyBootBlockPanel.SuspendLayout();
            this.createEventDescPanel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.biosEmailRecoveryShowInfoPicBox)).BeginInit();
            this.disclaimerPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // pageHeader
            // 
            this.pageHeader.AutoSize = true;
            this.pageHeader.BackColor = System.Drawing.Color.White;
            this.pageHeader.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pageHeader.Image = ((System.Drawing.Image)(resources.GetObject("pageHeader.Image")));
            this.pageHeader.Info = "These settings control IXVEVO Sure Start behavior upon identifying a critical securit" +
    "y event around BIOS attacked or corrupted.";
            this.pageHeader.Location = new System.Drawing.Point(6, 8);
            this.pageHeader.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.pageHeader.Name = "pageHeader";
            this.pageHeader.Size = new System.Drawing.Size(654, 97);
            this.pageHeader.TabIndex = 0;
            this.pageHeader.Title = "Events and Recovery Settings";
            // 
            // tableLayoutMainPanel
            // 
            this.tableLayoutMainPanel.AutoSize = true;
            this.tableLayoutMainPanel.ColumnCount = 1;
            this.tableLayoutMainPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutMainPanel.Controls.Add(this.pageHeader, 0, 0);
            this.tableLayoutMainPanel.Controls.Add(this.tableLayoutPanelBody, 0, 1);
            this.tableLayoutMainPanel.Location = new System.Drawing.Point(4, 5);
            this.tableLayoutMainPanel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tableLayoutMainPanel.Name = "tableLayoutMainPanel";
            this.tableLayoutMainPanel.RowCount = 3;
            this.tableLayoutMainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutMainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutMainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutMainPanel.Size = new System.Drawing.Size(666, 538);
            this.tableLayoutMainPanel.TabIndex = 1;
            // 
            // tableLayoutPanelBody
            // 
            this.tableLayoutPanelBody.ColumnCount = 1;
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBody.Controls.Add(this.lblLine, 0, 1);
            this.tableLayoutPanelBody.Controls.Add(this.saveRestorePanel, 0, 5);
            this.tableLayoutPanelBody.Controls.Add(this.networkControllerPanel, 0, 4);
            this.tableLayoutPanelBody.Controls.Add(this.biosDataPanel, 0, 3);
            this.tableLayoutPanelBody.Controls.Add(this.verifyBootBlockPanel, 0, 2);
            this.tableLayoutPanelBody.Controls.Add(this.tableLayoutPanel1, 0, 0);
            this.tableLayoutPanelBody.Controls.Add(this.disclaimerPanel, 0, 6);
            this.tableLayoutPanelBody.Location = new System.Drawing.Point(4, 118);
            this.tableLayoutPanelBody.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tableLayoutPanelBody.Name = "tableLayoutPanelBody";
            this.tableLayoutPanelBody.RowCount = 7;
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBody.Size = new System.Drawing.Size(658, 395);
            this.tableLayoutPanelBody.TabIndex = 1;
            // 
            // lblLine
            // 
            this.lblLine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLine.Location = new System.Drawing.Point(3, 33);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(622, 1);
            this.lblLine.TabIndex = 27;
            // 
            // saveRestorePanel
            // 
            this.saveRestorePanel.ColumnCount = 3;
            this.saveRestorePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 63F));
            this.saveRestorePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 58.74363F));
            this.saveRestorePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 41.25637F));
            this.saveRestorePanel.Controls.Add(this.saveRestoreInfoPanel, 1, 0);
            this.saveRestorePanel.Controls.Add(this.saveRestoreInputPanel, 2, 0);
            this.saveRestorePanel.Location = new System.Drawing.Point(3, 244);
            this.saveRestorePanel.Name = "saveRestorePanel";
            this.saveRestorePanel.RowCount = 1;
            this.saveRestorePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.saveRestorePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 63F));
            this.saveRestorePanel.Size = new System.Drawing.Size(652, 63);
            this.saveRestorePanel.TabIndex = 4;
            // 
            // saveRestoreInfoPanel
            // 
            this.saveRestoreInfoPanel.ColumnCount = 1;
            this.saveRestoreInfoPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.saveRestoreInfoPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.saveRestoreInfoPanel.Controls.Add(this.sureStartEmailRecoveryInfoStr4, 0, 1);
            this.saveRestoreInfoPanel.Controls.Add(this.lblSaveRestore, 0, 0);
            this.saveRestoreInfoPanel.Location = new System.Drawing.Point(66, 3);
            this.saveRestoreInfoPanel.Name = "saveRestoreInfoPanel";
            this.saveRestoreInfoPanel.RowCount = 2;
            this.saveRestoreInfoPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.saveRestoreInfoPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.saveRestoreInfoPanel.Size = new System.Drawing.Size(339, 57);
            this.saveRestoreInfoPanel.TabIndex = 35;
            // 
            // sureStartEmailRecoveryInfoStr4
            // 
            this.sureStartEmailRecoveryInfoStr4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sureStartEmailRecoveryInfoStr4.ForeColor = System.Drawing.Color.DimGray;
            this.sureStartEmailRecoveryInfoStr4.Location = new System.Drawing.Point(3, 28);
            this.sureStartEmailRecoveryInfoStr4.Name = "sureStartEmailRecoveryInfoStr4";
            this.sureStartEmailRecoveryInfoStr4.Size = new System.Drawing.Size(333, 29);
            this.sureStartEmailRecoveryInfoStr4.TabIndex = 3;
            this.sureStartEmailRecoveryInfoStr4.Text = "Save the partition table of system hard drive";
            this.sureStartEmailRecoveryInfoStr4.Visible = false;
            // 
            // lblSaveRestore
            // 
            this.lblSaveRestore.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSaveRestore.Location = new System.Drawing.Point(3, 0);
            this.lblSaveRestore.Name = "lblSaveRestore";
            this.lblSaveRestore.Size = new System.Drawing.Size(289, 18);
            this.lblSaveRestore.TabIndex = 2;
            this.lblSaveRestore.Text = "Save/Restore Hard Drive Partition Table";
            this.lblSaveRestore.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // saveRestoreInputPanel
            // 
            this.saveRestoreInputPanel.ColumnCount = 2;
            this.saveRestoreInputPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.saveRestoreInputPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.saveRestoreInputPanel.Controls.Add(this.sMbrHDDRB, 0, 0);
            this.saveRestoreInputPanel.Controls.Add(this.sMbrHDERB, 0, 0);
            this.saveRestoreInputPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.saveRestoreInputPanel.Location = new System.Drawing.Point(411, 3);
            this.saveRestoreInputPanel.Name = "saveRestoreInputPanel";
            this.saveRestoreInputPanel.RowCount = 1;
            this.saveRestoreInputPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.saveRestoreInputPanel.Size = new System.Drawing.Size(238, 57);
            this.saveRestoreInputPanel.TabIndex = 38;
            // 
            // sMbrHDDRB
            // 
            this.sMbrHDDRB.AutoSize = true;
            this.sMbrHDDRB.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sMbrHDDRB.Location = new System.Drawing.Point(122, 3);
            this.sMbrHDDRB.Name = "sMbrHDDRB";
            this.sMbrHDDRB.Size = new System.Drawing.Size(69, 21);
            this.sMbrHDDRB.TabIndex = 6;
            this.sMbrHDDRB.Text = "Disable";
            this.sMbrHDDRB.UseVisualStyleBackColor = true;
            // 
            // sMbrHDERB
            // 
            this.sMbrHDERB.AutoSize = true;
            this.sMbrHDERB.Checked = true;
            this.sMbrHDERB.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sMbrHDERB.Location = new System.Drawing.Point(3, 3);
            this.sMbrHDERB.Name = "sMbrHDERB";
            this.sMbrHDERB.Size = new System.Drawing.Size(65, 21);
            this.sMbrHDERB.TabIndex = 5;
            this.sMbrHDERB.TabStop = true;
            this.sMbrHDERB.Text = "Enable";
            this.sMbrHDERB.UseVisualStyleBackColor = true;
            // 
            // networkControllerPanel
            // 
            this.networkControllerPanel.ColumnCount = 3;
            this.networkControllerPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 63F));
            this.networkControllerPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 59.08319F));
            this.networkControllerPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.91681F));
            this.networkControllerPanel.Controls.Add(this.networkControllerInfoPanel, 1, 0);
            this.networkControllerPanel.Controls.Add(this.networkControllerInputPanel, 2, 0);
            this.networkControllerPanel.Location = new System.Drawing.Point(3, 175);
            this.networkControllerPanel.Name = "networkControllerPanel";
            this.networkControllerPanel.RowCount = 1;
            this.networkControllerPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.networkControllerPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 63F));
            this.networkControllerPanel.Size = new System.Drawing.Size(652, 63);
            this.networkControllerPanel.TabIndex = 3;
            // 
            // networkControllerInfoPanel
            // 
            this.networkControllerInfoPanel.ColumnCount = 1;
            this.networkControllerInfoPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.networkControllerInfoPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.networkControllerInfoPanel.Controls.Add(this.sureStartEmailRecoveryInfoStr3, 0, 1);
            this.networkControllerInfoPanel.Controls.Add(this.lblNetworkController, 0, 0);
            this.networkControllerInfoPanel.Location = new System.Drawing.Point(66, 3);
            this.networkControllerInfoPanel.Name = "networkControllerInfoPanel";
            this.networkControllerInfoPanel.RowCount = 2;
            this.networkControllerInfoPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.networkControllerInfoPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.networkControllerInfoPanel.Size = new System.Drawing.Size(341, 57);
            this.networkControllerInfoPanel.TabIndex = 35;
            // 
            // sureStartEmailRecoveryInfoStr3
            // 
            this.sureStartEmailRecoveryInfoStr3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sureStartEmailRecoveryInfoStr3.ForeColor = System.Drawing.Color.DimGray;
            this.sureStartEmailRecoveryInfoStr3.Location = new System.Drawing.Point(3, 28);
            this.sureStartEmailRecoveryInfoStr3.Name = "sureStartEmailRecoveryInfoStr3";
            this.sureStartEmailRecoveryInfoStr3.Size = new System.Drawing.Size(335, 29);
            this.sureStartEmailRecoveryInfoStr3.TabIndex = 3;
            this.sureStartEmailRecoveryInfoStr3.Text = "Monitor network controller configuration and prompt the local user if any changes" +
    " are detected compared to the factory configuration";
            this.sureStartEmailRecoveryInfoStr3.Visible = false;
            // 
            // lblNetworkController
            // 
            this.lblNetworkController.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNetworkController.Location = new System.Drawing.Point(3, 0);
            this.lblNetworkController.Name = "lblNetworkController";
            this.lblNetworkController.Size = new System.Drawing.Size(335, 21);
            this.lblNetworkController.TabIndex = 2;
            this.lblNetworkController.Text = "Prompt on Network Controller Configuration Change";
            this.lblNetworkController.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // networkControllerInputPanel
            // 
            this.networkControllerInputPanel.ColumnCount = 2;
            this.networkControllerInputPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.networkControllerInputPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.networkControllerInputPanel.Controls.Add(this.nccChangeDRB, 0, 0);
            this.networkControllerInputPanel.Controls.Add(this.nccChangeERB, 0, 0);
            this.networkControllerInputPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.networkControllerInputPanel.Location = new System.Drawing.Point(413, 3);
            this.networkControllerInputPanel.Name = "networkControllerInputPanel";
            this.networkControllerInputPanel.RowCount = 1;
            this.networkControllerInputPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.networkControllerInputPanel.Size = new System.Drawing.Size(236, 57);
            this.networkControllerInputPanel.TabIndex = 37;
            // 
            // nccChangeDRB
            // 
            this.nccChangeDRB.AutoSize = true;
            this.nccChangeDRB.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nccChangeDRB.Location = new System.Drawing.Point(121, 3);
            this.nccChangeDRB.Name = "nccChangeDRB";
            this.nccChangeDRB.Size = new System.Drawing.Size(69, 21);
            this.nccChangeDRB.TabIndex = 6;
            this.nccChangeDRB.Text = "Disable";
            this.nccChangeDRB.UseVisualStyleBackColor = true;
            // 
            // nccChangeERB
            // 
            this.nccChangeERB.AutoSize = true;
            this.nccChangeERB.Checked = true;
            this.nccChangeERB.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nccChangeERB.Location = new System.Drawing.Point(3, 3);
            this.nccChangeERB.Name = "nccChangeERB";
            this.nccChangeERB.Size = new System.Drawing.Size(65, 21);
            this.nccChangeERB.TabIndex = 5;
            this.nccChangeERB.TabStop = true;
            this.nccChangeERB.Text = "Enable";
            this.nccChangeERB.UseVisualStyleBackColor = true;
            // 
            // biosDataPanel
            // 
            this.biosDataPanel.ColumnCount = 3;
            this.biosDataPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 63F));
            this.biosDataPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 59.08319F));
            this.biosDataPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.91681F));
            this.biosDataPanel.Controls.Add(this.biosDataInfoPanel, 1, 0);
            this.biosDataPanel.Controls.Add(this.biosDataInputPanel, 2, 0);
            this.biosDataPanel.Location = new System.Drawing.Point(3, 106);
            this.biosDataPanel.Name = "biosDataPanel";
            this.biosDataPanel.RowCount = 1;
            this.biosDataPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.biosDataPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 63F));
            this.biosDataPanel.Size = new System.Drawing.Size(652, 63);
            this.biosDataPanel.TabIndex = 2;
            // 
            // biosDataInfoPanel
            // 
            this.biosDataInfoPanel.ColumnCount = 1;
            this.biosDataInfoPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.biosDataInfoPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.biosDataInfoPanel.Controls.Add(this.sureStartEmailRecoveryInfoStr2, 0, 1);
            this.biosDataInfoPanel.Controls.Add(this.lblBiosDataRecovery, 0, 0);
            this.biosDataInfoPanel.Location = new System.Drawing.Point(66, 3);
            this.biosDataInfoPanel.Name = "biosDataInfoPanel";
            this.biosDataInfoPanel.RowCount = 2;
            this.biosDataInfoPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.biosDataInfoPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.biosDataInfoPanel.Size = new System.Drawing.Size(341, 57);
            this.biosDataInfoPanel.TabIndex = 35;
            // 
            // sureStartEmailRecoveryInfoStr2
            // 
            this.sureStartEmailRecoveryInfoStr2.AutoSize = true;
            this.sureStartEmailRecoveryInfoStr2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sureStartEmailRecoveryInfoStr2.ForeColor = System.Drawing.Color.DimGray;
            this.sureStartEmailRecoveryInfoStr2.Location = new System.Drawing.Point(3, 28);
            this.sureStartEmailRecoveryInfoStr2.Name = "sureStartEmailRecoveryInfoStr2";
            this.sureStartEmailRecoveryInfoStr2.Size = new System.Drawing.Size(304, 26);
            this.sureStartEmailRecoveryInfoStr2.TabIndex = 2;
            this.sureStartEmailRecoveryInfoStr2.Text = "Repair any firmware integrity issues in non-volatile (flash) memory";
            this.sureStartEmailRecoveryInfoStr2.Visible = false;
            // 
            // lblBiosDataRecovery
            // 
            this.lblBiosDataRecovery.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBiosDataRecovery.Location = new System.Drawing.Point(3, 0);
            this.lblBiosDataRecovery.Name = "lblBiosDataRecovery";
            this.lblBiosDataRecovery.Size = new System.Drawing.Size(275, 19);
            this.lblBiosDataRecovery.TabIndex = 1;
            this.lblBiosDataRecovery.Text = "BIOS Data Recovery Policy";
            this.lblBiosDataRecovery.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // biosDataInputPanel
            // 
            this.biosDataInputPanel.ColumnCount = 2;
            this.biosDataInputPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.biosDataInputPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.biosDataInputPanel.Controls.Add(this.recoveryPolicyManualRB, 0, 0);
            this.biosDataInputPanel.Controls.Add(this.recoveryPolicyAutoRB, 0, 0);
            this.biosDataInputPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.biosDataInputPanel.Location = new System.Drawing.Point(413, 3);
            this.biosDataInputPanel.Name = "biosDataInputPanel";
            this.biosDataInputPanel.RowCount = 1;
            this.biosDataInputPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.biosDataInputPanel.Size = new System.Drawing.Size(236, 57);
            this.biosDataInputPanel.TabIndex = 36;
            // 
            // recoveryPolicyManualRB
            // 
            this.recoveryPolicyManualRB.AutoSize = true;
            this.recoveryPolicyManualRB.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.recoveryPolicyManualRB.Location = new System.Drawing.Point(121, 3);
            this.recoveryPolicyManualRB.Name = "recoveryPolicyManualRB";
            this.recoveryPolicyManualRB.Size = new System.Drawing.Size(69, 21);
            this.recoveryPolicyManualRB.TabIndex = 5;
            this.recoveryPolicyManualRB.Text = "Manual";
            this.recoveryPolicyManualRB.UseVisualStyleBackColor = true;
            // 
            // recoveryPolicyAutoRB
            // 
            this.recoveryPolicyAutoRB.AutoSize = true;
            this.recoveryPolicyAutoRB.Checked = true;
            this.recoveryPolicyAutoRB.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.recoveryPolicyAutoRB.Location = new System.Drawing.Point(3, 3);
            this.recoveryPolicyAutoRB.Name = "recoveryPolicyAutoRB";
            this.recoveryPolicyAutoRB.Size = new System.Drawing.Size(84, 21);
            this.recoveryPolicyAutoRB.TabIndex = 4;
            this.recoveryPolicyAutoRB.TabStop = true;
            this.recoveryPolicyAutoRB.Text = "Automatic";
            this.recoveryPolicyAutoRB.UseVisualStyleBackColor = true;
            // 
            // verifyBootBlockPanel
            // 
            this.verifyBootBlockPanel.ColumnCount = 3;
            this.verifyBootBlockPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 63F));
            this.verifyBootBlockPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 59.59253F));
            this.verifyBootBlockPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.40747F));
            this.verifyBootBlockPanel.Controls.Add(this.createEventDescPanel, 1, 0);
            this.verifyBootBlockPanel.Controls.Add(this.securityEventPolicyCB, 2, 0);
            this.verifyBootBlockPanel.Location = new System.Drawing.Point(3, 37);
            this.verifyBootBlockPanel.Name = "verifyBootBlockPanel";
            this.verifyBootBlockPanel.RowCount = 1;
            this.verifyBootBlockPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.verifyBootBlockPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 63F));
            this.verifyBootBlockPanel.Size = new System.Drawing.Size(652, 63);
            this.verifyBootBlockPanel.TabIndex = 1;
            // 
            // createEventDescPanel
            // 
            this.createEventDescPanel.ColumnCount = 1;
            this.createEventDescPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.createEventDescPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.createEventDescPanel.Controls.Add(this.sureStartEmailRecoveryInfoStr1, 0, 1);
            this.createEventDescPanel.Controls.Add(this.lblVerifyBoot, 0, 0);
            this.createEventDescPanel.Location = new System.Drawing.Point(66, 3);
            this.createEventDescPanel.Name = "createEventDescPanel";
            this.createEventDescPanel.RowCount = 2;
            this.createEventDescPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.createEventDescPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.createEventDescPanel.Size = new System.Drawing.Size(344, 57);
            this.createEventDescPanel.TabIndex = 34;
            // 
            // sureStartEmailRecoveryInfoStr1
            // 
            this.sureStartEmailRecoveryInfoStr1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sureStartEmailRecoveryInfoStr1.ForeColor = System.Drawing.Color.DimGray;
            this.sureStartEmailRecoveryInfoStr1.Location = new System.Drawing.Point(3, 28);
            this.sureStartEmailRecoveryInfoStr1.Name = "sureStartEmailRecoveryInfoStr1";
            this.sureStartEmailRecoveryInfoStr1.Size = new System.Drawing.Size(338, 29);
            this.sureStartEmailRecoveryInfoStr1.TabIndex = 18;
            this.sureStartEmailRecoveryInfoStr1.Text = "Control IXVEVO behavior upon identifying a critical security event (any modification " +
    "to IXVEVO firmware) during operating system runtime";
            this.sureStartEmailRecoveryInfoStr1.Visible = false;
            // 
            // lblVerifyBoot
            // 
            this.lblVerifyBoot.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVerifyBoot.Location = new System.Drawing.Point(3, 0);
            this.lblVerifyBoot.Name = "lblVerifyBoot";
            this.lblVerifyBoot.Size = new System.Drawing.Size(338, 19);
            this.lblVerifyBoot.TabIndex = 2;
            this.lblVerifyBoot.Text = "Verify Boot Block on every boot";
            this.lblVerifyBoot.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // securityEventPolicyCB
            // 
            this.securityEventPolicyCB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.securityEventPolicyCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.securityEventPolicyCB.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.securityEventPolicyCB.FormattingEnabled = true;
            this.securityEventPolicyCB.Items.AddRange(new object[] {
            "Log Event Only",
            "Log Event and Power Off System"});
            this.securityEventPolicyCB.Location = new System.Drawing.Point(416, 3);
            this.securityEventPolicyCB.Name = "securityEventPolicyCB";
            this.securityEventPolicyCB.Size = new System.Drawing.Size(233, 25);
            this.securityEventPolicyCB.TabIndex = 35;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 63F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.86418F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80.13583F));
            this.tableLayoutPanel1.Controls.Add(this.lblShowInfo, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.biosEmailRecoveryShowInfoPicBox, 2, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(652, 27);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblShowInfo
            // 
            this.lblShowInfo.AutoSize = true;
            this.lblShowInfo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShowInfo.ForeColor = System.Drawing.Color.Black;
            this.lblShowInfo.Location = new System.Drawing.Point(66, 0);
            this.lblShowInfo.Name = "lblShowInfo";
            this.lblShowInfo.Size = new System.Drawing.Size(110, 17);
            this.lblShowInfo.TabIndex = 25;
            this.lblShowInfo.Text = "Show Information";
            // 
            // biosEmailRecoveryShowInfoPicBox
            // 
            this.biosEmailRecoveryShowInfoPicBox.Image = ((System.Drawing.Image)(resources.GetObject("biosEmailRecoveryShowInfoPicBox.Image")));
            this.biosEmailRecoveryShowInfoPicBox.Location = new System.Drawing.Point(183, 3);
            this.biosEmailRecoveryShowInfoPicBox.Name = "biosEmailRecoveryShowInfoPicBox";
            this.biosEmailRecoveryShowInfoPicBox.Size = new System.Drawing.Size(20, 20);
            this.biosEmailRecoveryShowInfoPicBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.biosEmailRecoveryShowInfoPicBox.TabIndex = 33;
            this.biosEmailRecoveryShowInfoPicBox.TabStop = false;
            this.biosEmailRecoveryShowInfoPicBox.Click += new System.EventHandler(this.biosEmailRecoveryShowInfoPicBox_Click);
            // 
            // disclaimerPanel
            // 
            this.disclaimerPanel.Controls.Add(this.disclaimerLb2);
            this.disclaimerPanel.Controls.Add(this.disclaimerLb1);
            this.disclaimerPanel.Location = new System.Drawing.Point(3, 313);
            this.disclaimerPanel.Name = "disclaimerPanel";
            this.disclaimerPanel.Size = new System.Drawing.Size(652, 79);
            this.disclaimerPanel.TabIndex = 5;
            // 
            // disclaimerLb2
            // 
            this.disclaimerLb2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.disclaimerLb2.AutoSize = true;
            this.disclaimerLb2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.disclaimerLb2.ForeColor = System.Drawing.Color.DimGray;
            this.disclaimerLb2.Location = new System.Drawing.Point(56, 34);
            this.disclaimerLb2.Name = "disclaimerLb2";
            this.disclaimerLb2.Size = new System.Drawing.Size(541, 19);
            this.disclaimerLb2.TabIndex = 33;
            this.disclaimerLb2.Text = "Some versions of IXVEVO Sure Start may require a user to accept the change during reb" +
    "oot.";
            // 
            // disclaimerLb1
            // 
            this.disclaimerLb1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.disclaimerLb1.AutoSize = true;
            this.disclaimerLb1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.disclaimerLb1.ForeColor = System.Drawing.Color.DimGray;
            this.disclaimerLb1.Location = new System.Drawing.Point(165, 12);
            this.disclaimerLb1.Name = "disclaimerLb1";
            this.disclaimerLb1.Size = new System.Drawing.Size(272, 19);
            this.disclaimerLb1.TabIndex = 32;
            this.disclaimerLb1.Text = "Some settings may not apply to all devices.";
            // 
            // EventsAndRecoverySettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutMainPanel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "EventsAndRecoverySettings";
            this.Size = new System.Drawing.Size(674, 548);
            this.tableLayoutMainPanel.ResumeLayout(false);
            this.tableLayoutMainPanel.PerformLayout();
            this.tableLayoutPanelBody.ResumeLayout(false);
            this.saveRestorePanel.ResumeLayout(false);
            this.saveRestoreInfoPanel.ResumeLayout(false);
            this.saveRestoreInputPanel.ResumeLayout(false);
            this.saveRestoreInputPanel.PerformLayout();
            this.networkControllerPanel.ResumeLayout(false);
            this.networkControllerInfoPanel.ResumeLayout(false);
            this.networkControllerInputPanel.ResumeLayout(false);
            this.networkControllerInputPanel.PerformLayout();
            this.biosDataPanel.ResumeLayout(false);
            this.biosDataInfoPanel.ResumeLayout(false);
            this.biosDataInfoPanel.PerformLayout();
            this.biosDataInputPanel.ResumeLayout(false);
            this.biosDataInputPanel.PerformLayout();
            this.verifyBootBlockPanel.ResumeLayout(false);
            this.createEventDescPanel.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.biosEmailRecoveryShowInfoPicBox)).EndInit();
            this.disclaimerPanel.ResumeLayout(false);
            this.disclaimerPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private IXVEVO.Server.MIK.UI.Controls.PageHeader pageHeader;
        private TableLayoutPanel tableLayoutMainPanel;
        private TableLayoutPanel tableLayoutPanelBody;
        private TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblShowInfo;
        private System.Windows.Forms.PictureBox biosEmailRecoveryShowInfoPicBox;
        private TableLayoutPanel verifyBootBlockPanel;
        private TableLayoutPanel networkControllerPanel;
        private TableLayoutPanel biosDataPanel;
        private TableLayoutPanel saveRestorePanel;
        private TableLayoutPanel createEventDescPanel;
        private TableLayoutPanel saveRestoreInfoPanel;
        private TableLayoutPanel networkControllerInfoPanel;
        private TableLayoutPanel biosDataInfoPanel;
        private System.Windows.Forms.Label lblVerifyBoot;
        private System.Windows.Forms.Label sureStartEmailRecoveryInfoStr1;
        private System.Windows.Forms.Label lblBiosDataRecovery;
        private System.Windows.Forms.Label sureStartEmailRecoveryInfoStr2;
        private System.Windows.Forms.Label lblNetworkController;
        private System.Windows.Forms.Label sureStartEmailRecoveryInfoStr3;
        private System.Windows.Forms.Label lblSaveRestore;
        private System.Windows.Forms.Label sureStartEmailRecoveryInfoStr4;
        private System.Windows.Forms.ComboBox securityEventPolicyCB;
        private TableLayoutPanel biosDataInputPanel;
        private RadioButton recoveryPolicyManualRB;
        private RadioButton recoveryPolicyAutoRB;
        private TableLayoutPanel saveRestoreInputPanel;
        private TableLayoutPanel networkControllerInputPanel;
        private RadioButton nccChangeDRB;
        private RadioButton nccChangeERB;
        private RadioButton sMbrHDDRB;
        private RadioButton sMbrHDERB;
        private Panel disclaimerPanel;
        private Label disclaimerLb2;
        private Label disclaimerLb1;
        private Label lblLine;

        public EventPolicy SecurityEventPolicy
        {
            get
            {
                return (EventPolicy)securityEventPolicyCB.Text.GetEnumValue(typeof(EventPolicy));
            }
            set
            {
                securityEventPolicyCB.SelectedIndex = securityEventPolicyCB.FindStringExact(value.GetDescriptionString());
            }
        }

        public bool BiosDataRecoveryPolicy
        {
            get
            {
                return recoveryPolicyAutoRB.Checked;
            }
            set
            {
                recoveryPolicyAutoRB.Checked = value;
                recoveryPolicyManualRB.Checked = !recoveryPolicyAutoRB.Checked;
            }
        }

        public bool PromptOnNetworkChange
        {
            get
            {
                return nccChangeERB.Checked;
            }
            set
            {
                nccChangeERB.Checked = value;
                nccChangeDRB.Checked = !nccChangeERB.Checked;
            }
        }

        public bool SavePartitionTalbleonHardDisk
        {
            get
            {
                return sMbrHDERB.Checked;
            }
            set
            {
                sMbrHDERB.Checked = value;
                sMbrHDDRB.Checked = !sMbrHDERB.Checked;
            }
        }
    }
}
