// Stand-in for DevExpress.XtraBars.BarManager of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    /// <summary>Owns the bars and items of a form.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        private Control _form;
        private int _maxItemId;
        private bool _loading;

        public BarManager()
        {
            Bars = new Bars(this);
            Items = new BarManagerItems(() => this);
            DockControls = new BarDockControls(this);
        }

        public BarManager(IContainer container) : this()
        {
            container?.Add(this);
        }

        public event ItemClickEventHandler ItemClick;

        public event ItemClickEventHandler ItemPress;

        public event EventHandler HighlightedLinkChanged;

        public event EventHandler StartCustomization;

        public event EventHandler EndCustomization;

        public Bars Bars { get; }

        public BarManagerItems Items { get; }

        public BarDockControls DockControls { get; }

        public BarManagerCategoryCollection Categories { get; } = new BarManagerCategoryCollection();

        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();

        public Control Form
        {
            get => _form;
            set => _form = value;
        }

        public Bar MainMenu { get; set; }

        public Bar StatusBar { get; set; }

        public int MaxItemId
        {
            get => _maxItemId;
            set => _maxItemId = value;
        }

        public object Images { get; set; }

        public object LargeImages { get; set; }

        public bool AllowCustomization { get; set; } = true;

        public bool AllowQuickCustomization { get; set; } = true;

        public bool AllowShowToolbarsPopup { get; set; } = true;

        public bool AllowMoveBarOnToolbar { get; set; } = true;

        public bool ShowFullMenus { get; set; }

        public bool ShowFullMenusAfterDelay { get; set; }

        public bool ShowScreenTipsInToolbars { get; set; } = true;

        public bool ShowShortcutInScreenTips { get; set; } = true;

        public bool TransparentEditors { get; set; }

        public bool CloseButtonAffectAllTabs { get; set; }

        public bool UseAltKeyForMenu { get; set; } = true;

        public Docking.DockManager DockManager { get; set; }

        public ToolTipController ToolTipController { get; set; }

        public object Controller { get; set; }

        public bool IsLoading => _loading;

        internal int GetNewItemId() => _maxItemId++;

        public void BeginInit() => _loading = true;

        public void EndInit()
        {
            _loading = false;
            foreach (var item in Items)
            {
                item.Manager = this;
            }
            RebuildBars();
        }

        public void BeginUpdate() => _loading = true;

        public void EndUpdate() => EndInit();

        public void ForceInitialize() => RebuildBars();

        public void ForceLinkCreate() => RebuildBars();

        public void RebuildBars()
        {
            foreach (var bar in Bars)
            {
                bar.Rebuild();
            }
        }

        internal BarDockControl DockControlFor(BarDockStyle style)
        {
            var dock = style == BarDockStyle.Bottom ? DockStyle.Bottom : style == BarDockStyle.Left ? DockStyle.Left : style == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
            return DockControls.FirstOrDefault(c => !(c is StandaloneBarDockControl) && c.Dock == dock);
        }

        internal void RaiseItemClick(ItemClickEventArgs e)
        {
            ItemPress?.Invoke(this, e);
            ItemClick?.Invoke(this, e);
        }

        public void SetPopupContextMenu(Control control, PopupMenu menu)
        {
            control.MouseUp += (s, e) =>
            {
                if (e.Button == MouseButtons.Right)
                {
                    menu.ShowPopup(control.PointToScreen(e.Location));
                }
            };
        }

        /// <summary>
        /// Always null in this stub, even after SetPopupContextMenu, unlike DevExpress, which
        /// returns the menu assigned to the control.
        /// </summary>
        public PopupMenu GetPopupContextMenu(Control control) => null;
    }
}
