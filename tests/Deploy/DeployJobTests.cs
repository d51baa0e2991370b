/*
 * Drives deployment from a saved policy. SaveAndChooseDeploy saves a Sure Start policy in a new
 * baseline named Fleet and presses Deploy on the completion dialog, which disposes the wizard and
 * opens the deployment dialog. Deploy presses that dialog's own button and pumps messages until
 * the status prompt matches. Assignments then counts assignment objects in site.xml, under the
 * folder named by MIK_SITE_DIR, to check what the deploys wrote.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using IXVEVO.Server.MIK.UI;
using IXVEVO.Server.MIK.UI.Controls;
using IXVEVO.Tests.Ui;
using Xunit;

namespace IXVEVO.Tests.Deploy
{
    /// <summary>
    /// From the program's start: a Sure Start policy saved in a new baseline, Deploy on the page
    /// the wizard then shows, and the deployment dialog it opens.
    /// </summary>
    public class DeployJobTests
    {
        /// <summary>
        /// The completion dialog exists only after btnSave, and its Deploy must leave exactly one
        /// DeploymentDialog2 open or Single throws; the final wait lets callers select a
        /// collection.
        /// </summary>
        private static DeploymentDialog2 SaveAndChooseDeploy(WizardDriver driver)
        {
            Form wizard = driver.Open("Sure Start,Create", WizardDriver.CreateAndChoose("Fleet"));
            driver.GoTo("Summary");
            driver.Click("btnSave");
            PolicySaveCompletionDialog completion = WizardDriver.Find<PolicySaveCompletionDialog>(wizard, "policySaveCompletionForm");
            Assert.True(completion.Visible);
            WizardDriver.Find<Button>(completion, "btnDeploy").PerformClick();
            DeploymentDialog2 dialog = Application.OpenForms.OfType<DeploymentDialog2>().Single();
            Assert.True(wizard.IsDisposed);
            WaitFor(() => WizardDriver.Find<ListBox>(dialog, "lstCollections").Items.Count > 0);
            return dialog;
        }

        private static void WaitFor(Func<bool> condition)
        {
            // Polls every 20 ms for up to 30 seconds, pumping messages so the forms on this thread
            // can handle their events; the closing Assert checks once more, so a timeout fails the
            // test instead of passing.
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition() && watch.Elapsed < TimeSpan.FromSeconds(30))
            {
                WizardDriver.Pump();
                Thread.Sleep(20);
            }
            Assert.True(condition());
        }

        /// <summary>The baseline's assignments to the collection in the stand-in site's file; with
        /// no baseline, all assignments of any kind.</summary>
        private static int Assignments(string baselineName, string collectionId)
        {
            XElement site = XElement.Load(Path.Combine(Environment.GetEnvironmentVariable("MIK_SITE_DIR"), "site.xml"));
            // With a name, only SMS_BaselineAssignment objects whose AssignmentName equals it and
            // whose TargetCollectionID equals collectionId count; with null, collectionId is
            // ignored and any Class ending in Assignment counts.
            return site.Elements("Object").Count(o => baselineName == null ? ((string)o.Attribute("Class")).EndsWith("Assignment")
                : (string)o.Attribute("Class") == "SMS_BaselineAssignment"
                    && o.Elements("Property").Any(p => (string)p.Attribute("Name") == "AssignmentName" && p.Value == baselineName)
                    && o.Elements("Property").Any(p => (string)p.Attribute("Name") == "TargetCollectionID" && p.Value == collectionId));
        }

        private static void Deploy(DeploymentDialog2 dialog, string expectedPrompt)
        {
            StatusPanel status = WizardDriver.Find<StatusPanel>(dialog, "statusPanel");
            // Cleared first so the wait cannot succeed on the prompt a previous deploy left, since
            // both deploys in the test expect the same text.
            status.Prompt = "";
            WizardDriver.Find<Button>(dialog, "btnDeploy").PerformClick();
            WaitFor(() => status.Prompt == expectedPrompt);
        }

        [Fact]
        public void SavedBaseline_DeployedToTheChosenCollection_Once()
        {
            WizardDriver.Run(driver =>
            {
                using (DeploymentDialog2 dialog = SaveAndChooseDeploy(driver))
                {
                    WizardDriver.Find<ListBox>(dialog, "lstCollections").SelectedItem = "All Systems";
                    Deploy(dialog, "The baseline has been deployed to \"All Systems\".");
                    Assert.Equal(1, Assignments("Fleet", "SMS00001"));

                    // A snapshot of all assignments, so the repeat deploy must add nothing
                    // anywhere, not merely keep Fleet's count at one.
                    int allAssignments = Assignments(null, null);
                    Deploy(dialog, "The baseline has been deployed to \"All Systems\".");
                    Assert.Equal(1, Assignments("Fleet", "SMS00001"));
                    Assert.Equal(allAssignments, Assignments(null, null));
                }
            });
        }

        [Fact]
        public void DeployWithNoCollectionChosen_AsksForOne()
        {
            WizardDriver.Run(driver =>
            {
                using (DeploymentDialog2 dialog = SaveAndChooseDeploy(driver))
                {
                    // Pressed directly rather than through Deploy, as no prompt is expected; the
                    // sum over both collections shows that neither received an assignment.
                    WizardDriver.Find<Button>(dialog, "btnDeploy").PerformClick();
                    Assert.Equal(new[] { "Please select a collection." }, driver.Messages);
                    Assert.Equal(0, Assignments("Fleet", "SMS00001") + Assignments("Fleet", "SMS00002"));
                }
            });
        }
    }
}
