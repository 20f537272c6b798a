/*
 * Tree node view for a calendar year with the same two commands as the calendar node, editing the
 * date list and copying the calendar. Each is forwarded to the handler held in the TreeNodeView
 * base and dropped when none is set.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Daldefen.Application.Views.TreeView
{
    public interface ICalendarYearTreeNodeViewEvents : ITreeNodeViewEvents
    {
        void OnEditCalendarDateListCommand();
        void OnCopyCalendarCommand();
    }

    public interface ICalendarYearTreeNodeView : ITreeNodeView
    {
        ICalendarYearTreeNodeViewEvents EventsHandler { get; set; }
    }

    public class CalendarYearTreeNodeView : TreeNodeView, ICalendarYearTreeNodeView, ICalendarYearTreeNodeViewEvents
    {
        public CalendarYearTreeNodeView(ITreeView treeView)
            : base(treeView) {  }

        #region Properties
            /// <summary>
            /// The getter casts the base slot to the year-specific events interface, so only a
            /// handler implementing it can be read back without an exception.
            /// </summary>
            public ICalendarYearTreeNodeViewEvents EventsHandler
            {
                get { return (ICalendarYearTreeNodeViewEvents)base.EventsHandler; }
                set { base.EventsHandler = value; }
            }
        #endregion Properties

        #region Methods
            public void OnEditCalendarDateListCommand()
            {
                // Forwards only when a handler exists, so the command is a no-op before one is
                // assigned.
                if (EventsHandler != null)
                    EventsHandler.OnEditCalendarDateListCommand();
            }

            public void OnCopyCalendarCommand()
            {
                if (EventsHandler != null)
                    EventsHandler.OnCopyCalendarCommand();
            }
        #endregion Methods

    }
}
