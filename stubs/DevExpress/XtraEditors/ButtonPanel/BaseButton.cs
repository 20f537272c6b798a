// Stand-in for DevExpress.XtraEditors.ButtonPanel.BaseButton of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraEditors.ButtonPanel
{
    public class BaseButton
    {
        public string Caption { get; set; }

        public bool Visible { get; set; } = true;

        public object Tag { get; set; }
    }
}
