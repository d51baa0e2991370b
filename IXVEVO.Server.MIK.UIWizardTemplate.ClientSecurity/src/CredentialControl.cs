using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IXVEVO.Server.MIK.UIWizardTemplate.ClientSecurity
{
    /// <summary>
    /// Shows the credential pairs of one policy, one row each with a delete button. A delete by the
    /// user raises CredentialDeleting, which may cancel it, then CredentialDeleted; deletes made
    /// in code raise neither.
    /// </summary>
    public class CredentialControl : UserControl
    {
        private IContainer components = null;
        private FlowLayoutPanel credentialPanel;
        private List<CredentialPair> credentials = new List<CredentialPair>();
        private bool credentialsEnabled = true;

        public event CancelEventHandler CredentialDeleting;
        public event EventHandler CredentialDeleted;

        /// <summary>
        /// Gets a copy of the pairs shown, so callers may change the list they get; setting it
        /// replaces every row.
        /// </summary>
        public List<CredentialPair> CredentialList
        {
            get
            {
                return new List<CredentialPair>(credentials);
            }
            set
            {
                credentials = new List<CredentialPair>(value);
                RefreshRows();
            }
        }

        /// <summary>
        /// False greys out the rows and their delete buttons.
        /// </summary>
        public bool CredentialsEnabled
        {
            get
            {
                return credentialsEnabled;
            }
            set
            {
                credentialsEnabled = value;
                credentialPanel.Enabled = value;
            }
        }

        public CredentialControl()
        {
            InitializeComponent();
        }

        public void AddCredential(CredentialPair pair)
        {
            credentials.Add(pair);
            RefreshRows();
        }

        public void AddCredential(string primary, string auxilliary)
        {
            AddCredential(new CredentialPair() { Primary = primary, Auxilliary = auxilliary });
        }

        /// <summary>
        /// Removes the first pair equal to the given one (in either order).
        /// </summary>
        public void DeleteCredential(CredentialPair pair)
        {
            int index = credentials.FindIndex(p => p.Equals(pair));
            if (index >= 0)
            {
                credentials.RemoveAt(index);
                RefreshRows();
            }
        }

        private void RefreshRows()
        {
            credentialPanel.SuspendLayout();
            credentialPanel.Controls.Clear();
            foreach (CredentialPair pair in credentials)
            {
                // The delete button stands left of the text, so it stays in view however wide the
                // page is laid out.
                Panel row = new Panel() { Size = new Size(RowWidth, 26), Margin = new Padding(0, 0, 0, 2) };
                Label text = new Label() { Text = pair.ToString(), Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, Font = new Font("Segoe UI", 9.75F) };
                Button delete = new Button() { Text = "Delete", Dock = DockStyle.Left, Width = 70, Font = new Font("Segoe UI", 8.25F), Tag = pair };
                delete.Click += new EventHandler(deleteButton_Click);
                row.Controls.Add(text);
                row.Controls.Add(delete);
                credentialPanel.Controls.Add(row);
            }
            credentialPanel.ResumeLayout();
        }

        private int RowWidth
        {
            get
            {
                return Math.Max(credentialPanel.ClientSize.Width - SystemInformation.VerticalScrollBarWidth, 100);
            }
        }

        private void credentialPanel_Resize(object sender, EventArgs e)
        {
            foreach (Control row in credentialPanel.Controls)
            {
                row.Width = RowWidth;
            }
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            CancelEventArgs args = new CancelEventArgs();
            if (CredentialDeleting != null)
            {
                CredentialDeleting(this, args);
            }
            if (args.Cancel)
            {
                return;
            }
            DeleteCredential((CredentialPair)((Button)sender).Tag);
            if (CredentialDeleted != null)
            {
                CredentialDeleted(this, EventArgs.Empty);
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

        private void InitializeComponent()
        {
            credentialPanel = new FlowLayoutPanel();
            SuspendLayout();

            // credentialPanel
            credentialPanel.AutoScroll = true;
            credentialPanel.BorderStyle = BorderStyle.FixedSingle;
            credentialPanel.Dock = DockStyle.Fill;
            credentialPanel.FlowDirection = FlowDirection.TopDown;
            credentialPanel.Name = "credentialPanel";
            credentialPanel.TabIndex = 0;
            credentialPanel.WrapContents = false;
            credentialPanel.Resize += new EventHandler(credentialPanel_Resize);

            // CredentialControl
            BackColor = Color.White;
            Controls.Add(credentialPanel);
            Name = "CredentialControl";
            Size = new Size(712, 247);
            ResumeLayout(false);
        }
    }
}
