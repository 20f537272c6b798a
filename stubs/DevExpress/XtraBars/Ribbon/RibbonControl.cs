// Stand-in for DevExpress.XtraBars.Ribbon.RibbonControl of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>
    /// The ribbon: a quick access strip, page tabs, and on each page its groups as boxes holding
    /// tool strips of the group's items.
    /// </summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        private readonly ToolStrip _quickStrip;
        private readonly TabControl _tabs;
        private bool _loading;
        private RibbonPage _selectedPage;
        private bool _rebuilding;
        private string _applicationCaption;
        private string _applicationDocumentCaption;
        private readonly BarManager _manager;

        public RibbonControl()
        {
            _manager = new BarManager();
            Items = new RibbonBarItems(() => _manager);
            Pages = new RibbonPageCollection(this);
            Toolbar = new RibbonQuickAccessToolbar(() => RebuildQuick());
            PageHeaderItemLinks = new BarItemLinkCollection(() => RebuildQuick());
            ExpandCollapseItem = new BarButtonItem { Caption = "^", Visibility = BarItemVisibility.Never };
            _quickStrip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
            _tabs = new TabControl { Dock = DockStyle.Fill };
            _tabs.SelectedIndexChanged += (s, e) =>
            {
                if (!_rebuilding)
                {
                    var page = _tabs.SelectedTab?.Tag as RibbonPage;
                    if (page != null && page != _selectedPage)
                    {
                        _selectedPage = page;
                        SelectedPageChanged?.Invoke(this, EventArgs.Empty);
                    }
                }
            };
            Controls.Add(_tabs);
            Controls.Add(_quickStrip);
            Dock = DockStyle.Top;
            Height = 152;
        }

        public event EventHandler SelectedPageChanged;

        public event ItemClickEventHandler ItemClick;

        /// <summary>
        /// This stub never raises MinimizedChanged, and setting Minimized only stores the value,
        /// unlike DevExpress, where minimizing the ribbon hides the page contents and raises this
        /// event.
        /// </summary>
        public event EventHandler MinimizedChanged;

        public event EventHandler ApplicationButtonClick;

        public BarManager Manager => _manager;

        public RibbonBarItems Items { get; }

        public RibbonPageCollection Pages { get; }

        /// <summary>
        /// RebuildPages shows only the pages in Pages, so the pages of a category in PageCategories
        /// never appear in this stub, unlike DevExpress, which shows them as contextual tabs.
        /// </summary>
        public RibbonPageCategoryCollection PageCategories { get; } = new RibbonPageCategoryCollection();

        public RibbonQuickAccessToolbar Toolbar { get; }

        public BarItemLinkCollection QuickToolbarItemLinks => Toolbar.ItemLinks;

        public BarItemLinkCollection PageHeaderItemLinks { get; }

        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();

        public BarButtonItem ExpandCollapseItem { get; }

        public RibbonStatusBar StatusBar { get; set; }

        public object ApplicationButtonDropDownControl { get; set; }

        public string ApplicationButtonText { get; set; }

        public Image ApplicationIcon { get; set; }

        public string ApplicationCaption
        {
            get => _applicationCaption;
            set { _applicationCaption = value; UpdateFormCaption(); }
        }

        public string ApplicationDocumentCaption
        {
            get => _applicationDocumentCaption;
            set { _applicationDocumentCaption = value; UpdateFormCaption(); }
        }

        public int MaxItemId
        {
            get => _manager.MaxItemId;
            set => _manager.MaxItemId = value;
        }

        public object Images
        {
            get => _manager.Images;
            set => _manager.Images = value;
        }

        public object LargeImages
        {
            get => _manager.LargeImages;
            set => _manager.LargeImages = value;
        }

        /// <summary>
        /// RibbonStyle and ColorScheme are only stored, and the stub lays the ribbon out the same
        /// way for every style, unlike DevExpress, where the style changes the ribbon's look and
        /// layout.
        /// </summary>
        public RibbonControlStyle RibbonStyle { get; set; }

        public RibbonControlColorScheme ColorScheme { get; set; }

        public RibbonOptionsPageCategories OptionsPageCategories { get; } = new RibbonOptionsPageCategories();

        public DefaultBoolean ShowApplicationButton { get; set; }

        public DefaultBoolean ShowDisplayOptionsMenuButton { get; set; }

        public bool ShowToolbarCustomizeItem { get; set; } = true;

        public DefaultBoolean ShowExpandCollapseButton { get; set; }

        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }

        public RibbonMdiMergeStyle MdiMergeStyle { get; set; }

        public DefaultBoolean TransparentEditorsMode { get; set; }

        public bool AutoSizeItems { get; set; }

        public bool AllowMinimizeRibbon { get; set; } = true;

        public bool AllowKeyTips { get; set; } = true;

        public bool ShowQatLocationSelector { get; set; } = true;

        /// <summary>
        /// ToolbarLocation is ignored here: the quick access items always sit in the strip docked
        /// above the page tabs, unlike DevExpress, which can place the toolbar below the ribbon.
        /// </summary>
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }

        public bool Minimized { get; set; }

        public object SearchEditItem { get; set; }

        public ToolTipController ToolTipController { get; set; }

        public RibbonPage SelectedPage
        {
            get => _selectedPage;
            set
            {
                if (value == _selectedPage)
                {
                    return;
                }
                _selectedPage = value;
                var tab = _tabs.TabPages.Cast<TabPage>().FirstOrDefault(t => t.Tag == value);
                if (tab != null)
                {
                    _tabs.SelectedTab = tab;
                }
                SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public void BeginInit() => _loading = true;

        public void EndInit()
        {
            _loading = false;
            foreach (var item in Items)
            {
                item.RibbonOwner = this;
            }
            RebuildPages();
            RebuildQuick();
        }

        public void ForceInitialize() => RebuildPages();

        /// <summary>
        /// The body is empty in this stub, so nothing is merged, unlike DevExpress, where the given
        /// ribbon's pages and items are merged into this one.
        /// </summary>
        public void MergeRibbon(RibbonControl ribbon)
        {
        }

        /// <summary>
        /// The body is empty in this stub, so nothing is restored, unlike DevExpress, where the
        /// pages and items added by MergeRibbon are taken out again.
        /// </summary>
        public void UnMergeRibbon()
        {
        }

        internal void RaiseItemClick(ItemClickEventArgs e) => ItemClick?.Invoke(this, e);

        /// <summary>Shows the pages again after a change to pages, groups or links.</summary>
        internal void RebuildPages()
        {
            if (_loading || _rebuilding)
            {
                return;
            }
            _rebuilding = true;
            try
            {
                foreach (var item in Items)
                {
                    item.RibbonOwner = this;
                }
                var selected = _selectedPage;
                _tabs.SuspendLayout();
                foreach (TabPage old in _tabs.TabPages.Cast<TabPage>().ToList())
                {
                    old.Dispose();
                }
                _tabs.TabPages.Clear();
                foreach (var page in Pages.Where(p => p.Visible))
                {
                    var tab = new TabPage(page.Text) { Tag = page, BackColor = SystemColors.Control };
                    var flow = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true, Padding = new System.Windows.Forms.Padding(2) };
                    flow.Resize += (s, e) =>
                    {
                        foreach (Control box in flow.Controls)
                        {
                            // Room is kept for the scroll bar that shows the groups beyond the right edge.
                            box.Height = Math.Max(40, flow.Height - flow.Padding.Vertical - SystemInformation.HorizontalScrollBarHeight - 2);
                        }
                    };
                    foreach (var group in page.Groups.Where(g => g.Visible))
                    {
                        var box = new GroupBox { Text = group.Text, AutoSize = false, Height = 92, Padding = new System.Windows.Forms.Padding(2, 2, 2, 2), Margin = new System.Windows.Forms.Padding(2, 0, 2, 0) };
                        var strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, CanOverflow = true, LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow, BackColor = SystemColors.Control, ImageScalingSize = new Size(32, 32) };
                        foreach (var link in group.ItemLinks.ToList())
                        {
                            link.Item.RibbonOwner = this;
                            if (link.BeginGroup && strip.Items.Count > 0)
                            {
                                strip.Items.Add(new ToolStripSeparator());
                            }
                            var stripItem = link.Item.CreateStripItem(false, link);
                            var style = link.Item.RibbonStyle;
                            if (style == RibbonItemStyles.All || (style & RibbonItemStyles.Large) != 0 || style == RibbonItemStyles.Default)
                            {
                                if (stripItem.Tag is BarItem.StripInfo info)
                                {
                                    info.Large = true;
                                }
                                link.Item.Refresh();
                            }
                            else if ((style & RibbonItemStyles.SmallWithoutText) != 0 && (style & RibbonItemStyles.SmallWithText) == 0)
                            {
                                stripItem.DisplayStyle = stripItem.Image != null ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.Text;
                            }
                            strip.Items.Add(stripItem);
                        }
                        box.Controls.Add(strip);
                        var width = strip.Items.Cast<ToolStripItem>().Sum(i => i.Available || !IsHandleCreated ? i.GetPreferredSize(Size.Empty).Width + 2 : 0);
                        box.Width = Math.Max(TextRenderer.MeasureText(group.Text, Font).Width + 16, width + 12);
                        flow.Controls.Add(box);
                    }
                    tab.Controls.Add(flow);
                    _tabs.TabPages.Add(tab);
                }
                _tabs.ResumeLayout();
                var target = _tabs.TabPages.Cast<TabPage>().FirstOrDefault(t => t.Tag == selected) ?? (_tabs.TabPages.Count > 0 ? _tabs.TabPages[0] : null);
                if (target != null)
                {
                    _tabs.SelectedTab = target;
                    _selectedPage = (RibbonPage)target.Tag;
                }
            }
            finally
            {
                _rebuilding = false;
            }
        }

        private void RebuildQuick()
        {
            if (_loading)
            {
                return;
            }
            foreach (ToolStripItem old in _quickStrip.Items.Cast<ToolStripItem>().ToList())
            {
                old.Dispose();
            }
            _quickStrip.Items.Clear();
            if (ApplicationButtonDropDownControl != null || !string.IsNullOrEmpty(ApplicationButtonText))
            {
                var appButton = new ToolStripDropDownButton(string.IsNullOrEmpty(ApplicationButtonText) ? "☰" : ApplicationButtonText) { ShowDropDownArrow = false };
                appButton.DropDown = new ToolStripDropDown();
                appButton.Click += (s, e) =>
                {
                    ApplicationButtonClick?.Invoke(this, EventArgs.Empty);
                    var screen = _quickStrip.PointToScreen(new Point(appButton.Bounds.Left, appButton.Bounds.Bottom));
                    if (ApplicationButtonDropDownControl is PopupMenu menu)
                    {
                        menu.ShowPopup(screen);
                    }
                    else if (ApplicationButtonDropDownControl is PopupControlContainer container)
                    {
                        container.ShowPopup(screen);
                    }
                };
                _quickStrip.Items.Add(appButton);
            }
            foreach (var link in Toolbar.ItemLinks.Concat(PageHeaderItemLinks).ToList())
            {
                link.Item.RibbonOwner = this;
                var item = link.Item.CreateStripItem(false, link);
                if (PageHeaderItemLinks.Contains(link.Item))
                {
                    item.Alignment = ToolStripItemAlignment.Right;
                }
                _quickStrip.Items.Add(item);
            }
            _quickStrip.Visible = _quickStrip.Items.Count > 0;
        }

        private void UpdateFormCaption()
        {
            var form = FindForm();
            if (form != null)
            {
                form.Text = string.IsNullOrEmpty(_applicationDocumentCaption) ? _applicationCaption
                    : string.IsNullOrEmpty(_applicationCaption) ? _applicationDocumentCaption : _applicationDocumentCaption + " - " + _applicationCaption;
            }
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (!string.IsNullOrEmpty(_applicationCaption) || !string.IsNullOrEmpty(_applicationDocumentCaption))
            {
                UpdateFormCaption();
            }
        }
    }
}
