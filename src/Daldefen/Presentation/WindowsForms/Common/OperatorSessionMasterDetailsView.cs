/*
 * Builds in code a layout with the operator session list in a top group and a "Szczegóły" group
 * below it that holds an empty tab group. The session list is the master list, the current tab
 * view and the only child view; there is no details view. Changing the selected tab page calls the
 * inherited OnCurrentDetailsTabChanged. SetListVisible shows or hides only the top group.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>
    /// The operators' sessions: the session list, with a tab group below it for views that show
    /// more about the selected session (layoutControlGroup3, which a program may hide).
    /// </summary>
    public class OperatorSessionMasterDetailsView : MasterDetailsView, IOperatorSessionMasterDetailsView
    {
        protected LayoutControl layoutControl1;
        protected LayoutControlGroup layoutControlGroup1;
        protected LayoutControlGroup layoutControlGroup3;
        protected TabbedControlGroup tabbedControlGroup;
        protected OperatorSessionListView operatorSessionListView;

        public OperatorSessionMasterDetailsView()
        {
            operatorSessionListView = new OperatorSessionListView { Name = "operatorSessionListView" };
            layoutControl1 = new LayoutControl { Name = "layoutControl1", Dock = DockStyle.Fill, AllowCustomization = false };
            layoutControl1.Controls.Add(operatorSessionListView);
            layoutControl1.Root.GroupBordersVisible = false;
            layoutControl1.Root.TextVisible = false;

            layoutControlGroup1 = new LayoutControlGroup { Name = "layoutControlGroup1", Text = "Sesje operatorów", Location = new Point(0, 0), Size = new Size(600, 300) };
            layoutControlGroup1.Items.Add(new LayoutControlItem { Name = "itemSessions", Control = operatorSessionListView, TextVisible = false, Location = new Point(0, 0), Size = new Size(580, 260) });
            tabbedControlGroup = new TabbedControlGroup { Name = "tabbedControlGroup", Location = new Point(0, 0), Size = new Size(580, 160) };
            // Placed at y = 300, directly under layoutControlGroup1, which starts at 0 and is 300
            // high.
            layoutControlGroup3 = new LayoutControlGroup { Name = "layoutControlGroup3", Text = "Szczegóły", Location = new Point(0, 300), Size = new Size(600, 200) };
            layoutControlGroup3.Items.Add(tabbedControlGroup);
            layoutControl1.Root.Items.AddRange(new BaseLayoutItem[] { layoutControlGroup1, layoutControlGroup3 });
            Controls.Add(layoutControl1);
            // Moves the inherited lblError to the back of the z-order, behind layoutControl1,
            // which was just added.
            lblError.SendToBack();

            // Subscribed last, after the tab group is placed in the layout.
            tabbedControlGroup.SelectedPageChanged += (s, e) => OnCurrentDetailsTabChanged();
        }

        public override IListView ListView
        {
            get { return operatorSessionListView; }
        }

        /// <summary>A session has no details view of its own.</summary>
        public override IDetailsView DetailsView
        {
            get { return null; }
        }

        /// <summary>
        /// Returns the session list even while a tab page is selected, because no tab view of its
        /// own is added here.
        /// </summary>
        public override IView CurrentTabDetailsView
        {
            get { return operatorSessionListView; }
        }

        public override IView GetChildView(Type viewType)
        {
            // Any type the list view is an instance of, including a base class or an interface it
            // implements, returns the list view. Every other type gives null.
            return viewType.IsInstanceOfType(operatorSessionListView) ? operatorSessionListView : null;
        }

        public override void SetListVisible(bool visible)
        {
            // Only the list group is hidden; layoutControlGroup3 stays as it is.
            layoutControlGroup1.Visibility = visible ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        public override TabbedControlGroup GetTabbedControlGroup()
        {
            return tabbedControlGroup;
        }
    }
}
