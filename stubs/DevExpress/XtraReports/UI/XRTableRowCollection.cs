// Stand-in for DevExpress.XtraReports.UI.XRTableRowCollection of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Drawing;
using DevExpress.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using Reader = DevExpress.XtraEditors.Repository.DataSourceReader;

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
