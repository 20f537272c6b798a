// Stand-in for DevExpress.XtraBars.Ribbon.ApplicationMenu of the DevExpress WinForms library (not served by any registry),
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
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>The ribbon's application menu.</summary>
    public class ApplicationMenu : PopupMenu
    {
        public ApplicationMenu()
        {
        }

        public ApplicationMenu(IContainer container) : base(container)
        {
        }

        public bool AllowRibbonQATMenu { get; set; } = true;

        public PopupControlContainer BottomPaneControlContainer { get; set; }

        public PopupControlContainer RightPaneControlContainer { get; set; }

        public bool ShowRightPane { get; set; }

        public int RightPaneWidth { get; set; }
    }
}
