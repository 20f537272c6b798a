// Stand-in for DevExpress.XtraEditors.Repository.ContextImageOptions of the DevExpress WinForms library (not served by any registry),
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
    public class ContextImageOptions
    {
        public DefaultBoolean AllowGlyphSkinning { get; set; }

        public Image Image { get; set; }
    }
}
