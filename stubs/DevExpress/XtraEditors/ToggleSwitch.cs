// Stand-in for DevExpress.XtraEditors.ToggleSwitch of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraEditors
{
    /// <summary>A label-like control used by the start page to show rich text (as plain text).</summary>
    public class ToggleSwitch : CheckEdit
    {
    }
}
