// Stand-in for DevExpress.XtraEditors.Repository.QueryCheckStateByValueEventArgs of the DevExpress WinForms library (not served by any registry),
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
    public class QueryCheckStateByValueEventArgs : EventArgs
    {
        public object Value { get; set; }

        public object CheckState { get; set; }

        public bool Handled { get; set; }
    }
}
