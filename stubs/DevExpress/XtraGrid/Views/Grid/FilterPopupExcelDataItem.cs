// Stand-in for DevExpress.XtraGrid.Views.Grid.FilterPopupExcelDataItem of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraGrid.Views.Grid
{
    public class FilterPopupExcelDataItem
    {
        public FilterPopupExcelDataItem(object value, string text)
        {
            Value = value;
            Text = text;
        }

        public object Value { get; }

        public string Text { get; set; }
    }
}
