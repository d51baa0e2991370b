/*
 * Loads configuration baselines through MIKCore and lets the user either pick one or create a new
 * empty one, then remembers the choice in the current user's registry. The Load handler obtains
 * MIKCore and starts populateBaselinesWorker, whose completion handler fills the Select tab and
 * restores any remembered baseline. The Create tab raises a handler that starts
 * createBaselineWorker, and a successful creation starts the population worker again. The select
 * button resolves the chosen entry, writes or clears the registry values and closes the dialog,
 * after which callers read SelectdBaseline. Both workers update the UI only through BeginInvoke or
 * their completion handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IXVEVO.Server.MIK.Common;
using IXVEVO.Server.MIK.Logger;
using IXVEVO.Server.MIK.SDK;
using IXVEVO.Server.MIK.UI.Controls;
using Microsoft.ConfigurationManagement.DesiredConfigurationManagement;
using Microsoft.ConfigurationManagement.ManagementProvider;
using Microsoft.Win32;
using Microsoft.ConfigurationManagement.AdminConsole;

namespace IXVEVO.Server.MIK.UI
{
    public class SelectBaselineDialog : SmsCustomDialog
    {
        #region Class Variable

        /// <summary>
        /// Null until the first population run finishes, then replaced on the worker thread by each
        /// later run.
        /// </summary>
        private List<BaselineConfigurationItem> baselineItems;
        /// <summary>
        /// Set from three places: the remembered baseline after loading, the out parameter of
        /// CreateEmptyBaseline, and the select button.
        /// </summary>
        private BaselineConfigurationItem selectedBaseline;
        private MIKCore mikCore;
        private ConnectionManagerBase connectionManagerParam;
        /// <summary>
        /// FeatureType.All loads every baseline; any other value is passed to
        /// GetSpecificConfigurationBaselines together with policyPresent.
        /// </summary>
        private FeatureType specifiedFeatureType;
        /// <summary>
        /// Only the feature-specific constructor uses a false value to remove the Create tab; the
        /// two-argument constructor keeps both tabs.
        /// </summary>
        private bool policyPresent;

        private IContainer components;
        private TabControl tabBaseline;
        private TabPage tabPageSelectBaseline;
        private TabPage tabPageCreateBaseline;
        private SelectBaseline selectBaseline;
        private CreateBaseline createBaseline;
        private HPButton btnSelectBaseline;
        private Label lblNoBaseline;
        private BackgroundWorker populateBaselinesWorker;
        private BackgroundWorker createBaselineWorker;
        private StatusPanel statusPanel;
        private TableLayoutPanel panelMain;
        private TableLayoutPanel panelBottom;
        private Label lblSelectPlugin;

        /// <summary>
        /// Returns the baseline that was selected in this window.
        /// Is null when no baseline was selected.
        /// </summary>
        public BaselineConfigurationItem SelectdBaseline
        {
            get { return selectedBaseline; }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Leaves connectionManagerParam null, so the fallback in the Load handler gets no
        /// connection manager.
        /// </summary>
        public SelectBaselineDialog()
        {
            selectedBaseline = null;
            connectionManagerParam = null;
            policyPresent = true;
            InitializeComponent();

        }
        /// <summary>
        /// All baselines, so all features.
        /// </summary>
        public SelectBaselineDialog(ConnectionManagerBase connectionManager, bool policyPresent)
        {
            selectedBaseline = null;
            connectionManagerParam = connectionManager;
            this.policyPresent = policyPresent;
            specifiedFeatureType = FeatureType.All;
            InitializeComponent();         
        }
        /// <summary>
        /// For the given feature.
        /// </summary>
        /// <param name="featureType"></param>
        public SelectBaselineDialog(ConnectionManagerBase connectionManager, FeatureType featureType, bool policyPresent)
        {
            // InitializeComponent has to run before the tab removal below, because tabBaseline and
            // tabPageCreateBaseline are created there.
            selectedBaseline = null;
            this.policyPresent = policyPresent;
            InitializeComponent();
            connectionManagerParam = connectionManager;
            specifiedFeatureType = featureType;

            //Remove Create Baseline tab if baseline creation is not possible i.e. SCCM policy not present.
            if (!policyPresent)
                tabBaseline.TabPages.Remove(tabPageCreateBaseline);
        }
        #endregion


        #region Event Handlers
        private void SelectBaselineWindow_Load(object sender, EventArgs e)
        {
            try
            {
                // The privileges exception is reported and closes the dialog. Any other exception
                // falls through to the catch-all, which retries with the connection manager passed
                // to the constructor.
                mikCore = MIKCore.GetInstance(ConnectionManager);
            }
            catch (MIKInSufficientPrivilegesException exception) // For 'insufficient privileges' case
            {
                LogService.GetInstance().Error(exception.Message);

                MessageBox.Show(exception.Message, "Configuration Baselines", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
                return;
            }
            catch
            {
                mikCore = MIKCore.GetInstance(connectionManagerParam);
                lblSelectPlugin.Visible = false;
            }
            // Without a MIKCore the worker is never started, so the list stays empty and
            // baselineItems stays null.
            if (mikCore == null)
            {
                LogService.GetInstance().Error("Unable to create MIK instance");
                return;
            }
            populateBaselinesWorker.RunWorkerAsync();
        }

        private void tabBaseline_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Verify if we should show the prompt to create 
            // a baseline in case there are none available.
            try
            {
                // Before the first load finishes, baselineItems is null, so this throws and the
                // empty catch skips the rest of the handler, including the prompt reset.
                if (baselineItems.Count == 0)
                    lblNoBaseline.Visible = true;
                else
                    lblNoBaseline.Visible = false;

                // Index 1 is the Create tab only while both tabs exist, because
                // InitializeComponent adds Select first and Create second.
                if (this.tabBaseline.SelectedIndex == 1)
                    createBaseline.ResetControls();

                statusPanel.Prompt = "";
            }
            catch { }
        }

        /// <summary>
        /// BackgroundWorker throws if RunWorkerAsync is called while it is busy, so a second create
        /// request during a running creation is ignored.
        /// </summary>
        private void createBaseline_CreateBaselineHandler(string baselineName)
        {
            // This baseline will be assigned to the selectedBaseline property.
            if (!createBaselineWorker.IsBusy)
                createBaselineWorker.RunWorkerAsync(baselineName);

        }

        private void btnSelectBaseline_Click(object sender, EventArgs e)
        {
            // A default KeyValuePair has a null key and value, which means nothing is selected in
            // the list.
            KeyValuePair<string, string> kv = selectBaseline.SelectedBaseline;
            if (kv.Equals(default(KeyValuePair<string, string>)))
            {
                // With nothing selected and remembering off, execution falls through: the registry
                // values are cleared and the dialog closes. SelectdBaseline keeps whatever the
                // load or creation step stored.
                if (selectBaseline.RememberSelectedBaseline)
                {
                    MessageBox.Show("Please select a baseline.", this.Text);
                    return;
                }
            }
            else
            {
                // The key is the baseline's ModelName and the value its Name, as built in the
                // population completion handler.
                selectedBaseline = mikCore.GetConfigurationBaseline(new ConfigurationBaselineProperties() { Name = kv.Value, UniqueID = kv.Key });
            }

            if (selectBaseline.RememberSelectedBaseline)
            {
                // Stores the display name and the unique ID, which
                // BaselineHelper.GetRememberedBaseline reads on the next load.
                WinRegistry.Write<string>(RegistryHive.CurrentUser, BaselineHelper.BaselineRegistryPath, BaselineHelper.BaselineName, kv.Value);
                WinRegistry.Write<string>(RegistryHive.CurrentUser, BaselineHelper.BaselineRegistryPath, BaselineHelper.BaselineUniqueName, kv.Key);
            }
            else
            {
                WinRegistry.Write<string>(RegistryHive.CurrentUser, BaselineHelper.BaselineRegistryPath, BaselineHelper.BaselineName, "");
                WinRegistry.Write<string>(RegistryHive.CurrentUser, BaselineHelper.BaselineRegistryPath, BaselineHelper.BaselineUniqueName, "");
            }
            Close();
        }
        #endregion

        #region Background Worker Loops
        private void populateBaselinesWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // DoWork runs on a pool thread, so control changes are posted to the UI thread and may
            // run after the fetch below has begun.
            BeginInvoke(new Action(() =>
                            {
                                statusPanel.Prompt = "Loading baselines ...";
                                statusPanel.Animate = true;
                                tabBaseline.Enabled = false;
                                btnSelectBaseline.Enabled = false;
                            }));

            if (specifiedFeatureType == FeatureType.All)
                baselineItems = mikCore.GetAllConfigurationBaselines();
            else
                baselineItems = mikCore.GetSpecificConfigurationBaselines(specifiedFeatureType, policyPresent);
        }

        /// <summary>
        /// Controls are re-enabled before the error check, so they are usable again even after a
        /// failed load.
        /// </summary>
        private void populateBaselinesWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            statusPanel.Prompt = "";
            statusPanel.Animate = false;
            tabBaseline.Enabled = true;
            btnSelectBaseline.Enabled = true;
            if (e.Error != null)
            {
                LogService.GetInstance().Error(e.Error.Message);
                statusPanel.Prompt = "Loading baselines failed.";
                return;
            }
            // If there are no baselines found, navigate to the
            // Create Baseline tab and prompt the user to create a baseline.
            if (baselineItems.Count == 0)
            {
                // A count of 2 means the Create tab was not removed. Without it, an empty result
                // leaves the Select tab showing an empty list and no prompt.
                if (tabBaseline.TabCount == 2)
                {
                    tabBaseline.SelectedTab = tabPageCreateBaseline;
                    this.tabPageSelectBaseline.Enabled = false;
                    if (specifiedFeatureType == FeatureType.All)
                        lblNoBaseline.Text = "There are no Configuration Baselines available. Please create a Configuration Baseline first.";
                    else
                    {
                        string noBaselineMessage = "There are no Configuration Baselines available to add " + MIKPlugin.GetPluginName(specifiedFeatureType) + " policy. Please create a Configuration Baseline first.";
                        lblNoBaseline.Text = noBaselineMessage;
                    }
                }
            }
            else
            {
                // Display a list of baselines in the Select Baseline tab
                Dictionary<string, string> baselineNames = new Dictionary<string, string>();
                // Dictionary.Add throws if two baselines share a ModelName.
                foreach (BaselineConfigurationItem b in baselineItems)
                    baselineNames.Add(b.ModelName, b.Name);

                selectBaseline.BaselineNames = baselineNames;

                // Verify if there is a Baseline in the registry.
                // This is the baseline that was remembered in settings.
                // On clicking OK here, this baseline object will be assigned to the deployment policy.
                selectedBaseline = BaselineHelper.GetRememberedBaseline(mikCore);

                // The remember option starts checked only when the registry yielded a baseline.
                if (selectedBaseline != null)
                    selectBaseline.RememberSelectedBaseline = true;
                else
                    selectBaseline.RememberSelectedBaseline = false;

            }
        }
        /// <summary>
        /// Create a new empty baseline with the name entered by the user.
        /// </summary>
        private void createBaselinesWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Baseline name is the argument
            String baselineName = e.Argument as String;

            // Create a new baseline.
            // This will be the selected baseline.
            BeginInvoke(new Action(() =>
                {
                    statusPanel.Prompt = "Creating baseline ...";
                    statusPanel.Animate = true;
                    createBaseline.EnableCreateButton = false;
                    tabBaseline.Enabled = false;
                }));
            // The out argument writes selectedBaseline directly from the worker thread.
            MIKResult result = mikCore.CreateEmptyBaseline(baselineName, out selectedBaseline);
            e.Result = result;
        }

        /// <summary>
        /// Navigate to the tab where the new baseline was added.
        /// </summary>
        private void createBaselinesWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // RunWorkerCompletedEventArgs.Result throws when Error is set, so the null check must
            // short-circuit before the cast.
            if (e.Error == null && (MIKResult)e.Result == MIKResult.Success)
            { 
                statusPanel.Prompt = "A new baseline has been successfully created.";
                statusPanel.Animate = false;
                tabPageSelectBaseline.Enabled = true;
                this.tabBaseline.SelectedTab = tabPageSelectBaseline;
                createBaseline.ResetControls();
                // Reloads the list so the new baseline appears on the Select tab. The guard avoids
                // starting the worker while it is busy.
                statusPanel.Prompt = "Loading baselines ...";
                statusPanel.Animate = true;
                if (!populateBaselinesWorker.IsBusy)
                   populateBaselinesWorker.RunWorkerAsync();
            }
            else
            {
                statusPanel.Prompt = "Baseline creation failed.";
                statusPanel.Animate = false;               
            }
            // Runs after both success and failure, undoing the disabling done in DoWork.
            tabBaseline.Enabled = true;
            createBaseline.EnableCreateButton = true;
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order in which pages are added fixes the Select tab at index 0 and the Create tab at
        /// index 1, which the handlers above depend on.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SelectBaselineDialog));
            this.tabBaseline = new TabControl();
            this.tabPageSelectBaseline = new TabPage();
            this.tabPageCreateBaseline = new TabPage();
            this.lblNoBaseline = new Label();
            this.populateBaselinesWorker = new BackgroundWorker();
            this.createBaselineWorker = new BackgroundWorker();
            this.panelMain = new TableLayoutPanel();
            this.panelBottom = new TableLayoutPanel();
            this.lblSelectPlugin = new Label();
            this.statusPanel = new StatusPanel();
            this.btnSelectBaseline = new HPButton();
            this.selectBaseline = new SelectBaseline();
            this.createBaseline = new CreateBaseline();
            this.tabBaseline.SuspendLayout();
            this.tabPageSelectBaseline.SuspendLayout();
            this.tabPageCreateBaseline.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabBaseline
            // 
            this.tabBaseline.Controls.Add(this.tabPageSelectBaseline);
            this.tabBaseline.Controls.Add(this.tabPageCreateBaseline);
            resources.ApplyResources(this.tabBaseline, "tabBaseline");
            this.tabBaseline.Name = "tabBaseline";
            this.tabBaseline.SelectedIndex = 0;
            this.tabBaseline.SelectedIndexChanged += new EventHandler(this.tabBaseline_SelectedIndexChanged);
            // 
            // tabPageSelectBaseline
            // 
            this.tabPageSelectBaseline.Controls.Add(this.selectBaseline);
            resources.ApplyResources(this.tabPageSelectBaseline, "tabPageSelectBaseline");
            this.tabPageSelectBaseline.Name = "tabPageSelectBaseline";
            this.tabPageSelectBaseline.UseVisualStyleBackColor = true;
            // 
            // tabPageCreateBaseline
            // 
            this.tabPageCreateBaseline.Controls.Add(this.lblNoBaseline);
            this.tabPageCreateBaseline.Controls.Add(this.createBaseline);
            resources.ApplyResources(this.tabPageCreateBaseline, "tabPageCreateBaseline");
            this.tabPageCreateBaseline.Name = "tabPageCreateBaseline";
            this.tabPageCreateBaseline.UseVisualStyleBackColor = true;
            // 
            // lblNoBaseline
            // 
            resources.ApplyResources(this.lblNoBaseline, "lblNoBaseline");
            this.lblNoBaseline.Name = "lblNoBaseline";
            // 
            // populateBaselinesWorker
            // 
            this.populateBaselinesWorker.DoWork += new DoWorkEventHandler(this.populateBaselinesWorker_DoWork);
            this.populateBaselinesWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.populateBaselinesWorker_RunWorkerCompleted);
            // 
            // createBaselineWorker
            // 
            this.createBaselineWorker.DoWork += new DoWorkEventHandler(this.createBaselinesWorker_DoWork);
            this.createBaselineWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.createBaselinesWorker_RunWorkerCompleted);
            // 
            // panelMain
            // 
            resources.ApplyResources(this.panelMain, "panelMain");
            this.panelMain.Controls.Add(this.panelBottom, 0, 1);
            this.panelMain.Controls.Add(this.tabBaseline, 0, 0);
            this.panelMain.Name = "panelMain";
            // 
            // panelBottom
            // 
            resources.ApplyResources(this.panelBottom, "panelBottom");
            this.panelBottom.Controls.Add(this.statusPanel, 0, 0);
            this.panelBottom.Controls.Add(this.lblSelectPlugin, 1, 0);
            this.panelBottom.Controls.Add(this.btnSelectBaseline, 2, 0);
            this.panelBottom.Name = "panelBottom";
            // 
            // lblSelectPlugin
            // 
            resources.ApplyResources(this.lblSelectPlugin, "lblSelectPlugin");
            this.lblSelectPlugin.Name = "lblSelectPlugin";
            // 
            // statusPanel
            // 
            resources.ApplyResources(this.statusPanel, "statusPanel");
            this.statusPanel.BackColor = Color.White;
            this.statusPanel.Name = "statusPanel";
            // 
            // btnSelectBaseline
            // 
            resources.ApplyResources(this.btnSelectBaseline, "btnSelectBaseline");
            this.btnSelectBaseline.BackColor = Color.CornflowerBlue;
            this.btnSelectBaseline.BackColorDisabled = Color.FromArgb(100, 149, 220);
            this.btnSelectBaseline.BackColorEnabled = Color.FromArgb(100, 149, 237);
            this.btnSelectBaseline.BackColorPressed = Color.FromArgb(120, 180, 255);
            this.btnSelectBaseline.ForeColor = SystemColors.HighlightText;
            this.btnSelectBaseline.ForeColorDisabled = Color.LightGray;
            this.btnSelectBaseline.ForeColorEnabled = Color.White;
            this.btnSelectBaseline.HoverColor = Color.FromArgb(90, 140, 230);
            this.btnSelectBaseline.Name = "btnSelectBaseline";
            this.btnSelectBaseline.UseVisualStyleBackColor = false;
            this.btnSelectBaseline.Click += new EventHandler(this.btnSelectBaseline_Click);
            // 
            // selectBaseline
            // 
            this.selectBaseline.BackColor = Color.White;
            resources.ApplyResources(this.selectBaseline, "selectBaseline");
            this.selectBaseline.Name = "selectBaseline";
            this.selectBaseline.RememberSelectedBaseline = false;
            // 
            // createBaseline
            // 
            this.createBaseline.BackColor = Color.White;
            this.createBaseline.EnableCreateButton = true;
            resources.ApplyResources(this.createBaseline, "createBaseline");
            this.createBaseline.Name = "createBaseline";
            this.createBaseline.CreateBaselineHandler += new CreateBaseline.CreateBaselineDelegate(this.createBaseline_CreateBaselineHandler);
            // 
            // SelectBaselineDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.panelMain);
            this.Name = "SelectBaselineDialog";
            this.Load += new EventHandler(this.SelectBaselineWindow_Load);
            this.tabBaseline.ResumeLayout(false);
            this.tabPageSelectBaseline.ResumeLayout(false);
            this.tabPageCreateBaseline.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
