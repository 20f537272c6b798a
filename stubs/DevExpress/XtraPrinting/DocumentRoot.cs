// Stand-in for DevExpress.XtraPrinting.DocumentRoot of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraPrinting
{
    public class DocumentRoot
    {
        public bool KeepTogether { get; set; }

        public bool KeepTogetherOnTheWholePage { get; set; }
    }
}
