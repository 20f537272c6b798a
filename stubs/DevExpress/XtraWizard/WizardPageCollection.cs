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
            foreach (var page in pages)
            {
                Add(page);
            }
        }
    }
}
