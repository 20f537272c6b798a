// Stand-in for DevExpress.XtraWizard.WelcomeWizardPage of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraWizard
{
    public class WelcomeWizardPage : BaseWizardPage
    {
        public string IntroductionText { get; set; }

        public string ProceedText { get; set; }
    }
}
