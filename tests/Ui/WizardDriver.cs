using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using IXVEVO.Server.MIK.Common;
using IXVEVO.Server.MIK.SDK;
using IXVEVO.Server.MIK.UI;
using IXVEVO.Server.MIK.UI.Templates.WizardTemplate;
using Microsoft.ConfigurationManagement.DesiredConfigurationManagement;
using Microsoft.Win32;

namespace IXVEVO.Tests.Ui
{
    /// <summary>
    /// Opens the wizard window as Program does (MIKCore.GetInstance, then WizardTemplateForm on its
    /// connection) against a fresh stand-in site, and answers the modal windows it opens: the
    /// baseline dialog with the next queued choice, message boxes with the next queued answer
    /// (OK/Yes when none is queued), recording their texts.
    /// </summary>
    internal sealed class WizardDriver : IDisposable
    {
        public readonly MIKCore Core;
        public readonly List<string> Messages = new List<string>();
        public readonly Queue<Func<SelectBaselineDialog, bool>> BaselineChoices = new Queue<Func<SelectBaselineDialog, bool>>();
        public readonly Queue<DialogResult> MessageAnswers = new Queue<DialogResult>();
        public int BaselineDialogsShown;
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        // Weak, so that a closed baseline dialog can be collected as it is in the program.
        private readonly System.Runtime.CompilerServices.ConditionalWeakTable<Form, object> seen = new System.Runtime.CompilerServices.ConditionalWeakTable<Form, object>();
        private WizardTemplateForm form;

        private static readonly System.Collections.Concurrent.BlockingCollection<Action> uiWork = new System.Collections.Concurrent.BlockingCollection<Action>();
        private static Thread uiThread;

        /// <summary>
        /// Runs a test on the one thread that runs every wizard of these tests, with the Windows
        /// Forms synchronization context, as the program's main thread has (the baseline dialog's
        /// workers report back through it); fails it if it does not end within a minute.
        /// </summary>
        public static void Run(Action<WizardDriver> test)
        {
            lock (uiWork)
            {
                if (uiThread == null)
                {
                    uiThread = new Thread(() =>
                    {
                        SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                        foreach (Action work in uiWork.GetConsumingEnumerable())
                        {
                            work();
                        }
                    });
                    uiThread.IsBackground = true;
                    uiThread.SetApartmentState(ApartmentState.STA);
                    uiThread.Start();
                }
            }
            Exception failure = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            uiWork.Add(() =>
            {
                try
                {
                    using (WizardDriver driver = new WizardDriver())
                    {
                        test(driver);
                    }
                }
                catch (Exception e)
                {
                    failure = e;
                }
                done.Set();
            });
            if (!done.Wait(TimeSpan.FromMinutes(1)))
            {
                throw new TimeoutException("The wizard did not finish within a minute.");
            }
            if (failure != null)
            {
                throw new Exception(failure.Message, failure);
            }
        }

