// Stand-in for DevExpress.XtraGrid.Views.Base.ColumnViewOptionsSelection of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.Base
{
    public class ColumnViewOptionsSelection
    {
        public bool MultiSelect { get; set; }

        public bool EnableAppearanceFocusedCell { get; set; } = true;

        public bool EnableAppearanceFocusedRow { get; set; } = true;

        public bool EnableAppearanceHideSelection { get; set; } = true;

        public DefaultBoolean EnableAppearanceHotTrackedRow { get; set; }

        public GridMultiSelectMode MultiSelectMode { get; set; }

        public bool InvertSelection { get; set; }

        public bool UseIndicatorForSelection { get; set; } = true;

        public DefaultBoolean ShowCheckBoxSelectorInColumnHeader { get; set; }

        public int CheckBoxSelectorColumnWidth { get; set; }

        public bool ResetSelectionClickOutsideCheckboxSelector { get; set; }
    }
}
