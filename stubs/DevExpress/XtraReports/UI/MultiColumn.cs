// Stand-in for DevExpress.XtraReports.UI.MultiColumn of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraReports.UI
{
    public class MultiColumn
    {
        public int ColumnCount { get; set; }

        public float ColumnWidth { get; set; }

        public MultiColumnMode Mode { get; set; }
    }
}