        private WizardDriver()
        {
            // A new site in its own folder, named in the registry as the console would.
            string siteDir = Path.Combine(Path.GetTempPath(), "mik-ui-tests", Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("MIK_SITE_DIR", siteDir);
            WinRegistry.Write(RegistryHive.CurrentUser, @"Software\Microsoft\ConfigMgr10\AdminUI\MRU\1", "ServerName", "localhost");
            WinRegistry.Write(RegistryHive.CurrentUser, @"Software\Microsoft\ConfigMgr10\AdminUI\MRU\1", "SiteCode", "MIK");
            WinRegistry.Write(RegistryHive.CurrentUser, BaselineHelper.BaselineRegistryPath, BaselineHelper.BaselineName, "");
            WinRegistry.Write(RegistryHive.CurrentUser, BaselineHelper.BaselineRegistryPath, BaselineHelper.BaselineUniqueName, "");
            Core = MIKCore.GetInstance();
            timer.Tick += AnswerModalWindows;
            timer.Start();
        }

        public BaselineConfigurationItem NewBaseline(string name)
        {
            BaselineConfigurationItem baseline;
            Assert(Core.CreateEmptyBaseline(name, out baseline) == MIKResult.Success, "baseline created");
            return baseline;
        }

        /// <summary>Shows the wizard for the change type; returns when its start (baseline choice,
        /// loading on Edit) is done.</summary>
        public WizardTemplateForm Open(string changeType, params Func<SelectBaselineDialog, bool>[] choices)
        {
            return Show(new WizardTemplateForm(Core.mikSCCM.GetConnectionObject(), changeType), choices);
        }

        public WizardTemplateForm Show(WizardTemplateForm wizard, params Func<SelectBaselineDialog, bool>[] choices)
        {
            foreach (Func<SelectBaselineDialog, bool> choice in choices)
            {
                BaselineChoices.Enqueue(choice);
            }
            form = wizard;
            form.Show();
            Pump();
            return form;
        }

        /// <summary>Picks the baseline of that name once the dialog has listed it.</summary>
        public static Func<SelectBaselineDialog, bool> Choose(string name)
        {
            return dialog =>
            {
                ListBox list = Find<ListBox>(dialog, "lstBaselines");
                int index = list.Items.Cast<KeyValuePair<string, string>>().ToList().FindIndex(pair => pair.Value == name);
                if (index < 0)
                {
                    return false;
                }
                list.SelectedIndex = index;
                Find<Button>(dialog, "btnSelectBaseline").PerformClick();
                return true;
            };
        }

        /// <summary>Creates the baseline on the dialog's Create tab, then picks it.</summary>
        public static Func<SelectBaselineDialog, bool> CreateAndChoose(string name)
        {
            bool created = false;
            Func<SelectBaselineDialog, bool> choose = Choose(name);
            return dialog =>
            {
                if (!created && Find<TabControl>(dialog, "tabBaseline").SelectedIndex == 1)
                {
                    Find<TextBox>(dialog, "txtBaselineName").Text = name;
                    Find<Button>(dialog, "btnCreate").PerformClick();
                    created = true;
                }
                return created && choose(dialog);
            };
        }

        /// <summary>Closes the dialog without a choice once it has found no baseline.</summary>
        public static bool CloseWithoutChoice(SelectBaselineDialog dialog)
        {
            if (Find<TabControl>(dialog, "tabBaseline").SelectedIndex != 1)
            {
                return false;
            }
            dialog.Close();
            return true;
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>Selects the navigation node of that name, as a click on it does.</summary>
        public void GoTo(string nodeName)
        {
            NavigationTreeViewOf(form).SelectedNode = NavigationTreeViewOf(form).FindNodeFromName(nodeName);
            Pump();
        }

        private static IXVEVO.Server.MIK.UI.Controls.NavigationTreeView NavigationTreeViewOf(Form wizard)
        {
            return Find<IXVEVO.Server.MIK.UI.Controls.NavigationTreeView>(wizard, "navigationTree");
        }

        public void Click(string buttonName)
        {
            Find<Button>(form, buttonName).PerformClick();
            Pump();
        }

        public string CurrentPage
        {
            get { return Find<TabControl>(form, "wizardTabs").SelectedTab.Name; }
        }

        public static void Pump()
        {
            Application.DoEvents();
        }

        private void AnswerModalWindows(object sender, EventArgs e)
        {
            foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
            {
                SelectBaselineDialog dialog = open as SelectBaselineDialog;
                if (dialog != null)
                {
                    if (!seen.TryGetValue(dialog, out _))
                    {
                        seen.Add(dialog, null);
                        BaselineDialogsShown++;
                    }
                    if (BaselineChoices.Count > 0 && BaselineChoices.Peek()(dialog))
                    {
                        BaselineChoices.Dequeue();
                    }
                }
                else if (open.GetType().Name == "MessageBoxForm")
                {
                    FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    Messages.Add((string)text.GetValue(open));
                    open.DialogResult = MessageAnswers.Count > 0 ? MessageAnswers.Dequeue() : DialogResult.OK;
                }
            }
        }

        public Dictionary<string, object> SavedPolicy(FeatureType featureType, BaselineConfigurationItem baseline)
        {
            // Read back through a new core, from the stand-in site's file.
            Dictionary<string, object> properties;
            MIKResult result = MIKCore.GetInstance().RetrievePluginProperties(featureType, Core.GetConfigurationBaseline(new ConfigurationBaselineProperties { Name = baseline.Name, UniqueID = baseline.ModelName }), out properties, true);
            return result == MIKResult.Success ? properties : null;
        }

        private static void Assert(bool condition, string what)
        {
            if (!condition)
            {
                throw new InvalidOperationException("Failed: " + what);
            }
        }

        /// <summary>Closes the wizard window, answering Yes if it asks about unsaved changes.</summary>
        public void Close()
        {
            if (form != null && !form.IsDisposed)
            {
                MessageAnswers.Enqueue(DialogResult.Yes);
                form.Close();
                Pump();
                form.Dispose();
            }
            MessageAnswers.Clear();
        }

        public void Dispose()
        {
            Close();
            timer.Stop();
            timer.Dispose();
        }
    }
}
