// Stand-in for DevExpress.XtraWizard.CompletionWizardPage of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraWizard
{
    public class CompletionWizardPage : BaseWizardPage
    {
        public string FinishText { get; set; }

        public string ProceedText { get; set; }
    }
}
