// Stand-in for DevExpress.XtraReports.UI.XRGroupFieldCollection of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Collections.Generic;

namespace DevExpress.XtraReports.UI
{
    public class XRGroupFieldCollection : List<GroupField>
    {
        public void AddRange(GroupField[] fields) => base.AddRange(fields);
    }
}
