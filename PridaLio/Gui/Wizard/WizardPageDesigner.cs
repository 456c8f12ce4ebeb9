/*
 * Gives wizard pages a "Remove page" designer verb for design time. Its handler does the removal
 * inside one designer transaction and tells the component change service before and after the
 * edit, so the designer records the change as a single step.
 */
using System;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Gui.Wizard
{
    public class WizardPageDesigner : ParentControlDesigner
    {
        public override DesignerVerbCollection Verbs
        {
            get
            {
                return new DesignerVerbCollection(new[] { new DesignerVerb("Remove page", handleRemovePage) });
            }
        }

        private void handleRemovePage(object sender, EventArgs e)
        {
            WizardPage page = Control as WizardPage;
            IDesignerHost designer = (IDesignerHost)GetService(typeof(IDesignerHost));
            IComponentChangeService changer = (IComponentChangeService)GetService(typeof(IComponentChangeService));
            // The transaction is opened before either branch changes anything and is committed at
            // the end.
            DesignerTransaction transaction = designer.CreateTransaction("Remove page");
            // A page hosted in a Wizard is removed from both Pages and Controls. DestroyComponent
            // then drops it from the designer host.
            if (page.Parent is Wizard)
            {
                Wizard wizard = page.Parent as Wizard;
                changer.OnComponentChanging(wizard, null);
                wizard.Pages.Remove(page);
                wizard.Controls.Remove(page);
                changer.OnComponentChanged(wizard, null, null, null);
                designer.DestroyComponent(page);
            }
            else
            {
                // A page with no Wizard parent is only disposed.
                changer.OnComponentChanging(page, null);
                page.Dispose();
                changer.OnComponentChanged(page, null, null, null);
            }
            transaction.Commit();
        }


    }
}
