// Stand-in for DevExpress.XtraBars.Bar of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>A toolbar, main menu or status bar, shown as a ToolStrip in its dock control.</summary>
    public class Bar
    {
        private BarManager _manager;
        private ToolStrip _strip;
        private BarDockStyle _dockStyle = BarDockStyle.Top;
        private bool _visible = true;
        private StandaloneBarDockControl _standalone;

        public Bar()
        {
            ItemLinks = new BarItemLinkCollection(() => Rebuild());
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public Bar(BarManager manager) : this()
        {
            manager?.Bars.Add(this);
        }

        public Bar(BarManager manager, string name) : this(manager)
        {
            BarName = name;
            Text = name;
        }

        public BarManager Manager
        {
            get => _manager;
            internal set { _manager = value; Rebuild(); }
        }

        public string BarName { get; set; }

        public string Text { get; set; }

        public BarItemLinkCollection ItemLinks { get; }

        public LinksInfo LinksPersistInfo { get; }

        public BarOptions OptionsBar { get; } = new BarOptions();

        public BarDockStyle DockStyle
        {
            get => _dockStyle;
            set { _dockStyle = value; Rebuild(); }
        }

        public int DockCol { get; set; }

        public int DockRow { get; set; }

        public Point FloatLocation { get; set; }

        public Size FloatSize { get; set; }

        public BarCanDockStyle CanDockStyle { get; set; }

        public bool Visible
        {
            get => _visible;
            set
            {
                _visible = value;
                if (_strip != null)
                {
                    _strip.Visible = value;
                }
                (_strip?.Parent as BarDockControl)?.FitToStrips();
            }
        }

        public StandaloneBarDockControl StandaloneBarDockControl
        {
            get => _standalone;
            set { _standalone = value; Rebuild(); }
        }

        public bool IsMainMenu => _manager?.MainMenu == this;

        public bool IsStatusBar => _manager?.StatusBar == this;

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

        public void ClearLinks() => ItemLinks.Clear();

        /// <summary>
        /// Does nothing in this stub, unlike DevExpress, where it moves the bar to the place given
        /// by DockRow and DockCol; here those two values are only stored, and Rebuild does not use
        /// them to place the strip.
        /// </summary>
        public void ApplyDockRowCol()
        {
        }

        /// <summary>Builds the bar's ToolStrip again in its dock control.</summary>
        internal void Rebuild()
        {
            if (_manager == null || _manager.IsLoading)
            {
                return;
            }
            var host = (BarDockControl)_standalone ?? _manager.DockControlFor(_dockStyle);
            if (host == null)
            {
                return;
            }
            if (_strip == null)
            {
                _strip = IsStatusBar ? new StatusStrip { SizingGrip = false } : new BarStrip { GripStyle = ToolStripGripStyle.Hidden };
                _strip.Dock = _dockStyle == BarDockStyle.Left ? System.Windows.Forms.DockStyle.Left : _dockStyle == BarDockStyle.Right ? System.Windows.Forms.DockStyle.Right : _dockStyle == BarDockStyle.Bottom && _standalone == null ? System.Windows.Forms.DockStyle.Bottom : System.Windows.Forms.DockStyle.Top;
                _strip.Stretch = true;
                _strip.CanOverflow = true;
            }
            if (_strip.Parent != host)
            {
                host.Controls.Add(_strip);
            }
            _strip.SuspendLayout();
            foreach (ToolStripItem old in _strip.Items.Cast<ToolStripItem>().ToList())
            {
                old.Dispose();
            }
            _strip.Items.Clear();
            BarItemLinkCollection.Fill(_strip.Items, ItemLinks, false);
            _strip.Visible = _visible;
            _strip.ResumeLayout();
            host.FitToStrips();
        }

        internal ToolStrip Strip => _strip;

        /// <summary>As the real bar, it takes its height from its items: a view's font scaling doesn't change it (under Mono a smaller scale cut the captions).</summary>
        private sealed class BarStrip : ToolStrip
        {
            protected override void ScaleControl(SizeF factor, BoundsSpecified specified) => base.ScaleControl(factor, specified & ~BoundsSpecified.Height);

            /// <summary>Mono places an item that comes back from the overflow (an item before it hidden, the bar grown) only on the next layout: it is laid out again.</summary>
            protected override void OnLayout(LayoutEventArgs e)
            {
                var overflow = Items.Cast<ToolStripItem>().Where(i => i.Placement == ToolStripItemPlacement.Overflow).ToList();
                base.OnLayout(e);
                if (overflow.Any(i => i.Placement == ToolStripItemPlacement.Main))
                {
                    base.OnLayout(e);
                }
            }
        }
    }
}
