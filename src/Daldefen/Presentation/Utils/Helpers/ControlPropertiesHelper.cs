using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Dratara.Presentation.Utils.Helpers
{
    /// <summary>
    /// Sets a property on all the controls inside a control, at any depth.
    /// </summary>
    public static class ControlPropertiesHelper
    {
        /// <summary>Makes every editor inside <paramref name="parent"/> read-only (or editable).</summary>
        public static void SetChildrenReadOnly(this Control parent, bool readOnly)
        {
            foreach (Control child in parent.Controls)
            {
                var editor = child as BaseEdit;
                if (editor != null)
                    editor.Properties.ReadOnly = readOnly;
                var textBox = child as TextBoxBase;
                if (textBox != null)
                    textBox.ReadOnly = readOnly;
                SetChildrenReadOnly(child, readOnly);
            }
        }

        /// <summary>Sets the text colour of every control of <paramref name="controlType"/> inside <paramref name="parent"/> (a link label's links included).</summary>
        public static void SetChildrenForeColor(this Control parent, Color color, Type controlType)
        {
            foreach (Control child in parent.Controls)
            {
                if (controlType.IsInstanceOfType(child))
                    child.ForeColor = color;
                var link = child as LinkLabel;
                if (link != null && controlType.IsInstanceOfType(child))
                    link.LinkColor = link.VisitedLinkColor = color;
                SetChildrenForeColor(child, color, controlType);
            }
        }
    }
}
