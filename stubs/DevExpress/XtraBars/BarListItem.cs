// Stand-in for DevExpress.XtraBars.BarListItem of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarListItem : BarLinkContainerItem
    {
        public event ListItemClickEventHandler ListItemClick;

        public List<string> Strings { get; } = new List<string>();

        public int ItemIndex { get; set; } = -1;

        public bool ShowChecks { get; set; }

        /// <summary>
        /// DevExpress paints this list itself, while this stub turns it into a WinForms drop-down
        /// that is rebuilt from Strings each time it opens.
        /// </summary>
        internal override ToolStripItem CreateStripItem(bool inMenu, BarItemLink link)
        {
            ToolStripDropDownItem item = inMenu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton();
            item.DropDownItems.Add(new ToolStripMenuItem("..."));
            item.DropDownOpening += (s, e) =>
            {
                item.DropDownItems.Clear();
                for (var i = 0; i < Strings.Count; i++)
                {
                    var index = i;
                    item.DropDownItems.Add(new ToolStripMenuItem(Strings[i], null, (a, b) => { ItemIndex = index; ListItemClick?.Invoke(this, new ListItemClickEventArgs(index)); }) { Checked = ShowChecks && i == ItemIndex });
                }
            };
            Register(item, inMenu, link);
            return item;
        }
    }
}
