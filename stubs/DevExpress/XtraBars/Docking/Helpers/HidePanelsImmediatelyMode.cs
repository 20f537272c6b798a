// Stand-in for DevExpress.XtraBars.Docking.Helpers.HidePanelsImmediatelyMode of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraBars.Docking.Helpers
{
    public enum HidePanelsImmediatelyMode
    {
        Default,
        Always,
        Never
    }
}
