// Stand-in for DevExpress.XtraLayout.EmptySpaceItem of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    public class EmptySpaceItem : LayoutControlItem
    {
        public EmptySpaceItem()
        {
            TextVisible = false;
        }

        public EmptySpaceItem(LayoutControlGroup parent) : this()
        {
            parent?.AddItem(this);
        }
    }
}
