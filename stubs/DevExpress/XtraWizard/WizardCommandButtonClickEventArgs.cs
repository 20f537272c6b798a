// Stand-in for DevExpress.XtraWizard.WizardCommandButtonClickEventArgs of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.ComponentModel;

namespace DevExpress.XtraWizard
{
    public class WizardCommandButtonClickEventArgs : CancelEventArgs
    {
        public WizardCommandButtonClickEventArgs(BaseWizardPage page)
        {
            Page = page;
        }

        public BaseWizardPage Page { get; }

        public bool Handled { get; set; }
    }
}
