// Stand-in for DevExpress.XtraPrinting.PageList of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Collections.Generic;

namespace DevExpress.XtraPrinting
{
    public class PageList : List<Page>
    {
    }
}
