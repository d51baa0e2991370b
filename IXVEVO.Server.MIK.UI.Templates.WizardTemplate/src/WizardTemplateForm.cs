/*
 * Hosts one feature's policy wizard in a window. The change type string gives the feature and
 * tells whether an existing policy is edited. On load the form connects through PluginHelper,
 * creates the wizard and asks for the baseline, and when editing it also loads the saved policy.
 * It then shows one tab per wizard page beside a navigation tree that ends in Summary. Every page
 * change goes through the tree: tab clicks are redirected to it, and leaving or entering a node
 * runs the wizard's checks. Saving hands every supported feature's dictionary to the wizard's data
 * manager, keeps copies to detect unsaved changes on close, and then moves to a Deploy page.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using IXVEVO.Server.MIK.Logger;
using IXVEVO.Server.MIK.SDK;
using IXVEVO.Server.MIK.UI.Controls;
using IXVEVO.Server.MIK.UI.Summary;
using IXVEVO.Server.MIK.UI.Templates.Interfaces;
using IXVEVO.Server.MIK.UI.Templates.PluginFactory;
using Microsoft.ConfigurationManagement.ManagementProvider;

namespace IXVEVO.Server.MIK.UI.Templates.WizardTemplate
{
    /// <summary>
    /// The window that hosts the policy wizard of one feature. The change type names the feature
    /// and the action as the console builds it, e.g. "Sure Start,Create" or "Device Guard,Edit".
    /// On load it connects, lets the user choose the baseline, creates the feature's wizard with
    /// PluginUIFactory (loading the saved policy on Edit) and shows its pages behind a
    /// navigation tree that ends in a Summary page, from which the policy is saved.
    /// </summary>
    public class WizardTemplateForm : Form
    {
        /// <summary>
        /// These names serve both as tab page names and as tree node names, so TabPages[name] and
        /// FindNodeFromName find the same page.
        /// </summary>
        public const string SummaryNodeName = "Summary";
        public const string DeployPageName = "Deploy";

        private readonly ConnectionManagerBase connectionManager;
        private readonly FeatureType featureType;
        private readonly string featureName;
        private readonly bool editPolicyFlag;

        private MIKCore mikCore;
        private IPluginWizardUI pluginUI;
        private PluginStartupData startupData;
        // The feature dictionaries as last loaded or saved; closing with other values asks first.
        private Dictionary<FeatureType, Dictionary<string, object>> savedDictionaries;
        /// <summary>
        /// The tree node name of the page on show, or Deploy after a save. It stays null until the
        /// first selection.
        /// </summary>
        private string currentPageName;
        /// <summary>
        /// Set while the code switches tabs itself, so wizardTabs_Selecting lets that change
        /// through instead of sending it back to the tree.
        /// </summary>
        private bool selectingPage;
        /// <summary>
        /// Set while the tree is refilled, so the selection changes this causes skip the wizard's
        /// checks.
        /// </summary>
        private bool rebuildingTree;

        private NavigationTreeView navigationTree;
        private TabControl wizardTabs;
        private FilterableTabPage summaryPage;
        private SummaryView summaryView;
        private TabPage deployPage;
        private PolicySaveCompletionDialog policySaveCompletionForm;
        private CheckBox chkUnmanage;
        private Label lblStatus;
        private HPButton btnBack;
        private HPButton btnNext;
        private HPButton btnSave;
        private HPButton btnCancel;

        public WizardTemplateForm(ConnectionManagerBase connectionManager, string changeType)
        {
            this.connectionManager = connectionManager;
            // Example: "Device Guard,Edit" gives the feature "Device Guard" with editing on. "Sure
            // Start" or null, which becomes "" and splits into one empty part, gives a create; the
            // "Edit" comparison is case-sensitive.
            string[] parts = (changeType ?? "").Split(',');
            featureName = parts[0].Trim();
            editPolicyFlag = parts.Length > 1 && parts[1].Trim() == "Edit";
            featureType = MIKPlugin.GetPluginType(featureName);
            InitializeComponent();
            Text = featureName;
        }

        /// <summary>
        /// The wizard shown, or null before it is created.
        /// </summary>
        public IPluginWizardUI PluginUI
        {
            get { return pluginUI; }
        }

        /// <summary>
        /// The baseline the policy is saved in, or null while none is chosen.
        /// </summary>
        public Microsoft.ConfigurationManagement.DesiredConfigurationManagement.BaselineConfigurationItem Baseline
        {
            get { return startupData == null ? null : startupData.configurationBaselineItem; }
        }

        /// <summary>
        /// Builds the controls in code and wires their events. UpdateButtons at the end runs before
        /// any wizard exists, so Back and Next start disabled and Save hidden.
        /// </summary>
        private void InitializeComponent()
        {
            navigationTree = new NavigationTreeView();
            navigationTree.Name = "navigationTree";
            navigationTree.Dock = DockStyle.Left;
            navigationTree.Width = 260;
            navigationTree.BackColor = SystemColors.InactiveBorder;
            navigationTree.BorderStyle = BorderStyle.None;
            navigationTree.Font = new Font("Segoe UI", 10F);
            navigationTree.FullRowSelect = true;
            navigationTree.HideSelection = false;
            navigationTree.ItemHeight = 28;
            navigationTree.ShowLines = false;
            navigationTree.BeforeSelect += navigationTree_BeforeSelect;
            navigationTree.AfterSelect += navigationTree_AfterSelect;
            navigationTree.BeforeCollapse += (sender, e) => e.Cancel = true;

            wizardTabs = new TabControl();
            wizardTabs.Name = "wizardTabs";
            wizardTabs.Dock = DockStyle.Fill;
            wizardTabs.Selecting += wizardTabs_Selecting;

            summaryView = new SummaryView();
            summaryView.Name = "summaryView";
            summaryView.Dock = DockStyle.Fill;
            summaryView.BackColor = Color.White;
            summaryView.Font = new Font("Segoe UI", 9.75F);

            chkUnmanage = new CheckBox();
            chkUnmanage.Name = "chkUnmanage";
            chkUnmanage.Text = "Unmanage: stop managing this feature on the devices";
            chkUnmanage.Dock = DockStyle.Bottom;
            chkUnmanage.Height = 30;

            summaryPage = new FilterableTabPage();
            summaryPage.Name = SummaryNodeName;
            summaryPage.Text = SummaryNodeName;
            summaryPage.BackColor = Color.White;
            summaryPage.Controls.Add(summaryView);
            summaryPage.Controls.Add(chkUnmanage);

            policySaveCompletionForm = new PolicySaveCompletionDialog();
            policySaveCompletionForm.Name = "policySaveCompletionForm";
            policySaveCompletionForm.Font = new Font("Segoe UI", 12F);
            policySaveCompletionForm.Location = new Point(20, 100);
            policySaveCompletionForm.ContainerForm = this;
            policySaveCompletionForm.DeployButtonClicked += policySaveCompletionForm_DeployButtonClicked;

            // Shown once the policy is saved; it has no navigation node.
            deployPage = new TabPage();
            deployPage.Name = DeployPageName;
            deployPage.Text = DeployPageName;
            deployPage.BackColor = Color.White;
            deployPage.Controls.Add(policySaveCompletionForm);

            lblStatus = new Label();
            lblStatus.Name = "lblStatus";
            lblStatus.Dock = DockStyle.Fill;
            lblStatus.TextAlign = ContentAlignment.MiddleLeft;
            lblStatus.AutoEllipsis = true;

            btnBack = NewButton("btnBack", "< Back", btnBack_Click);
            btnNext = NewButton("btnNext", "Next >", btnNext_Click);
            btnSave = NewButton("btnSave", "Save Policy", btnSave_Click);
            btnCancel = NewButton("btnCancel", "Close", (sender, e) => Close());

            FlowLayoutPanel buttonPanel = new FlowLayoutPanel();
            buttonPanel.FlowDirection = FlowDirection.RightToLeft;
            buttonPanel.Dock = DockStyle.Right;
            buttonPanel.Width = 480;
            buttonPanel.Padding = new Padding(0, 8, 8, 0);
            buttonPanel.Controls.Add(btnCancel);
            buttonPanel.Controls.Add(btnSave);
            buttonPanel.Controls.Add(btnNext);
            buttonPanel.Controls.Add(btnBack);

            Panel bottomPanel = new Panel();
            bottomPanel.Dock = DockStyle.Bottom;
            bottomPanel.Height = 50;
            bottomPanel.Padding = new Padding(10, 0, 0, 0);
            bottomPanel.Controls.Add(lblStatus);
            bottomPanel.Controls.Add(buttonPanel);

            SuspendLayout();
            Font = new Font("Segoe UI", 9F);
            BackColor = Color.White;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(930, 600);
            // Docking goes from the last control added: the button bar, then the tree, then the
            // pages fill what is left.
            Controls.Add(wizardTabs);
            Controls.Add(navigationTree);
            Controls.Add(bottomPanel);
            Load += WizardTemplateForm_Load;
            FormClosing += WizardTemplateForm_FormClosing;
            ResumeLayout(false);
            UpdateButtons();
        }

        private HPButton NewButton(string name, string text, EventHandler click)
        {
            HPButton button = new HPButton();
            button.Name = name;
            button.Text = text;
            button.Size = new Size(105, 32);
            button.Click += click;
            return button;
        }

        #region Start

        private void WizardTemplateForm_Load(object sender, EventArgs e)
        {
            // A null core ends the load here. pluginUI then stays null, so the buttons stay
            // disabled and HasUnsavedChanges reports nothing.
            mikCore = PluginHelper.InitialiseSDK(this, connectionManager);
            if (mikCore == null)
            {
                return;
            }
            IntelAuthenticateHelper.Init(mikCore);

            pluginUI = CreatePluginUI(featureType, mikCore);
            if (pluginUI == null)
            {
                // The factory has no wizard for this feature: say so instead of showing a screen.
                MessageBox.Show(this, string.Format("There is no policy wizard for \"{0}\".", featureName), featureName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Close is posted with BeginInvoke, so it runs only after this Load handler has
                // returned.
                BeginInvoke(new MethodInvoker(Close));
                return;
            }

            startupData = new PluginStartupData();
            startupData.cmBase = connectionManager;
            startupData.editPolicyFlag = editPolicyFlag;
            startupData.editFeatureType = featureType;
            // Choosing the baseline fills startupData.configurationBaselineItem, which the
            // Baseline property and the save read.
            if (!PluginHelper.InitialiseBaseline(this, startupData, mikCore))
            {
                // No baseline chosen (or the plugin is already closing): nothing to edit.
                if (Visible)
                {
                    BeginInvoke(new MethodInvoker(Close));
                }
                return;
            }

            if (editPolicyFlag)
            {
                List<string> failedPolicies;
                // RetrievePolicy fills the data manager's dictionaries from the baseline; on
                // failure, failedPolicies names the policies it could not load.
                if (!pluginUI.PluginDataManager.RetrievePolicy(mikCore, startupData.configurationBaselineItem, out failedPolicies))
                {
                    MessageBox.Show(this, string.Format("Unable to load the {0} policy from the baseline \"{1}\".", string.Join(", ", failedPolicies), startupData.configurationBaselineItem.Name), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    BeginInvoke(new MethodInvoker(Close));
                    return;
                }
            }

            // The pages must exist before the tree, because a wizard without navigation nodes gets
            // one tree node per tab page.
            BuildPages();
            // From now on, the tree is rebuilt every time the wizard reports a change to its
            // navigation nodes.
            pluginUI.NavigationTreeChanged += BuildNavigationTree;
            BuildNavigationTree();

            // The box is set before its handler is attached, so loading the value does not write
            // it back to the wizard.
            chkUnmanage.Checked = pluginUI.Unmanage;
            chkUnmanage.CheckedChanged += (s, args) => pluginUI.Unmanage = chkUnmanage.Checked;
            // The snapshot is taken after loading and after the Unmanage box is set, so an opened
            // policy counts as unchanged until the user edits it.
            savedDictionaries = CurrentDictionaries();

            // A policy opened for editing starts on its summary.
            TreeNode firstNode = editPolicyFlag ? navigationTree.FindNodeFromName(SummaryNodeName) : (navigationTree.Nodes.Count > 0 ? navigationTree.Nodes[0] : null);
            // Setting SelectedNode runs BeforeSelect and AfterSelect, which prepare and show the
            // page. The tree always holds at least the Summary node, so a create always finds a
            // first node.
            navigationTree.SelectedNode = firstNode;
        }

        /// <summary>
        /// The wizard of the feature, from the factory; null when it has none.
        /// </summary>
        protected virtual IPluginWizardUI CreatePluginUI(FeatureType featureType, MIKCore mikCore)
        {
            // Virtual, so a derived form can supply a different wizard for the feature.
            return PluginUIFactory.CreatePluginUI(featureType, mikCore);
        }

        /// <summary>
        /// One tab page per wizard page, named as its navigation node, after an optional start
        /// page and before the summary. The window takes the wizard's size for its pages.
        /// </summary>
        private void BuildPages()
        {
            wizardTabs.TabPages.Clear();
            PluginStartupPageInfo startPageInfo = pluginUI.StartPageInfo;
            if (startPageInfo != null)
            {
                PageHeader header = new PageHeader();
                header.Dock = DockStyle.Top;
                header.Height = 300;
                header.Image = startPageInfo.HeaderImage;
                header.Title = startPageInfo.Title;
                header.Info = startPageInfo.Info;
                FilterableTabPage startPage = new FilterableTabPage();
                startPage.Name = startPageInfo.NavigationNodeName;
                startPage.Text = startPageInfo.Title;
                startPage.BackColor = Color.White;
                startPage.Padding = new Padding(10);
                startPage.Controls.Add(header);
                wizardTabs.TabPages.Add(startPage);
            }

            for (int i = 0; i < pluginUI.PagesCount; i++)
            {
                UserControl control = pluginUI.GetTabPageControl(i);
                control.Dock = DockStyle.Fill;
                FilterableTabPage page = new FilterableTabPage();
                // The tab takes the control's Name, which is what the tree nodes are named after,
                // so AfterSelect can find it by name.
                page.Name = control.Name;
                page.Text = PageTitle(control);
                page.BackColor = Color.White;
                page.AutoScroll = true;
                page.Controls.Add(control);
                wizardTabs.TabPages.Add(page);
            }
            // The summary page always comes last, after every wizard page.
            wizardTabs.TabPages.Add(summaryPage);

            int width = pluginUI.Width > 0 ? pluginUI.Width : 600;
            // Example: with the tree 260 wide and a wizard reporting width 0 and height 200, the
            // width falls back to 600 and the height rises to 300, giving 870 by 390.
            ClientSize = new Size(navigationTree.Width + width + 10, Math.Max(pluginUI.Height, 300) + 90);
        }

        private string PageTitle(UserControl control)
        {
            // Wizards without navigation nodes have one page each, shown under the wizard's title.
            return pluginUI.NavigationController == null && pluginUI.PagesCount == 1 ? pluginUI.PluginTitle : control.Name;
        }

        /// <summary>
        /// Fills the tree from the wizard's navigation nodes, or with one node per page when it
        /// has none, and ends it with the Summary node. Runs again whenever the wizard reports
        /// that its tree changed.
        /// </summary>
        private void BuildNavigationTree()
        {
            // Clearing and refilling the tree changes the selection, and rebuildingTree keeps
            // those changes from running the wizard's checks.
            rebuildingTree = true;
            navigationTree.BeginUpdate();
            navigationTree.Nodes.Clear();
            NavigationController navController = pluginUI.NavigationController;
            if (navController != null && navController.Nodes.Count > 0)
            {
                foreach (NavigationNode node in navController.Nodes)
                {
                    navigationTree.Nodes.Add(NewTreeNode(node));
                }
            }
            else
            {
                foreach (TabPage page in wizardTabs.TabPages)
                {
                    // The Deploy page is left out, so it never gets a node, even after a save has
                    // added its tab.
                    if (page != summaryPage && page != deployPage)
                    {
                        navigationTree.Nodes.Add(new TreeNode(page.Text) { Name = page.Name });
                    }
                }
            }
            navigationTree.Nodes.Add(new TreeNode(SummaryNodeName) { Name = SummaryNodeName });
            navigationTree.ExpandAll();
            navigationTree.EndUpdate();

            // The page the user was on stays selected after a rebuild. When its node is gone, the
            // tree shows no selection, but currentPageName keeps the old name.
            TreeNode current = currentPageName == null ? null : navigationTree.FindNodeFromName(currentPageName);
            if (current != null)
            {
                navigationTree.SelectedNode = current;
            }
            rebuildingTree = false;
            UpdateButtons();
        }

        private TreeNode NewTreeNode(NavigationNode node)
        {
            // The node's Name is its title, which AfterSelect hands to the navigation controller
            // to find the matching tab page.
            TreeNode treeNode = new TreeNode(node.Title) { Name = node.Title };
            if (node.Children != null)
            {
                foreach (NavigationNode child in node.Children)
                {
                    treeNode.Nodes.Add(NewTreeNode(child));
                }
            }
            return treeNode;
        }

        #endregion

        #region Navigation

        /// <summary>
        /// Leaving a page asks the wizard to validate it, entering one to prepare it; either can
        /// keep the current page.
        /// </summary>
        private void navigationTree_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            // Nothing is checked while the tree is rebuilt, when there is no node, or when the
            // current page is selected again.
            if (rebuildingTree || e.Node == null || e.Node.Name == currentPageName)
            {
                return;
            }
            ITabPageNavigationNotifier notifier = pluginUI as ITabPageNavigationNotifier;
            if (notifier == null)
            {
                return;
            }
            string message;
            // The very first selection has no page to leave, so PostValidate runs only once a page
            // has been shown.
            if (currentPageName != null && !notifier.PostValidate(currentPageName, out message))
            {
                MessageBox.Show(this, message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
                return;
            }
            // PreInitialise gets the startup data; a false result keeps the current page without a
            // message.
            if (!notifier.PreInitialise(e.Node.Name, startupData))
            {
                e.Cancel = true;
            }
        }

        private void navigationTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node == null)
            {
                return;
            }
            TabPage page = null;
            if (pluginUI != null && pluginUI.NavigationController != null)
            {
                // The navigation controller's mapping is tried first, and then a tab named like
                // the node. When neither exists, nothing changes and currentPageName keeps its old
                // value.
                page = pluginUI.NavigationController.GetTabPageFromNodeLabel(wizardTabs, e.Node.Name);
            }
            if (page == null)
            {
                page = wizardTabs.TabPages[e.Node.Name];
            }
            if (page == null)
            {
                return;
            }
            if (page == summaryPage)
            {
                // The summary is rebuilt from the wizard's current data each time it is shown, so
                // it reflects the latest edits.
                RefreshSummary();
            }
            // Without this flag, wizardTabs_Selecting would cancel this change of tab.
            selectingPage = true;
            wizardTabs.SelectedTab = page;
            selectingPage = false;
            currentPageName = e.Node.Name;
            UpdateButtons();
        }

        /// <summary>
        /// A click on a tab goes through the tree, so the same checks run.
        /// </summary>
        private void wizardTabs_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (selectingPage || e.TabPage == null)
            {
                return;
            }
            // The user's tab change is cancelled and made again through the tree, so the same
            // checks run. A tab that has no node, such as Deploy, does not respond to clicks.
            e.Cancel = true;
            TreeNode node = navigationTree.FindNodeFromName(e.TabPage.Name);
            if (node != null)
            {
                navigationTree.SelectedNode = node;
            }
        }

        private List<TreeNode> NodesInOrder()
        {
            List<TreeNode> nodes = new List<TreeNode>();
            // Depth-first, with each parent before its children, which matches the order of the
            // fully expanded tree.
            AddNodes(navigationTree.Nodes, nodes);
            return nodes;
        }

        private void AddNodes(TreeNodeCollection collection, List<TreeNode> nodes)
        {
            foreach (TreeNode node in collection)
            {
                nodes.Add(node);
                AddNodes(node.Nodes, nodes);
            }
        }

        private void MoveBy(int step)
        {
            List<TreeNode> nodes = NodesInOrder();
            // Example: with the nodes [Start, Page1, Summary] and Page1 current, step 1 gives
            // index 2, which is Summary. When the current name is not in the list, FindIndex gives
            // -1, so Next goes to the first node and Back does nothing.
            int index = nodes.FindIndex(node => node.Name == currentPageName) + step;
            if (index >= 0 && index < nodes.Count)
            {
                // Moving by selection runs BeforeSelect, so the wizard can still refuse the move.
                navigationTree.SelectedNode = nodes[index];
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            MoveBy(-1);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            MoveBy(1);
        }

        private void UpdateButtons()
        {
            bool onSummary = currentPageName == SummaryNodeName;
            bool onDeploy = currentPageName == DeployPageName;
            List<TreeNode> nodes = NodesInOrder();
            // Back is disabled on the first node. Next is hidden on Summary and Deploy, and Save
            // is shown only on Summary.
            btnBack.Enabled = pluginUI != null && nodes.Count > 0 && nodes[0].Name != currentPageName;
            btnBack.Visible = !onDeploy;
            btnNext.Visible = !onSummary && !onDeploy;
            btnNext.Enabled = pluginUI != null;
            btnSave.Visible = onSummary;
        }

        private void RefreshSummary()
        {
            summaryView.DisplayHeader = true;
            // The groups are set before the list, so the view has its grouping when it receives
            // the data.
            summaryView.PropertyGroups = pluginUI.SummaryGroups;
            summaryView.PropertyList = new SummaryData(pluginUI.SummaryDataDictionary);
        }

        #endregion

        #region Save and close

        /// <summary>
        /// Saves the feature dictionaries in the baseline: created the first time, modified when
        /// editing or after a first save.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            ITabPageNavigationNotifier notifier = pluginUI as ITabPageNavigationNotifier;
            if (notifier != null)
            {
                string message;
                MessageBoxIcon icon;
                // A false result comes with a message and the icon that decides whether the save
                // may go on.
                if (!notifier.PreSavePolicyCheck(out message, out icon))
                {
                    // An error stops the save; a warning lets the user go on.
                    if (icon == MessageBoxIcon.Error)
                    {
                        MessageBox.Show(this, message, Text, MessageBoxButtons.OK, icon);
                        return;
                    }
                    if (MessageBox.Show(this, message, Text, MessageBoxButtons.OKCancel, icon) != DialogResult.OK)
                    {
                        return;
                    }
                }
            }

            if (pluginUI.BiosPasswordRequired)
            {
                // The policy carries the site's BIOS password, or an empty one when none is stored.
                string base64Password = "";
                // RetrieveBiosPassword fills the ref string. Any result other than Success is
                // logged at Info level, and the save goes on with an empty password.
                MIKResult passwordResult = mikCore.RetrieveBiosPassword(ref base64Password);
                if (passwordResult != MIKResult.Success)
                {
                    LogService.GetInstance().Info(string.Format("No BIOS password for the {0} policy ({1}).", featureName, passwordResult));
                    base64Password = "";
                }
                pluginUI.BaselineBiosPassword = base64Password;
            }

            lblStatus.Text = startupData.editPolicyFlag ? "Updating policy ..." : "Creating policy ...";
            // Refresh paints the label at once, since the save below runs on this UI thread before
            // the window can repaint.
            lblStatus.Refresh();
            IPluginInformationManager manager = pluginUI.PluginDataManager;
            Dictionary<FeatureType, Dictionary<string, object>> dictionaryMap = new Dictionary<FeatureType, Dictionary<string, object>>();
            // Every feature the manager supports is saved, not only this window's feature. The
            // manager's dictionaries are passed as they are, not copied.
            foreach (FeatureType supportedFeature in manager.SupportedFeatureList)
            {
                dictionaryMap[supportedFeature] = manager[supportedFeature];
            }

            List<string> failedPolicies;
            // The last argument chooses between modifying the policy (true) and creating it
            // (false).
            if (!manager.SavePolicy(mikCore, startupData.configurationBaselineItem, dictionaryMap, out failedPolicies, startupData.editPolicyFlag))
            {
                lblStatus.Text = "Unable to save policy.";
                MessageBox.Show(this, string.Format("Unable to save the {0} policy in the baseline \"{1}\".", string.Join(", ", failedPolicies), startupData.configurationBaselineItem.Name), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // After the policy is created, later saves modify it.
            startupData.editPolicyFlag = true;
            // A new snapshot is taken after a successful save, so closing right away does not ask.
            savedDictionaries = CurrentDictionaries();
            lblStatus.Text = string.Format("The policy has been saved in the baseline \"{0}\".", startupData.configurationBaselineItem.Name);

            // The program then offers to deploy the baseline.
            if (!wizardTabs.TabPages.Contains(deployPage))
            {
                // The Deploy tab is added on the first save only; later saves reuse it.
                wizardTabs.TabPages.Add(deployPage);
            }
            // No tree node stands for the Deploy page, so the tree selection is cleared.
            navigationTree.SelectedNode = null;
            selectingPage = true;
            wizardTabs.SelectedTab = deployPage;
            selectingPage = false;
            currentPageName = DeployPageName;
            UpdateButtons();
        }

        private void policySaveCompletionForm_DeployButtonClicked()
        {
            PluginHelper.DeployHandler(startupData, mikCore, this);
        }

        private Dictionary<FeatureType, Dictionary<string, object>> CurrentDictionaries()
        {
            IPluginInformationManager manager = pluginUI.PluginDataManager;
            Dictionary<FeatureType, Dictionary<string, object>> copies = new Dictionary<FeatureType, Dictionary<string, object>>();
            foreach (FeatureType supportedFeature in manager.SupportedFeatureList)
            {
                // Each dictionary's entries are copied, so later edits in the manager do not
                // change the snapshot; the values themselves are shared.
                copies[supportedFeature] = new Dictionary<string, object>(manager[supportedFeature]);
            }
            return copies;
        }

        /// <summary>
        /// True when a feature dictionary differs from the one last loaded or saved, as the
        /// wizard's own comparer (or key-by-key equality) sees it.
        /// </summary>
        public bool HasUnsavedChanges()
        {
            // Before anything is loaded, there is nothing to lose.
            if (pluginUI == null || savedDictionaries == null)
            {
                return false;
            }
            // The wizard's own comparer is used when it has one, otherwise SameDictionaries; it is
            // called with the saved dictionary first.
            DictionaryCompareHandler comparer = pluginUI.DictionaryComparer ?? SameDictionaries;
            foreach (KeyValuePair<FeatureType, Dictionary<string, object>> pair in CurrentDictionaries())
            {
                Dictionary<string, object> saved;
                // A feature with no saved copy counts as changed.
                if (!savedDictionaries.TryGetValue(pair.Key, out saved) || !comparer(saved, pair.Value))
                {
                    return true;
                }
            }
            return false;
        }

        private static bool SameDictionaries(Dictionary<string, object> dict1, Dictionary<string, object> dict2)
        {
            // Example: two dictionaries with the same count but one key missing from the second
            // return false. Two null values under the same key count as equal.
            if (dict1.Count != dict2.Count)
            {
                return false;
            }
            foreach (KeyValuePair<string, object> pair in dict1)
            {
                object value;
                // BCUData has no Equals(object): its values are compared as BCUData.
                if (!dict2.TryGetValue(pair.Key, out value) || !(value is BCUData bcuValue && pair.Value is BCUData savedBcuValue ? bcuValue.Equals(savedBcuValue) : Equals(pair.Value, value)))
                {
                    return false;
                }
            }
            return true;
        }

        private void WizardTemplateForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The closes requested during load all happen before savedDictionaries is set, so they
            // never ask.
            if (e.CloseReason == CloseReason.UserClosing && HasUnsavedChanges())
            {
                if (MessageBox.Show(this, "The policy has changes that are not saved. Close without saving them?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                {
                    // Answering No cancels the close and keeps the window open with its changes.
                    e.Cancel = true;
                }
            }
        }

        #endregion
    }
}
