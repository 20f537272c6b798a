// Stand-in for DevExpress.XtraPrinting.LinkCollection of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Collections.Generic;

namespace DevExpress.XtraPrinting
{
    public class LinkCollection : List<object>
    {
        public void AddRange(object[] links)
        {
            foreach (var link in links)
            {
                Add(link);
            }
        }
    }
}
