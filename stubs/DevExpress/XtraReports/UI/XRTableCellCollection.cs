// Stand-in for DevExpress.XtraReports.UI.XRTableCellCollection of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Collections.Generic;

namespace DevExpress.XtraReports.UI
{
    public class XRTableCellCollection : List<XRTableCell>
    {
        private readonly XRTableRow _owner;

        public XRTableCellCollection(XRTableRow owner)
        {
            _owner = owner;
        }

        public new void Add(XRTableCell cell)
        {
            cell.Parent = _owner;
            base.Add(cell);
        }

        public void AddRange(XRTableCell[] cells)
        {
            foreach (var cell in cells)
            {
                Add(cell);
            }
        }
    }
}
