// Stand-in for DevExpress.XtraGrid.Columns.OptionsColumn of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;

        public bool AllowFocus { get; set; } = true;

        public DefaultBoolean AllowGroup { get; set; }

        public bool AllowMove { get; set; } = true;

        public DefaultBoolean AllowSort { get; set; }

        public bool AllowSize { get; set; } = true;

        public bool AllowShowHide { get; set; } = true;

        public bool FixedWidth { get; set; }

        public bool ReadOnly { get; set; }

        public bool ShowCaption { get; set; } = true;

        public bool ShowInCustomizationForm { get; set; } = true;

        public bool ShowInExpressionEditor { get; set; } = true;

        public DefaultBoolean Printable { get; set; }

        public bool TabStop { get; set; } = true;

        public bool AllowIncrementalSearch { get; set; } = true;

        public DefaultBoolean AllowMerge { get; set; }

    }
}
