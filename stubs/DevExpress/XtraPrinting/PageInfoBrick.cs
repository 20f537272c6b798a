// Stand-in for DevExpress.XtraPrinting.PageInfoBrick of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraPrinting
{
    public class PageInfoBrick : TextBrick
    {
        public PageInfo PageInfo { get; set; }

        public string Format { get; set; }
    }
}
