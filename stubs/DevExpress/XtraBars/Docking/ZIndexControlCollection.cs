// Stand-in for DevExpress.XtraBars.Docking.ZIndexControlCollection of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Collections.Generic;

namespace DevExpress.XtraBars.Docking
{
    public class ZIndexControlCollection : List<string>
    {
        public void AddRange(string[] names) => base.AddRange(names);
    }
}
