// Stand-in for DevExpress.XtraPrinting.PdfACompatibility of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraPrinting
{
    public enum PdfACompatibility
    {
        None,
        PdfA1a,
        PdfA1b,
        PdfA2a,
        PdfA2b,
        PdfA3a,
        PdfA3b
    }
}
