// Stand-in for DevExpress.XtraTreeList.TreeList of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Calendar;

namespace DevExpress.XtraTreeList
{
    /// <summary>A tree of nodes (built on TreeView).</summary>
    public class TreeList : TreeView
    {
        public new Nodes.TreeListNodes Nodes { get; } = new Nodes.TreeListNodes();

        public List<Columns.TreeListColumn> Columns { get; } = new List<Columns.TreeListColumn>();

        public object DataSource { get; set; }

        public string KeyFieldName { get; set; }

        public string ParentFieldName { get; set; }
    }
}
