// Stand-in for DevExpress.XtraBars.Docking2010.ViewCollection of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Collections.Generic;

namespace DevExpress.XtraBars.Docking2010
{
    public class ViewCollection : List<Views.BaseView>
    {
        public void AddRange(Views.BaseView[] views) => base.AddRange(views);
    }
}
