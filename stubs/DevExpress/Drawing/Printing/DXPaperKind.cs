// Stand-in for DevExpress.Drawing.Printing.DXPaperKind of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.Drawing.Printing
{
    public enum DXPaperKind
    {
        Custom = 0,
        Letter = 1,
        A4 = 9,
        A5 = 11,
        A4Rotated = 55,
        A3 = 8
    }
}
