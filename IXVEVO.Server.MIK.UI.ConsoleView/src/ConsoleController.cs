/*
 * Supplies the body of a console overview node. After initialization it builds an
 * MIKConsoleViewControl, labels it with the scope node's display name and description, and wires
 * the control's create and edit events to two handlers. Each handler maps the node's display name
 * to a "policy,action" string and opens a WizardTemplateForm with the controller's
 * ConnectionManager and that string. A display name that is not listed opens no wizard.
 */
using System;
using System.Windows;
using Microsoft.ConfigurationManagement.AdminConsole.Views.Common;
using IXVEVO.Server.MIK.UI.ConsoleView;
using IXVEVO.Server.MIK.UI.Templates.WizardTemplate;
using System.Windows.Forms;

namespace IXVEVO.Server.MIK.UI.ConsoleView
{
    public class ConsoleController : OverviewControllerBase
    {
        public ConsoleController() : base()
        {

        }

        public override void BeginInit()
        {
            base.BeginInit();         
        }

        public override void EndInit() 
        {
            base.EndInit();
            {
                MIKConsoleViewControl consoleViewCtrl = new MIKConsoleViewControl();

                // Both events are subscribed before the control becomes Content, so the handlers
                // are in place before the control is shown.
                consoleViewCtrl.CreatePolicyButtonClicked += ConsoleViewCtrl_CreatePolicyButtonClicked;
                consoleViewCtrl.EditPolicyButtonClicked += ConsoleViewCtrl_EditPolicyButtonClicked;
                // The label shows the same display name that both handlers switch on to pick a
                // policy.
                consoleViewCtrl.PluginName = ScopeNode.DisplayName;
                consoleViewCtrl.PluginDescription = ScopeNode.DisplayDescription;

                // Each EndInit call builds a new control and replaces the current content with it.
                base.Content = consoleViewCtrl;
            }     
        }

        /// <summary>
        /// Opens the edit wizard for this node's policy. For example, a node shown as "Sure View"
        /// gives "Sure View,Edit", which pairs the policy key with the action, separated by a
        /// comma.
        /// </summary>
        void ConsoleViewCtrl_EditPolicyButtonClicked(object sender, EventArgs e)
        {
            string changetype;

            //The scopenode is used to select the name of the policy to edit
            switch (ScopeNode.DisplayName)
            {
                // Some keys differ from the display name, such as BCU here and TPM and Work Wise
                // below, so the key cannot be copied from the display name.
                case ("BIOS Configuration"):
                    changetype = "BCU,Edit" ;
                    break;
                case ("Microsoft Device Guard"):
                    changetype = "Device Guard,Edit";
                    break;
                case ("Client Security"):
                    changetype = "Client Security,Edit";
                    break;
                case ("Device Access Manager"):
                    changetype = "Device Access Manager,Edit";
                    break;
                case ("Sure Start"):
                    changetype = "Sure Start,Edit";
                    break;
                case ("Sure View"):
                    changetype = "Sure View,Edit";
                    break;
                case ("TPM Firmware Update"):
                    changetype = "TPM,Edit";
                    break;
                case ("WorkWise"):
                    changetype = "Work Wise,Edit";
                    break;
                case ("BIOS Password"):
                    changetype = "BIOS Password,Edit";
                    break;
                // String switches compare exactly and case-sensitively, so any other or
                // differently cased name returns without opening a wizard.
                default:
                    return;
            }

            // Show opens the form modelessly, so this handler returns at once and the console
            // stays usable. BringToFront then raises the form above other windows.
            Form wizardTemplateForm = new WizardTemplateForm(ConnectionManager, changetype);
                    wizardTemplateForm.Show();
                    wizardTemplateForm.BringToFront();
        }

        /// <summary>
        /// Uses the same mapping as the edit handler, with Create as the action. For example, "TPM
        /// Firmware Update" gives "TPM,Create".
        /// </summary>
        void ConsoleViewCtrl_CreatePolicyButtonClicked(object sender, EventArgs e)
        {
            string changetype;

            //The scopenode is used to select the name of the policy to create
            switch (ScopeNode.DisplayName)
            {
                
                case ("BIOS Configuration"):
                    changetype = "BCU,Create";
                    break;
                case ("Microsoft Device Guard"):
                    changetype ="Device Guard,Create";
                    break;
                case ("Client Security"):
                    changetype ="Client Security,Create";
                    break;
                    
                case ("Device Access Manager"):
                    changetype = "Device Access Manager,Create";
                    break;
                case ("Sure Start"):
                    changetype = "Sure Start,Create";
                    break;
                case ("Sure View"):
                    changetype = "Sure View,Create";
                    break;
                case ("TPM Firmware Update"):
                    changetype = "TPM,Create";
                    break;
                case ("WorkWise"):
                    changetype = "Work Wise,Create";
                    break;
                case ("BIOS Password"):
                    changetype = "BIOS Password, Create";
                    break;
                default:
                    return;
            }

            Form wizardTemplateForm = new IXVEVO.Server.MIK.UI.Templates.WizardTemplate.WizardTemplateForm(ConnectionManager, changetype);
            wizardTemplateForm.Show();
            wizardTemplateForm.BringToFront();
        }        
    }
}
