// Stand-in for DevExpress.XtraReports.UI.XRBindingCollection of the DevExpress WinForms library (not served by any registry),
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
    public class XRBindingCollection : List<XRBinding>
    {
        public XRBinding Add(string propertyName, object dataSource, string dataMember)
        {
            var binding = new XRBinding(propertyName, dataSource, dataMember);
            Add(binding);
            return binding;
        }

        public XRBinding Add(string propertyName, object dataSource, string dataMember, string formatString)
        {
            var binding = new XRBinding(propertyName, dataSource, dataMember, formatString);
            Add(binding);
            return binding;
        }

        public XRBinding this[string propertyName] => this.FirstOrDefault(b => b.PropertyName == propertyName);
    }
}
