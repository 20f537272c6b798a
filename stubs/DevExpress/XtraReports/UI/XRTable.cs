// Stand-in for DevExpress.XtraReports.UI.XRTable of the DevExpress WinForms library (not served by any registry),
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
    public class XRTable : XRControl, ISupportInitialize
    {
        public XRTable()
        {
            Rows = new XRTableRowCollection(this);
        }

        public XRTableRowCollection Rows { get; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public void AdjustSize()
        {
        }
    }
}
