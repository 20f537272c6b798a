/*
 * Declares view contracts for the workspace tree's root nodes (event logs, groups, terminals, year
 * calendars) and for a single terminal node. Each view is also a command source and holds a
 * settable events handler. The groups, terminals and terminal handler contracts extend their base
 * events with command callbacks for bulk or per-terminal actions.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Daldefen.Application.Views.TreeView
{
    public interface IRootEventLogsTreeNodeView : IRootTreeNodeView, ICommandSource
    {
        IRootEventLogsTreeNodeViewEvents EventsHandler { get; set; }
    }

    public interface IRootGroupsTreeNodeView : IRootTreeNodeView, ICommandSource
    {
        IRootGroupsTreeNodeViewEvents EventsHandler { get; set; }
    }

    public interface IRootGroupsTreeNodeViewEvents : IRootTreeNodeViewEvents
    {
        void OnAssignCalendarToGroupCommand();
    }

    public interface IRootTerminalsTreeNodeView : IRootTreeNodeView, ICommandSource
    {
        IRootTerminalsTreeNodeViewEvents EventsHandler { get; set; }
    }

    public interface IRootTerminalsTreeNodeViewEvents : IRootTreeNodeViewEvents
    {
        void OnSendConfigurationToAllTeminalasCommand();

        void OnReadEventsFromAllTerminalsCommand();
    }

    public interface IRootYearCalendarsTreeNodeView : IRootTreeNodeView, ICommandSource
    {
        IRootYearCalendarsTreeNodeViewEvents EventsHandler { get; set; }
    }

    public interface ITerminalTreeNodeView : ITreeNodeView, ICommandSource
    {
        ITerminalTreeNodeViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Read-only integer reported by the view; nothing here defines its values.
        /// </summary>
        int TypeOfFocusedTerminal { get; } 
    }

    public interface ITerminalTreeNodeViewEvents : ITreeNodeViewEvents
    {
        void OnSendConfigurationToTerminalCommand();

        /// <summary>
        /// Per-terminal counterparts of the terminals root node's bulk commands.
        /// </summary>
        void OnReadEventsFromTerminalCommand();
    }
}
