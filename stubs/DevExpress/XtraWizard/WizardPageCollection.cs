// Stand-in for DevExpress.XtraWizard.WizardPageCollection of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Collections.Generic;

namespace DevExpress.XtraWizard
{
    public class WizardPageCollection : List<BaseWizardPage>
    {
        private readonly WizardControl _owner;

        public WizardPageCollection(WizardControl owner)
        {
            _owner = owner;
        }

        public new void Add(BaseWizardPage page)
        {
            if (Contains(page))
            {
                return;
            }
            base.Add(page);
            _owner.PageAdded(page);
        }

        public void AddRange(BaseWizardPage[] pages)
        {
            // The designer lists the pages in their order; pages its Controls.Add calls already
            // added move into that order.
            foreach (var page in pages)
            {
                if (Remove(page))
                {
                    base.Add(page);
                }
                else
                {
                    Add(page);
                }
            }
        }
    }
}
