/*
 * Extends the shared command-permission assigned list view with one toolbar button for showing web
 * permissions. A click goes through OnShowDaldefenWebPermissionsCommand to the events handler. The
 * new EventsHandler property stores its value in the base property and casts it back on read, so
 * base and derived code share one handler.
 */
using DevExpress.XtraBars;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Daldefen.Application.Views.StandardView;

namespace Dratara.Daldefen.Presentation.WindowsForms
{
    public partial class DaldefenCommandPermissionAssignedListView
        : CommandPermissionAssignedListView,
          IDaldefenCommandPermissionAssignedListView
    {
        /// <summary>
        /// Created only in the constructor; the ButtonShowDaldefenWebPermissionsText setter writes
        /// its caption.
        /// </summary>
        private readonly BarItem _toolbarItemShowDaldefenWebPermissions;

        public DaldefenCommandPermissionAssignedListView()
        {
            InitializeComponent();

            _toolbarItemShowDaldefenWebPermissions = AssignedListControlToolbar.AddBarItem("_toolbarItemShowDaldefenWebPermissions",
                                                                                      "ButtonShowDaldefenWebPermissionsText",
                                                                                      5,
                                                                                      Properties.Resources.Filter2HS,
                                                                                      true);

            // Clicks and direct calls both reach the handler through
            // OnShowDaldefenWebPermissionsCommand.
            _toolbarItemShowDaldefenWebPermissions.ItemClick += ToolbarItemShowDaldefenWebPermissionsItemClick;
        }

        private void ToolbarItemShowDaldefenWebPermissionsItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowDaldefenWebPermissionsCommand();
        }

        public new IDaldefenCommandPermissionAssignedListViewEvents EventsHandler
        {
            get
            {
                // Throws InvalidCastException if the handler was assigned through the base type
                // and does not implement the Daldefen events interface.
                return (IDaldefenCommandPermissionAssignedListViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        public void OnShowDaldefenWebPermissionsCommand()
        {
            // With no handler assigned, this does nothing.
            EventsHandler?.OnShowDaldefenWebPermissionsCommand();
        }

        /// <summary>
        /// Write-only: callers can set the caption but cannot read it back through this view.
        /// </summary>
        public string ButtonShowDaldefenWebPermissionsText { set { _toolbarItemShowDaldefenWebPermissions.Caption = value; } }
    }
}
