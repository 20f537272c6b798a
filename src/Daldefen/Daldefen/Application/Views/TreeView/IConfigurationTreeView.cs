/*
 * Declares the contract for the configuration tree view: localized captions pushed into its menus,
 * the events it raises, and operations for the work mode, the deleted-employee visibility button
 * and the root group node. IConfigurationTreeView combines the generic tree view and its
 * localizable elements with the configuration-specific ones, so one object receives every caption
 * string.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Daldefen.Domain.Enumerations.WorkMode;

namespace Dratara.Daldefen.Application.Views.TreeView
{
    /// <summary>
    /// Most captions are write-only, so callers can assign text but cannot read it back.
    /// </summary>
    public interface IConfigurationTreeViewLocalizableElements
    {
        string PopupMenuItemOpenText { set; }
        string PopupMenuItemEditText { set; }
        string PopupMenuItemDeleteText { set; }
        string PopupMenuItemAddEmployeeText { set; }
        string PopupMenuItemAddGroupText { set; }
        string PopupMenuItemAddCalendarText { set; }
        string PopupMenuItemAddTerminalText { set; }
        string PopupMenuItemAssignEmployeesText { set; }

        string PopupMenuItemEditCalendarDaysText { set; }
        string PopupMenuItemCopyCalendarText { set; }

        string PopupMenuItemAssignCalendarToEmployee { set; }
        string PopupMenuItemAssignGroupToEmployee { set; }

        //MENU POLOZKY - BACKSTAGE VIEW
        string BarItemLinkCaptionShowDeletedEmployees { get; set; }
        /// <summary>
        /// Unlike the popup captions, the show and hide deleted-employee captions can be read as
        /// well as set.
        /// </summary>
        string BarItemLinkCaptionHideDeletedEmployees { get; set; }


        string PopupMenuItemSendConfigurationToAllTerminalsText { set; }
        string PopupMenuItemSendConfigurationToTerminalText { set; }
        string PopupMenuItemReadEventsFromAllTerminalsToolboxMenuItem { set; }
        string PopupMenuItemReadEventsFromTerminalPopupMenuItem { set; }
    }

    public interface IConfigurationTreeViewEvents : ITreeViewEvents
    {
        void OnTestCommand();

        /// <summary>
        /// Raised by the view; the handler is the IConfigurationTreeViewEvents instance assigned to
        /// EventsHandler.
        /// </summary>
        void OnDeletedEmployeeVisibilityModeChanged();
    }

    public interface IConfigurationTreeView : ITreeView, ITreeViewLocalizableElements, IConfigurationTreeViewLocalizableElements
    {
        IConfigurationTreeViewEvents EventsHandler { get; set; }
        void FillWorkMode(Domain.Enumerations.WorkMode.DaldefenMasterWorkModeTypes workmode);

        DaldefenMasterWorkModeTypes WorkMode { get; set; }

        /// <summary>
        /// All three members below exchange the deleted-employee visibility as a
        /// DeletedEmployeeVisibilityModeTypes value.
        /// </summary>
        void AddAdditionalButtonToTreeListBarMenu(bool visible, DeletedEmployeeVisibilityModeTypes visibilityMode);
        DeletedEmployeeVisibilityModeTypes GetActualDeletedEmployeeVisibilityMode();
        void ChangeIconAndCaptionOfDeletedEmployeeVisibilityModeBarButton(DeletedEmployeeVisibilityModeTypes visibilityMode);


        /// <summary>
        /// The root group node can be collapsed, expanded, or queried for its expanded state
        /// through the three members below.
        /// </summary>
        void CollapseRootGroupNode();
        void ExpandRootGroupNode();

        bool FirstGroupRootNodeIsExpanded();

        void  RefreshRootNodes();

    }
}
