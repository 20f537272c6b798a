// Stand-in for DevExpress.Utils.Menu.DXPopupMenu of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Menu
{
    public class DXPopupMenu : DXSubMenuItem
    {
        public DXPopupMenu()
        {
        }

        public DXPopupMenu(string caption) : base(caption)
        {
        }

        /// <summary>Shows the menu at a point of a control.</summary>
        public void Show(Control control, Point point)
        {
            var menu = new ContextMenuStrip();
            foreach (var child in Items)
            {
                if (child.BeginGroup && menu.Items.Count > 0)
                {
                    menu.Items.Add(new ToolStripSeparator());
                }
                menu.Items.Add(child.CreateStripItem());
            }
            menu.Show(control, point);
        }
    }
}
