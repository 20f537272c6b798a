// Stand-in for DevExpress.XtraPrinting.Drawing.PageWatermark of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraPrinting.Drawing
{
    public class PageWatermark : Watermark
    {
    }
}
