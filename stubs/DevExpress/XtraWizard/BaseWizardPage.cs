// Stand-in for DevExpress.XtraWizard.BaseWizardPage of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Windows.Forms;

namespace DevExpress.XtraWizard
{
    /// <summary>A page of a wizard.</summary>
    public class BaseWizardPage : Panel
    {
        private bool _allowBack = true;
        private bool _allowNext = true;
        private bool _allowCancel = true;

        public bool AllowBack
        {
            get => _allowBack;
            set { _allowBack = value; Owner?.UpdateButtons(); }
        }

        public bool AllowNext
        {
            get => _allowNext;
            set { _allowNext = value; Owner?.UpdateButtons(); }
        }

        public bool AllowCancel
        {
            get => _allowCancel;
            set { _allowCancel = value; Owner?.UpdateButtons(); }
        }

        public bool AllowFinish { get; set; } = true;

        public string DescriptionText { get; set; }

        public WizardControl Owner => Parent?.Parent as WizardControl ?? Parent as WizardControl;
    }
}
