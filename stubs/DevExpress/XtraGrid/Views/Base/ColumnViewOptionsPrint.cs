// Stand-in for DevExpress.XtraGrid.Views.Base.ColumnViewOptionsPrint of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// All of these are plain properties, so changing one here notifies nothing. In DevExpress, the
    /// options object reports each change to its view.
    /// </summary>
    public class ColumnViewOptionsPrint
    {
        public bool AutoWidth { get; set; } = true;

        public bool PrintFooter { get; set; } = true;

        public bool PrintHeader { get; set; } = true;

        public bool PrintGroupFooter { get; set; } = true;

        public bool PrintHorzLines { get; set; } = true;

        public bool PrintVertLines { get; set; } = true;

        public bool PrintSelectedRowsOnly { get; set; }

        public bool PrintDetails { get; set; }

        public bool ExpandAllGroups { get; set; } = true;

        public bool ExpandAllDetails { get; set; }

        public bool UsePrintStyles { get; set; } = true;

        public bool EnableAppearanceEvenRow { get; set; }

        public bool EnableAppearanceOddRow { get; set; }

        public bool AllowMultilineHeaders { get; set; }

        public bool PrintFilterInfo { get; set; }

        public bool PrintPreview { get; set; }

        public bool ShowPrintExportProgress { get; set; } = true;

        public int MaxMergedCellHeight { get; set; }

        public DefaultBoolean AllowCancelPrintExport { get; set; }
    }
}
