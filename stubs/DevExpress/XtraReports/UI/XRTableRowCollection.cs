// Stand-in for DevExpress.XtraReports.UI.XRTableRowCollection of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Collections.Generic;

namespace DevExpress.XtraReports.UI
{
    public class XRTableRowCollection : List<XRTableRow>
    {
        private readonly XRTable _owner;

        public XRTableRowCollection(XRTable owner)
        {
            _owner = owner;
        }

        public new void Add(XRTableRow row)
        {
            row.Parent = _owner;
            base.Add(row);
        }

        public void AddRange(XRTableRow[] rows)
        {
            foreach (var row in rows)
            {
                Add(row);
            }
        }

        public XRTableRow FirstRow => Count > 0 ? this[0] : null;

        public XRTableRow LastRow => Count > 0 ? this[Count - 1] : null;
    }
}
