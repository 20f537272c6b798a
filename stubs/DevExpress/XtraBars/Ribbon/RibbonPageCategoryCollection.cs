// Stand-in for DevExpress.XtraBars.Ribbon.RibbonPageCategoryCollection of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Collections.Generic;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonPageCategoryCollection : List<RibbonPageCategory>
    {
        public void AddRange(RibbonPageCategory[] categories) => base.AddRange(categories);
    }
}
