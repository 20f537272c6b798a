// Stand-in for DevExpress.XtraPrinting.PageHeaderFooter of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraPrinting
{
    public class PageHeaderFooter
    {
        public PageHeaderFooter()
        {
        }

        public PageHeaderFooter(PageHeaderArea header, PageFooterArea footer)
        {
            Header = header;
            Footer = footer;
        }

        public PageHeaderArea Header { get; set; } = new PageHeaderArea();

        public PageFooterArea Footer { get; set; } = new PageFooterArea();
    }
}
