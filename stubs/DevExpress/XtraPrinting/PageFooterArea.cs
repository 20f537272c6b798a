// Stand-in for DevExpress.XtraPrinting.PageFooterArea of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraPrinting
{
    public class PageFooterArea : PageArea
    {
    }
}
