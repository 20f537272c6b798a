// Stand-in for DevExpress.XtraBars.BarLinkContainerItem of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>An item holding other links: a drop-down button on a bar, a submenu in a menu.</summary>
    public class BarLinkContainerItem : BarItem
    {
        public BarLinkContainerItem()
        {
            ItemLinks = new BarItemLinkCollection(() => Refresh());
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public event EventHandler Popup;

        public event EventHandler CloseUp;

        public BarItemLinkCollection ItemLinks { get; }

        public LinksInfo LinksPersistInfo { get; }

        public MenuDrawMode MenuDrawMode { get; set; }

        public bool ShowMenuCaption { get; set; }

        public string MenuCaption { get; set; }

        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);

        public void AddItems(BarItem[] items)
        {
            foreach (var item in items)
            {
                ItemLinks.Add(item);
            }
        }

        public BarItemLink InsertItem(BarItemLink beforeLink, BarItem item) => ItemLinks.Insert(beforeLink, item);

        public void RemoveLink(BarItemLink link) => ItemLinks.Remove(link);

        public void ClearLinks()
        {
            ItemLinks.Clear();
            LinksPersistInfo.Clear();
        }

        /// <summary>
        /// DevExpress paints its bar links itself, while this stub builds a WinForms ToolStripItem
        /// for each one: a ToolStripMenuItem inside menus and a ToolStripDropDownButton on bars.
        /// The child items are rebuilt from ItemLinks each time the drop-down opens.
        /// </summary>
        internal override ToolStripItem CreateStripItem(bool inMenu, BarItemLink link)
        {
            ToolStripDropDownItem item = inMenu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton();
            item.DropDownItems.Add(new ToolStripMenuItem("..."));
            item.DropDownOpening += (s, e) =>
            {
                Popup?.Invoke(this, EventArgs.Empty);
                item.DropDownItems.Clear();
                BarItemLinkCollection.Fill(item.DropDownItems, ItemLinks, true);
                if (item.DropDownItems.Count == 0)
                {
                    item.DropDownItems.Add(new ToolStripMenuItem("(brak)") { Enabled = false });
                }
            };
            item.DropDownClosed += (s, e) => CloseUp?.Invoke(this, EventArgs.Empty);
            Register(item, inMenu, link);
            return item;
        }
    }
}
