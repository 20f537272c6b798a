// Stand-in for DevExpress.XtraGrid.Views.Printing.AfterPrintRowEventHandler of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraGrid.Views.Printing
{
    public delegate void AfterPrintRowEventHandler(object sender, PrintRowEventArgs e);
}
