// Stand-in for DevExpress.XtraGrid.Views.Grid.ViewInfo.GridColumnsInfo of the DevExpress WinForms library (not served by any registry),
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
using DevExpress.XtraGrid.Views.Printing;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>The header infos of the shown columns.</summary>
    public class GridColumnsInfo
    {
        private readonly GridView _view;

        public GridColumnsInfo(GridView view)
        {
            _view = view;
        }

        public XtraGrid.Drawing.GridColumnInfoArgs this[GridColumn column] => column != null && column.Visible && _view.Columns.Contains(column) ? new XtraGrid.Drawing.GridColumnInfoArgs(column) : null;
    }
}
