// Stand-in for DevExpress.XtraGrid.Views.Base.ColumnViewOptionsFind of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Base
{
    public class ColumnViewOptionsFind
    {
        public bool AlwaysVisible { get; set; }

        public bool ShowCloseButton { get; set; } = true;

        public bool ShowFindButton { get; set; } = true;

        public bool ShowClearButton { get; set; } = true;

        public bool AllowFindPanel { get; set; } = true;

        public string FindNullPrompt { get; set; }

        public int FindDelay { get; set; } = 1000;

        public string FindFilterColumns { get; set; } = "*";

        public FindMode FindMode { get; set; }

        public bool HighlightFindResults { get; set; } = true;

        public DefaultBoolean SearchInPreview { get; set; }

        public FilterCondition Condition { get; set; }
    }
}
