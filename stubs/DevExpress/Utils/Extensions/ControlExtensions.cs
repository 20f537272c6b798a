// Stand-in for DevExpress.Utils.Extensions.ControlExtensions of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Windows.Forms;

namespace DevExpress.Utils.Extensions
{
    public static class ControlExtensions
    {
        public static void ForEachChild(this Control control, Action<Control> action)
        {
            foreach (Control child in control.Controls)
            {
                action(child);
            }
        }
    }
}
