// Stand-in for DevExpress.XtraBars.Docking.AutoHideContainerCollection of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Collections.Generic;

namespace DevExpress.XtraBars.Docking
{
    public class AutoHideContainerCollection : List<AutoHideContainer>
    {
        public void AddRange(AutoHideContainer[] containers) => base.AddRange(containers);
    }
}
