// Stand-in for DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentGroup of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Collections.Generic;

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    public class DocumentGroup
    {
        public List<BaseDocument> Items { get; } = new List<BaseDocument>();
    }
}
