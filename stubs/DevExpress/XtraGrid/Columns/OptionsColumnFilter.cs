// Stand-in for DevExpress.XtraGrid.Columns.OptionsColumnFilter of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumnFilter
    {
        public AutoFilterCondition AutoFilterCondition { get; set; }

        public DefaultBoolean ShowBlanksFilterItems { get; set; }

        public bool AllowFilter { get; set; } = true;

        public bool AllowAutoFilter { get; set; } = true;

        public DefaultBoolean ImmediateUpdateAutoFilter { get; set; }

        public bool ShowEmptyDateFilter { get; set; }

    }
}
