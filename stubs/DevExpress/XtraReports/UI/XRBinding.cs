// Stand-in for DevExpress.XtraReports.UI.XRBinding of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraReports.UI
{
    /// <summary>A data binding of a report control's property to a data member.</summary>
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember)
        {
            PropertyName = propertyName;
            DataSource = dataSource;
            DataMember = dataMember;
        }

        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString) : this(propertyName, dataSource, dataMember)
        {
            FormatString = formatString;
        }

        public string PropertyName { get; }

        public object DataSource { get; set; }

        public string DataMember { get; set; }

        public string FormatString { get; set; }
    }
}
