/*
 * Drives two BackgroundWorkers over one form. On Load, the first lists collection names from
 * mikCore on a worker thread and fills the list box when done. Deploy then hands the chosen name
 * to the second, which calls DeployPolicy for the baseline and reports the result in the status
 * panel. Each DoWork touches the UI only through BeginInvoke. Each completed handler runs back on
 * the UI thread and re-enables the controls that its DoWork disabled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IXVEVO.Server.MIK.Logger;
using IXVEVO.Server.MIK.SDK;
using IXVEVO.Server.MIK.UI.Controls;
using Microsoft.ConfigurationManagement.DesiredConfigurationManagement;
using Microsoft.ConfigurationManagement.ManagementProvider;

namespace IXVEVO.Server.MIK.UI
{
    /// <summary>
    /// Deploys a saved baseline to a collection of the site: lists the site's collections on a
    /// background worker, and deploys the baseline to the chosen one through MIKCore.DeployPolicy.
    /// It is shown without an owner, so it stays open after the plugin window that opened it.
    /// </summary>
    public class DeploymentDialog2 : Form
    {
        #region Class Variable

        private BaselineConfigurationItem baseline;
        private MIKCore mikCore;
        private bool editPolicyFlag;
        /// <summary>
        /// Kept for the completion handler, whose event arguments do not carry the worker's
        /// argument.
        /// </summary>
        private string deployingCollection;

        private Label lblBaseline;
        private ListBox lstCollections;
        private StatusPanel statusPanel;
        private HPButton btnDeploy;
        private HPButton btnClose;
        private Panel panelBottom;
        private FlowLayoutPanel panelButtons;
        private BackgroundWorker populateCollectionsWorker;
        private BackgroundWorker deployWorker;

        #endregion

        #region Constructors

        /// <summary>
        /// The baseline to deploy, the core it was saved through, and whether the policy in it was
        /// edited rather than created.
        /// </summary>
        public DeploymentDialog2(BaselineConfigurationItem baseline, MIKCore mikCore, bool editPolicyFlag)
        {
            this.baseline = baseline;
            this.mikCore = mikCore;
            this.editPolicyFlag = editPolicyFlag;
            InitializeComponent();
            // baseline.Name is read here, so the baseline must not be null.
            this.Text = "Deploy " + baseline.Name;
            this.lblBaseline.Text = string.Format("Choose the collection to deploy the configuration baseline \"{0}\" to:", baseline.Name);
        }

        #endregion

        #region Event Handlers

        private void DeploymentDialog2_Load(object sender, EventArgs e)
        {
            LogService.GetInstance().Info(string.Format("Deployment of the baseline \"{0}\" ({1} policy)", baseline.Name, editPolicyFlag ? "edited" : "new"));
            // Started from Load, so the form's handle already exists for the BeginInvoke calls in
            // DoWork.
            populateCollectionsWorker.RunWorkerAsync();
        }

        private void btnDeploy_Click(object sender, EventArgs e)
        {
            string collectionName = lstCollections.SelectedItem as string;
            if (collectionName == null)
            {
                MessageBox.Show("Please select a collection.", this.Text);
                return;
            }
            // The UI disabling runs later through BeginInvoke, so a quick second click can arrive
            // before the button is disabled. IsBusy drops that click instead of letting
            // RunWorkerAsync throw.
            if (!deployWorker.IsBusy)
            {
                deployingCollection = collectionName;
                deployWorker.RunWorkerAsync(collectionName);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region Background Worker Loops

        private void populateCollectionsWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // DoWork runs off the UI thread, so control changes are queued to it.
            BeginInvoke(new Action(() =>
                            {
                                statusPanel.Prompt = "Loading collections ...";
                                statusPanel.Animate = true;
                                btnDeploy.Enabled = false;
                            }));

            // A failed query gives null, shown as a site without collections.
            List<string> collectionNames = new List<string>();
            IResultObject collections = mikCore.GetAllCollections();
            if (collections != null)
            {
                foreach (IResultObject collection in collections)
                {
                    collectionNames.Add(collection["Name"].StringValue);
                }
            }
            // The names go back through e.Result so that the list box is filled on the UI thread.
            e.Result = collectionNames;
        }

        private void populateCollectionsWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            statusPanel.Animate = false;
            // Deploy is re-enabled even after a failure; with an empty list, clicking it only asks
            // for a selection.
            btnDeploy.Enabled = true;
            // e.Result cannot be read when DoWork threw, so the error case returns first.
            if (e.Error != null)
            {
                LogService.GetInstance().Error("Unable to load the collections", e.Error);
                statusPanel.Prompt = "Unable to load the collections.";
                return;
            }
            List<string> collectionNames = (List<string>)e.Result;
            lstCollections.Items.Clear();
            foreach (string name in collectionNames)
            {
                lstCollections.Items.Add(name);
            }
            // An empty prompt clears the loading text.
            statusPanel.Prompt = collectionNames.Count == 0 ? "There are no collections on the site." : "";
        }

        private void deployWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            BeginInvoke(new Action(() =>
                            {
                                statusPanel.Prompt = "Deploying ...";
                                statusPanel.Animate = true;
                                btnDeploy.Enabled = false;
                                lstCollections.Enabled = false;
                            }));
            // The collection name arrives as the worker argument set in btnDeploy_Click.
            e.Result = mikCore.DeployPolicy(baseline, (string)e.Argument);
        }

        private void deployWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            statusPanel.Animate = false;
            btnDeploy.Enabled = true;
            lstCollections.Enabled = true;
            // An exception in DoWork counts as FAILED_TO_DEPLOY_POLICY, so it is logged and shown
            // like any other failed result.
            MIKResult result = e.Error == null ? (MIKResult)e.Result : MIKResult.FAILED_TO_DEPLOY_POLICY;
            if (result == MIKResult.Success)
            {
                statusPanel.Prompt = string.Format("The baseline has been deployed to \"{0}\".", deployingCollection);
            }
            else
            {
                LogService.GetInstance().Error(string.Format("Deployment of the baseline \"{0}\" to \"{1}\" failed: {2}", baseline.Name, deployingCollection, result));
                statusPanel.Prompt = string.Format("Deployment to \"{0}\" failed ({1}).", deployingCollection, result);
            }
        }

        #endregion

        #region Designer

        /// <summary>
        /// Docking follows reverse add order: panelBottom docks to the bottom and lblBaseline to
        /// the top, then lstCollections fills what is left. In panelBottom, the 230-pixel button
        /// strip takes the right and statusPanel the rest. Right-to-left flow puts Close rightmost
        /// with Deploy beside it.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblBaseline = new Label();
            this.lstCollections = new ListBox();
            this.statusPanel = new StatusPanel();
            this.btnDeploy = new HPButton();
            this.btnClose = new HPButton();
            this.panelBottom = new Panel();
            this.panelButtons = new FlowLayoutPanel();
            this.populateCollectionsWorker = new BackgroundWorker();
            this.deployWorker = new BackgroundWorker();
            this.SuspendLayout();
            // 
            // lblBaseline
            // 
            this.lblBaseline.Dock = DockStyle.Top;
            this.lblBaseline.Height = 50;
            this.lblBaseline.Name = "lblBaseline";
            this.lblBaseline.Padding = new Padding(10, 10, 10, 0);
            // 
            // lstCollections
            // 
            this.lstCollections.Dock = DockStyle.Fill;
            this.lstCollections.IntegralHeight = false;
            this.lstCollections.Name = "lstCollections";
            this.lstCollections.TabIndex = 0;
            // 
            // statusPanel
            // 
            this.statusPanel.BackColor = Color.White;
            this.statusPanel.Dock = DockStyle.Fill;
            this.statusPanel.Name = "statusPanel";
            // 
            // btnDeploy
            // 
            this.btnDeploy.Name = "btnDeploy";
            this.btnDeploy.Size = new Size(100, 32);
            this.btnDeploy.TabIndex = 1;
            this.btnDeploy.Text = "Deploy";
            this.btnDeploy.Click += new EventHandler(this.btnDeploy_Click);
            // 
            // btnClose
            // 
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(100, 32);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.statusPanel);
            this.panelBottom.Controls.Add(this.panelButtons);
            this.panelBottom.Dock = DockStyle.Bottom;
            this.panelBottom.Height = 50;
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Padding = new Padding(5, 0, 0, 0);
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.btnClose);
            this.panelButtons.Controls.Add(this.btnDeploy);
            this.panelButtons.Dock = DockStyle.Right;
            this.panelButtons.FlowDirection = FlowDirection.RightToLeft;
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Padding = new Padding(0, 8, 5, 0);
            this.panelButtons.Width = 230;
            // 
            // populateCollectionsWorker
            // 
            this.populateCollectionsWorker.DoWork += new DoWorkEventHandler(this.populateCollectionsWorker_DoWork);
            this.populateCollectionsWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.populateCollectionsWorker_RunWorkerCompleted);
            // 
            // deployWorker
            // 
            this.deployWorker.DoWork += new DoWorkEventHandler(this.deployWorker_DoWork);
            this.deployWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.deployWorker_RunWorkerCompleted);
            // 
            // DeploymentDialog2
            // 
            this.BackColor = Color.White;
            this.ClientSize = new Size(500, 380);
            this.Controls.Add(this.lstCollections);
            this.Controls.Add(this.lblBaseline);
            this.Controls.Add(this.panelBottom);
            this.Font = new Font("Segoe UI", 9F);
            this.Name = "DeploymentDialog2";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.DeploymentDialog2_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
