// Stand-in for DevExpress.XtraGrid.Views.Printing.PrintInfoArgs of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraGrid.Views.Printing
{
    public class PrintInfoArgs
    {
        public XtraPrinting.BrickGraphics Graph { get; set; }

        public XtraGrid.Views.Base.BaseView View { get; set; }
    }
}
