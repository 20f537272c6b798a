// Stand-in for DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// All of these are plain properties, so setting one here raises no change notice. In
    /// DevExpress, the options object tells its view to update.
    /// </summary>
    public class ColumnViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;

        public bool ReadOnly { get; set; }

        public DefaultBoolean AllowAddRows { get; set; }

        public DefaultBoolean AllowDeleteRows { get; set; }

        public bool AutoPopulateColumns { get; set; } = true;

        public bool AutoSelectAllInEditor { get; set; } = true;

        public bool AllowIncrementalSearch { get; set; }

        public bool AutoExpandAllGroups { get; set; }

        public bool ImmediateUpdateRowPosition { get; set; } = true;

        public EditorShowMode EditorShowMode { get; set; }

        public bool CacheValuesOnRowUpdating { get; set; }

        public bool KeepFocusedRowOnUpdate { get; set; } = true;

        public bool SmartVertScrollBar { get; set; } = true;

        public bool AllowPartialRedrawOnScrolling { get; set; } = true;

        public bool AllowValidationErrors { get; set; } = true;

        public bool CopyToClipboardWithColumnHeaders { get; set; } = true;

        public bool FocusLeaveOnTab { get; set; }
    }
}
