// Stand-in for DevExpress.XtraReports.UI.XRBindingCollection of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Collections.Generic;
using System.Linq;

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
