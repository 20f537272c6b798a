// Stand-in for DevExpress.XtraGrid.Views.Base.ColumnViewOptionsView of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraGrid.Views.Base
{
    public class ColumnViewOptionsView
    {
        public GridAnimationType AnimationType { get; set; }

        public bool ShowViewCaption { get; set; }

        public int ViewCaptionHeight { get; set; }
    }
}
