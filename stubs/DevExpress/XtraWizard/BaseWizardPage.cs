// Stand-in for DevExpress.XtraWizard.BaseWizardPage of the DevExpress WinForms library (not served by any registry),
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

namespace DevExpress.XtraWizard
{
    /// <summary>A page of a wizard.</summary>
    public class BaseWizardPage : Panel
    {
        public bool AllowBack { get; set; } = true;

        public bool AllowNext { get; set; } = true;

        public bool AllowCancel { get; set; } = true;

        public bool AllowFinish { get; set; } = true;

        public string DescriptionText { get; set; }

        public WizardControl Owner => Parent?.Parent as WizardControl ?? Parent as WizardControl;
    }
}
