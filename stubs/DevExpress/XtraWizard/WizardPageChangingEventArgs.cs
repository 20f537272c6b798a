// Stand-in for DevExpress.XtraWizard.WizardPageChangingEventArgs of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.ComponentModel;

namespace DevExpress.XtraWizard
{
    public class WizardPageChangingEventArgs : CancelEventArgs
    {
        public WizardPageChangingEventArgs(BaseWizardPage prevPage, BaseWizardPage page, Direction direction)
        {
            PrevPage = prevPage;
            Page = page;
            Direction = direction;
        }

        public BaseWizardPage PrevPage { get; }

        public BaseWizardPage Page { get; set; }

        public Direction Direction { get; }
    }
}
