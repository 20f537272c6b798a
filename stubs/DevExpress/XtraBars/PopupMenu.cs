// Stand-in for DevExpress.XtraBars.PopupMenu of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    /// <summary>A context menu of bar items.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        private ContextMenuStrip _shown;

        public PopupMenu()
        {
            ItemLinks = new BarItemLinkCollection(null);
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public PopupMenu(IContainer container) : this()
        {
            container?.Add(this);
        }

        public PopupMenu(BarManager manager) : this()
        {
            Manager = manager;
        }

        public event CancelEventHandler BeforePopup;

        public event EventHandler Popup;

        public event EventHandler CloseUp;

        public BarManager Manager { get; set; }

        public Ribbon.RibbonControl Ribbon { get; set; }

        public string Name { get; set; }

        public BarItemLinkCollection ItemLinks { get; }

        public LinksInfo LinksPersistInfo { get; }

        /// <summary>
        /// MenuDrawMode, ShowNavigationHeader and MinWidth are only stored: BuildStrip ignores
        /// them, so the menu is never widened to MinWidth, unlike DevExpress.
        /// </summary>
        public MenuDrawMode MenuDrawMode { get; set; }

        public string MenuCaption { get; set; }

        public bool ShowCaption { get; set; }

        public DefaultBoolean ShowNavigationHeader { get; set; }

        public int MinWidth { get; set; }

        public bool Opened => _shown != null && _shown.Visible;

        public bool Visible => Opened;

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

        public void ShowPopup(Point screenPoint)
        {
            var args = new CancelEventArgs();
            BeforePopup?.Invoke(this, args);
            if (args.Cancel)
            {
                return;
            }
            _shown = BuildStrip();
            _shown.Closed += (s, e) => CloseUp?.Invoke(this, EventArgs.Empty);
            Popup?.Invoke(this, EventArgs.Empty);
            _shown.Show(screenPoint);
        }

        public void ShowPopup(BarManager manager, Point screenPoint)
        {
            Manager = manager ?? Manager;
            ShowPopup(screenPoint);
        }

        /// <summary>
        /// The link argument is ignored in this stub, and the menu is shown exactly as in the
        /// overload that takes only a point.
        /// </summary>
        public void ShowPopup(Point screenPoint, object link) => ShowPopup(screenPoint);

        public void HidePopup() => _shown?.Close();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        internal ContextMenuStrip BuildStrip()
        {
            var strip = new ContextMenuStrip();
            if (ShowCaption && !string.IsNullOrEmpty(MenuCaption))
            {
                strip.Items.Add(new ToolStripLabel(MenuCaption) { Font = new Font(strip.Font, FontStyle.Bold) });
            }
            BarItemLinkCollection.Fill(strip.Items, ItemLinks, true);
            return strip;
        }
    }
}
