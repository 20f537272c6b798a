// Stand-in for DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public Control SelectedControl { get; set; }

        public ToolTipControlInfo Info { get; set; }

        public Point ControlMousePosition { get; set; }
    }
}
