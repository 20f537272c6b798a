// Stand-in for DevExpress.XtraGrid.Views.Grid.GridOptionsLayout of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Printing;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsLayout
    {
        public OptionsColumnLayout Columns { get; } = new OptionsColumnLayout();

        public bool StoreAllOptions { get; set; }

        public bool StoreAppearance { get; set; }

        public bool StoreDataSettings { get; set; } = true;

        public bool StoreVisualOptions { get; set; } = true;

        public string LayoutVersion { get; set; }
    }
}
