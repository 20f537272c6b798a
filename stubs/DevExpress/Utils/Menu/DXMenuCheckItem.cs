// Stand-in for DevExpress.Utils.Menu.DXMenuCheckItem of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Menu
{
    public class DXMenuCheckItem : DXMenuItem
    {
        public DXMenuCheckItem()
        {
        }

        public DXMenuCheckItem(string caption, bool check) : base(caption)
        {
            Checked = check;
        }

        public DXMenuCheckItem(string caption, bool check, Image image, EventHandler checkedChanged) : this(caption, check)
        {
            Image = image;
            CheckedChanged += checkedChanged;
        }

        public bool Checked { get; set; }

        public event EventHandler CheckedChanged;

        internal override ToolStripItem CreateStripItem()
        {
            // The strip item is built without Image, so a check item's image never shows in this
            // stub, unlike DevExpress menus, which draw item images.
            var item = new ToolStripMenuItem(Caption) { Checked = Checked, CheckOnClick = true, Enabled = Enabled };
            item.CheckedChanged += (s, e) => { Checked = item.Checked; CheckedChanged?.Invoke(this, EventArgs.Empty); };
            item.Click += (s, e) => RaiseClick();
            return item;
        }
    }
}
