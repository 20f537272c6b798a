/*
 * Builds one DevExpress layout for master-details screens: a list group on top, a 5-pixel
 * splitter, and a details group that holds a tabbed group, all placed at fixed coordinates in the
 * constructor. A derived view calls SetList once and AddTab once per tab. The order of the AddTab
 * calls sets both the tab order and the positions in _tabViews, and CurrentTabDetailsView relies
 * on tab page i holding _tabViews[i]. ListView, DetailsView and GetChildView all answer from these
 * stored controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Shared layout of the master-details views: the list above a splitter, the details of its
    /// selected row below in tabs (the first tab holds the details view). A derived view gives
    /// its list and its tabs.
    /// </summary>
    public abstract class TabbedMasterDetailsView : MasterDetailsView
    {
        /// <summary>
        /// Tab views in the order they were added; index i must match tab page i.
        /// </summary>
        private readonly List<Control> _tabViews = new List<Control>();
        private Control _listView;
        protected LayoutControl layoutControl1;
        protected LayoutControlGroup listGroup;
        protected LayoutControlGroup detailsGroup;
        protected SplitterItem splitterItem1;
        protected TabbedControlGroup tabbedControlGroup;

        protected TabbedMasterDetailsView()
        {
            // The rows stack at y 0, 300 and 305 with heights 300, 5 and 395, so the root is 700
            // high inside the 720-high view.
            layoutControl1 = new LayoutControl { Name = "layoutControl1", Dock = DockStyle.Fill };
            layoutControl1.BeginInit();
            listGroup = new LayoutControlGroup { Name = "listGroup", Location = new Point(0, 0), Size = new Size(1000, 300), Padding = new DevExpress.XtraLayout.Utils.Padding(0) };
            splitterItem1 = new SplitterItem { Name = "splitterItem1", Location = new Point(0, 300), Size = new Size(1000, 5) };
            detailsGroup = new LayoutControlGroup { Name = "detailsGroup", Location = new Point(0, 305), Size = new Size(1000, 395), Padding = new DevExpress.XtraLayout.Utils.Padding(0) };
            tabbedControlGroup = new TabbedControlGroup { Name = "tabbedControlGroup", Location = new Point(0, 0), Size = new Size(1000, 370) };
            detailsGroup.Items.Add(tabbedControlGroup);
            layoutControl1.Root.Items.AddRange(new BaseLayoutItem[] { listGroup, splitterItem1, detailsGroup });
            layoutControl1.EndInit();
            // Every tab switch is passed on to OnCurrentDetailsTabChanged.
            tabbedControlGroup.SelectedPageChanged += (s, e) => OnCurrentDetailsTabChanged();
            Controls.Add(layoutControl1);
            // Bringing it to the front of the z-order makes it docked last, so Fill takes only the
            // space that other docked controls leave.
            layoutControl1.BringToFront();
            Size = new Size(1000, 720);
        }

        /// <summary>Puts the list view in the upper part under <paramref name="caption"/>.</summary>
        protected void SetList(Control listView, string caption)
        {
            _listView = listView;
            listGroup.Text = caption;
            // The list is hosted the same way as a tab, through AddControl.
            AddControl(listGroup, listView, new Size(1000, 276));
        }

        /// <summary>Adds a details tab with <paramref name="view"/>; the first one is the details view.</summary>
        protected void AddTab(Control view, string caption, string detailsCaption = null)
        {
            _tabViews.Add(view);
            if (detailsCaption != null)
                detailsGroup.Text = detailsCaption;
            // The name is built after adding, so the first page is tab1.
            var page = new LayoutControlGroup { Name = "tab" + _tabViews.Count, Text = caption };
            AddControl(page, view, new Size(994, 340));
            tabbedControlGroup.AddTabPage(page);
            // Reselecting tab 0 after each add keeps the first tab, the details view, on screen.
            tabbedControlGroup.SelectedTabPageIndex = 0;
        }

        /// <summary>
        /// Adds the control to the layout control first, then wraps it in a captionless item placed
        /// at the group's origin; the item's name is built from the control's name.
        /// </summary>
        private void AddControl(LayoutControlGroup group, Control control, Size size)
        {
            layoutControl1.Controls.Add(control);
            group.Items.Add(new LayoutControlItem { Name = control.Name + "Item", Control = control, TextVisible = false, Location = new Point(0, 0), Size = size });
        }

        /// <summary>
        /// The cast happens on read: it gives null before SetList and throws InvalidCastException
        /// if the list control is not an IListView.
        /// </summary>
        public override IListView ListView => (IListView)_listView;

        /// <summary>
        /// Returns the first tab that is an IDetailsView, which need not be tab 0, or null when
        /// none is.
        /// </summary>
        public override IDetailsView DetailsView => _tabViews.OfType<IDetailsView>().FirstOrDefault();

        public override IView CurrentTabDetailsView
        {
            get
            {
                int index = tabbedControlGroup.SelectedTabPageIndex;
                // The index is -1 when no page is selected, and out of range if the pages and
                // _tabViews differ in count.
                if (index < 0 || index >= _tabViews.Count)
                    throw new ApplicationException("Unexpected details view tab page index");
                return (IView)_tabViews[index];
            }
        }

        public override IView GetChildView(Type viewType)
        {
            // Searches the tabs before the list and returns the first instance of viewType; gives
            // null if nothing matches or if the match is not an IView.
            return _tabViews.Concat(new[] { _listView }).FirstOrDefault(viewType.IsInstanceOfType) as IView;
        }

        public override void SetListVisible(bool visible)
        {
            // The splitter is hidden together with the list, since it only separates the two
            // groups.
            listGroup.Visibility = splitterItem1.Visibility = visible ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        public override TabbedControlGroup GetTabbedControlGroup()
        {
            return tabbedControlGroup;
        }
    }
}
