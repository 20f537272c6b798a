// Stand-in for DevExpress.XtraReports.UI.GroupField of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraReports.UI
{
    public class GroupField
    {
        public GroupField()
        {
        }

        public GroupField(string fieldName)
        {
            FieldName = fieldName;
        }

        public GroupField(string fieldName, XRColumnSortOrder sortOrder) : this(fieldName)
        {
            SortOrder = sortOrder;
        }

        public string FieldName { get; set; }

        public XRColumnSortOrder SortOrder { get; set; }
    }
}
