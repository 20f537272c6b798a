// Stand-in for DevExpress.XtraWizard.WizardPageChangedEventArgs of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;

namespace DevExpress.XtraWizard
{
    public class WizardPageChangedEventArgs : EventArgs
    {
        public WizardPageChangedEventArgs(BaseWizardPage prevPage, BaseWizardPage page)
        {
            PrevPage = prevPage;
            Page = page;
        }

        public BaseWizardPage PrevPage { get; }

        public BaseWizardPage Page { get; }
    }
}
