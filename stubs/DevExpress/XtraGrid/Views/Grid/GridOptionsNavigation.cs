// Stand-in for DevExpress.XtraGrid.Views.Grid.GridOptionsNavigation of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsNavigation
    {
        public bool AutoFocusNewRow { get; set; }

        public bool AutoMoveRowFocus { get; set; } = true;

        public bool EnterMoveNextColumn { get; set; }

        public bool UseTabKey { get; set; } = true;

        public bool UseOfficePageNavigation { get; set; } = true;
    }
}
