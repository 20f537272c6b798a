// Stand-in for DevExpress.XtraReports.Parameters.Parameter of the DevExpress WinForms library (not served by any registry),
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

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter : Component
    {
        public string Name { get; set; }

        public string Description { get; set; }

        public object Value { get; set; }

        public Type Type { get; set; } = typeof(string);

        public bool Visible { get; set; } = true;

        public bool MultiValue { get; set; }
    }
}
