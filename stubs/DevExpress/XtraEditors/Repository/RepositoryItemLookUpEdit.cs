// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public RepositoryItemLookUpEdit()
        {
        }

        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();

        public bool ShowHeader { get; set; } = true;

        public bool ShowFooter { get; set; } = true;

        public bool ShowLines { get; set; } = true;

        public int DropDownRows { get; set; } = 7;

        public int BestFitRowCount { get; set; }

        public bool AutoSearchColumnIndex { get; set; }

        public bool AllowFocused { get; set; } = true;

        public bool HighlightedItemStyle { get; set; }

        public override BaseEdit CreateEditor() => new LookUpEdit();

        public void PopulateColumns()
        {
        }
    }
}
