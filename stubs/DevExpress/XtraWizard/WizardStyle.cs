// Stand-in for DevExpress.XtraWizard.WizardStyle of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraWizard
{
    public enum WizardStyle
    {
        Wizard97,
        WizardAero
    }
}
