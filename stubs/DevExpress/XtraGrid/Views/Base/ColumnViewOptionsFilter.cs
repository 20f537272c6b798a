// Stand-in for DevExpress.XtraGrid.Views.Base.ColumnViewOptionsFilter of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Base
{
    public class ColumnViewOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;

        public bool AllowColumnMRUFilterList { get; set; } = true;

        public bool AllowMRUFilterList { get; set; } = true;

        public DefaultBoolean ShowAllTableValuesInFilterPopup { get; set; }

        public bool AllowFilterIncrementalSearch { get; set; } = true;

        public DefaultBoolean ColumnFilterPopupMode { get; set; }

        public DefaultBoolean DefaultFilterEditorView { get; set; }
    }
}
