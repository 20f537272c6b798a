// Stand-in for DevExpress.XtraGrid.Views.BandedGrid.ViewInfo.GridBandInfoCollection of the DevExpress WinForms library (not served by any registry),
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
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraGrid.Views.BandedGrid.ViewInfo
{
    public class GridBandInfoCollection : List<GridBandInfoArgs>
    {
        public int BandCount => Count;
    }
}
