// Stand-in for DevExpress.XtraEditors.DropDownButton of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraEditors
{
    public class DropDownButton : SimpleButton
    {
        public object DropDownControl { get; set; }

        public object MenuManager { get; set; }
    }
}
