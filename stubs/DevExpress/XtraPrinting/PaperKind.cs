// Stand-in for DevExpress.XtraPrinting.PaperKind of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraPrinting
{
    public enum PaperKind
    {
        Custom = 0,
        Letter = 1,
        A4 = 9,
        A4Rotated = 55
    }
}
