// Stand-in for DevExpress.XtraTreeList.Nodes.TreeListNode of the DevExpress WinForms library (not served by any registry),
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

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        public TreeListNodes Nodes { get; } = new TreeListNodes();

        public bool Checked { get; set; }

        public CheckState CheckState { get; set; }

        public bool Expanded { get; set; }

        public object Tag { get; set; }

        public TreeListNode ParentNode { get; set; }

        public int Id { get; set; }

        public object GetValue(object column) => null;

        public void SetValue(object column, object value)
        {
        }
    }
}
