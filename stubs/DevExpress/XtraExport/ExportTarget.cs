// Stand-in for DevExpress.XtraExport.ExportTarget of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraExport
{
    public enum ExportTarget
    {
        Xls,
        Xlsx,
        Csv,
        Text,
        Html,
        Pdf
    }
}
