/*
 * An access enum, and a control that shows it as four radio buttons plus a list of 1 to 60
 * minutes. JitaAccess maps between the enum and the radios, jitaRB_CheckedChanged enables the list
 * only while JITA is checked, and JitaDuration maps minutes to list positions. No radio is checked
 * at start, so JitaAccess reads NoAccess until a choice is made.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IXVEVO.Server.MIK.UIWizardTemplate.ClientSecurity
{
    /// <summary>
    /// Access level of a removable media class; the numbers are the codes stored in the Device
    /// Access Manager policy.
    /// </summary>
    public enum JITAccess
    {
        [Description("No Access")]
        NoAccess = 0,

        [Description("Full Access")]
        FullAccess = 1,

        [Description("Read Only")]
        ReadOnly = 2,

        [Description("JITA")]
        JustInTime = 3
    }

    /// <summary>
    /// One access choice (full, read only, JITA, none) with the JITA duration in minutes, which can
    /// be picked only while JITA is chosen.
    /// </summary>
    public class JITAValue : UserControl
    {
        private IContainer components = null;
        private TableLayoutPanel mainPanel;
        private RadioButton fullAccessRB;
        private RadioButton readOnlyRB;
        private RadioButton jitaRB;
        private RadioButton noAccessRB;
        private ComboBox durationComboBox;

        public JITAccess JitaAccess
        {
            get
            {
                // The radios are checked in a fixed order with NoAccess as the fallback, so a
                // state with no radio checked also reads as NoAccess.
                if (fullAccessRB.Checked)
                    return JITAccess.FullAccess;
                if (readOnlyRB.Checked)
                    return JITAccess.ReadOnly;
                if (jitaRB.Checked)
                    return JITAccess.JustInTime;
                return JITAccess.NoAccess;
            }
            set
            {
                // A value outside the four members, such as (JITAccess)7, clears every radio, and
                // the getter then reports NoAccess.
                fullAccessRB.Checked = value == JITAccess.FullAccess;
                readOnlyRB.Checked = value == JITAccess.ReadOnly;
                jitaRB.Checked = value == JITAccess.JustInTime;
                noAccessRB.Checked = value == JITAccess.NoAccess;
                durationComboBox.Enabled = jitaRB.Checked;
            }
        }

        /// <summary>
        /// Minutes, 1 to 60; 0 while no duration is chosen.
        /// </summary>
        public int JitaDuration
        {
            get
            {
                // SelectedIndex is -1 while nothing is chosen, which gives 0; index 4 ("5 Min")
                // gives 5. The value stays readable while another access level is chosen.
                return durationComboBox.SelectedIndex + 1;
            }
            set
            {
                // Items.Count is 60, filled in InitializeComponent; 30 selects index 29, while 0,
                // a negative value or 61 clears the selection, so the getter then returns 0.
                durationComboBox.SelectedIndex = (value >= 1 && value <= durationComboBox.Items.Count) ? value - 1 : -1;
            }
        }

        public JITAValue()
        {
            InitializeComponent();
        }

        private void jitaRB_CheckedChanged(object sender, EventArgs e)
        {
            durationComboBox.Enabled = jitaRB.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            mainPanel = new TableLayoutPanel();
            fullAccessRB = new RadioButton();
            readOnlyRB = new RadioButton();
            jitaRB = new RadioButton();
            noAccessRB = new RadioButton();
            durationComboBox = new ComboBox();
            mainPanel.SuspendLayout();
            SuspendLayout();

            // mainPanel
            mainPanel.ColumnCount = 2;
            mainPanel.ColumnStyles.Add(new ColumnStyle());
            mainPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            mainPanel.Controls.Add(fullAccessRB, 0, 0);
            mainPanel.Controls.Add(readOnlyRB, 0, 1);
            mainPanel.Controls.Add(jitaRB, 0, 2);
            mainPanel.Controls.Add(durationComboBox, 1, 2);
            mainPanel.Controls.Add(noAccessRB, 0, 3);
            mainPanel.Dock = DockStyle.Fill;
            mainPanel.Name = "mainPanel";
            mainPanel.RowCount = 4;
            mainPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            mainPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            mainPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            mainPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            mainPanel.TabIndex = 0;

            // fullAccessRB
            fullAccessRB.AutoSize = true;
            fullAccessRB.Font = new Font("Segoe UI", 9.75F);
            fullAccessRB.Name = "fullAccessRB";
            fullAccessRB.TabIndex = 0;
            fullAccessRB.Text = "Full Access";
            fullAccessRB.UseVisualStyleBackColor = true;

            // readOnlyRB
            readOnlyRB.AutoSize = true;
            readOnlyRB.Font = new Font("Segoe UI", 9.75F);
            readOnlyRB.Name = "readOnlyRB";
            readOnlyRB.TabIndex = 1;
            readOnlyRB.Text = "Read Only";
            readOnlyRB.UseVisualStyleBackColor = true;

            // jitaRB
            jitaRB.AutoSize = true;
            jitaRB.Font = new Font("Segoe UI", 9.75F);
            jitaRB.Name = "jitaRB";
            jitaRB.TabIndex = 2;
            jitaRB.Text = "JITA";
            jitaRB.UseVisualStyleBackColor = true;
            jitaRB.CheckedChanged += new EventHandler(jitaRB_CheckedChanged);

            // durationComboBox
            durationComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            durationComboBox.Enabled = false;
            durationComboBox.Font = new Font("Segoe UI", 9.75F);
            durationComboBox.FormattingEnabled = true;
            for (int minutes = 1; minutes <= 60; minutes++)
            {
                durationComboBox.Items.Add(minutes + " Min");
            }
            durationComboBox.Name = "durationComboBox";
            durationComboBox.Size = new Size(77, 25);
            durationComboBox.TabIndex = 3;

            // noAccessRB
            noAccessRB.AutoSize = true;
            noAccessRB.Font = new Font("Segoe UI", 9.75F);
            noAccessRB.Name = "noAccessRB";
            noAccessRB.TabIndex = 4;
            noAccessRB.Text = "No Access";
            noAccessRB.UseVisualStyleBackColor = true;

            // JITAValue
            BackColor = Color.White;
            Controls.Add(mainPanel);
            Name = "JITAValue";
            Size = new Size(200, 145);
            mainPanel.ResumeLayout(false);
            mainPanel.PerformLayout();
            ResumeLayout(false);
        }
    }
}
