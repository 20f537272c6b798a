// Stand-in for DevExpress.XtraBars.BarManagerCategoryCollection of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Collections.Generic;

namespace DevExpress.XtraBars
{
    public class BarManagerCategoryCollection : List<BarManagerCategory>
    {
        public void AddRange(BarManagerCategory[] categories) => base.AddRange(categories);
    }
}
