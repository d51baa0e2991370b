/*
 * A wizard page with one bold checkbox, checked at start, whose state DAMEnabled reads and writes.
 * Each change of that checkbox, whether made by the user or by setting DAMEnabled, goes through
 * chkEnableDAM_CheckedChanged to the handlers added through the interface event.
 * DAMCheckboxVisible only shows or hides the box and leaves its state as it is.
 */
using IXVEVO.Server.MIK.UI.Controls;
using IXVEVO.Server.MIK.UI.Templates.Interfaces;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IXVEVO.Server.MIK.UIWizardTemplate.ClientSecurity
{
    /// <summary>
    /// Start page of the Device Access Manager policy: turns saving that policy on or off and
    /// tells the wizard with the key "DAMEnable", so it can show or hide the Hardware and
    /// Removable Media pages.
    /// </summary>
    public class DAMPage : UserControl, IPluginDictionaryChangeNotifier
    {
        private IContainer components = null;
        private TableLayoutPanel mainPanel;
        private PageHeader pageHeader;
        private Label lineTop;
        private CheckBox chkEnableDAM;

        /// <summary>
        /// Backing delegate for the interface event; it stays null until a handler is added, which
        /// the notify step checks.
        /// </summary>
        private NotifyHandler notifyParent;

        /// <summary>
        /// Implemented explicitly, so handlers can be added only through an
        /// IPluginDictionaryChangeNotifier reference, not through a DAMPage variable.
        /// </summary>
        event NotifyHandler IPluginDictionaryChangeNotifier.KeyValueChanged
        {
            add
            {
                this.notifyParent += value;
            }
            remove
            {
                this.notifyParent -= value;
            }
        }

        public bool DAMEnabled
        {
            get
            {
                return this.chkEnableDAM.Checked;
            }
            set
            {
                // Assigning a different value raises CheckedChanged and so notifies the
                // subscribers; assigning the current value raises nothing.
                this.chkEnableDAM.Checked = value;
            }
        }

        public bool DAMCheckboxVisible
        {
            get
            {
                return this.chkEnableDAM.Visible;
            }
            set
            {
                this.chkEnableDAM.Visible = value;
            }
        }

        public DAMPage()
        {
            InitializeComponent();
        }

        private void chkEnableDAM_CheckedChanged(object sender, EventArgs e)
        {
            if (this.notifyParent != null)
            {
                this.notifyParent("DAMEnable", this.chkEnableDAM.Checked);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The checkbox is set checked before its handler is attached, so building the page sends
        /// no notification.
        /// </summary>
        private void InitializeComponent()
        {
            mainPanel = new TableLayoutPanel();
            pageHeader = new PageHeader();
            lineTop = new Label();
            chkEnableDAM = new CheckBox();
            mainPanel.SuspendLayout();
            SuspendLayout();

            // mainPanel
            mainPanel.ColumnCount = 2;
            mainPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 65F));
            mainPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            mainPanel.Controls.Add(pageHeader, 0, 0);
            mainPanel.Controls.Add(lineTop, 1, 1);
            mainPanel.Controls.Add(chkEnableDAM, 1, 2);
            mainPanel.Dock = DockStyle.Fill;
            mainPanel.Name = "mainPanel";
            mainPanel.RowCount = 4;
            mainPanel.RowStyles.Add(new RowStyle());
            mainPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            mainPanel.RowStyles.Add(new RowStyle());
            mainPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            mainPanel.TabIndex = 0;

            // pageHeader
            pageHeader.AutoSize = true;
            pageHeader.BackColor = Color.White;
            mainPanel.SetColumnSpan(pageHeader, 2);
            pageHeader.Dock = DockStyle.Fill;
            pageHeader.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            pageHeader.Info = "Device Access Manager sets which devices administrators and standard users of these computers may use: hardware such as Bluetooth, network adapters and ports, and removable media such as USB drives and CD/DVD-ROM drives.";
            pageHeader.Margin = new Padding(4, 5, 4, 5);
            pageHeader.Name = "pageHeader";
            pageHeader.TabIndex = 0;
            pageHeader.Title = "Device Access Manager";

            // lineTop
            lineTop.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            lineTop.BackColor = Color.LightGray;
            lineTop.Name = "lineTop";
            lineTop.Size = new Size(678, 1);
            lineTop.TabIndex = 1;

            // chkEnableDAM
            chkEnableDAM.AutoSize = true;
            chkEnableDAM.Checked = true;
            chkEnableDAM.CheckState = CheckState.Checked;
            chkEnableDAM.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            chkEnableDAM.Name = "chkEnableDAM";
            chkEnableDAM.TabIndex = 2;
            chkEnableDAM.Text = "Enable Device Access Manager";
            chkEnableDAM.UseVisualStyleBackColor = true;
            chkEnableDAM.CheckedChanged += new EventHandler(chkEnableDAM_CheckedChanged);

            // DAMPage
            AutoScaleDimensions = new SizeF(9F, 21F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            Controls.Add(mainPanel);
            Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Margin = new Padding(4, 5, 4, 5);
            Name = "DAMPage";
            Size = new Size(760, 550);
            mainPanel.ResumeLayout(false);
            mainPanel.PerformLayout();
            ResumeLayout(false);
        }
    }
}
