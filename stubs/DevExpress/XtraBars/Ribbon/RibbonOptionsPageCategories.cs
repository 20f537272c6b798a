// Stand-in for DevExpress.XtraBars.Ribbon.RibbonOptionsPageCategories of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonOptionsPageCategories
    {
        public RibbonPageCategoryAlignment Alignment { get; set; }

        public bool ShowCaptions { get; set; } = true;
    }
}
