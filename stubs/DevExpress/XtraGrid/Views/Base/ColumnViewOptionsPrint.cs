// Stand-in for DevExpress.XtraGrid.Views.Base.ColumnViewOptionsPrint of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Reader = DevExpress.XtraEditors.Repository.DataSourceReader;
using DevExpress.XtraGrid.Views.Base.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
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
