// Stand-in for DevExpress.XtraBars.Docking2010.Views.BaseDocumentCollection of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010.Views
{
    public class BaseDocumentCollection : List<BaseDocument>
    {
        public BaseDocument this[Form form] => this.FirstOrDefault(d => d.Form == form);
    }
}
