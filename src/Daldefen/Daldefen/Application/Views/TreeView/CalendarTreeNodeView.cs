/*
 * Tree node view for a calendar that offers two commands, editing the calendar's date list and
 * copying the calendar, and forwards each to the events handler stored in the TreeNodeView base.
 * Because the node implements its own events interface, it can be invoked as a command source and
 * passes each call on unchanged.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Daldefen.Application.Views.TreeView
{
    public interface ICalendarTreeNodeViewEvents : ITreeNodeViewEvents
    {
        void OnEditCalendarDateListCommand();
        void OnCopyCalendarCommand();
    }

    public interface ICalendarTreeNodeView : ITreeNodeView
    {
        ICalendarTreeNodeViewEvents EventsHandler { get; set; }
    }

    public class CalendarTreeNodeView : TreeNodeView, ICalendarTreeNodeView, ICalendarTreeNodeViewEvents
    {
        public CalendarTreeNodeView(ITreeView treeView)
            : base(treeView) {  }

        #region Properties
            /// <summary>
            /// Setting the handler here routes the two commands below. Reading it casts, so a
            /// handler not implementing ICalendarTreeNodeViewEvents throws.
            /// </summary>
            public ICalendarTreeNodeViewEvents EventsHandler
            {
                get { return (ICalendarTreeNodeViewEvents)base.EventsHandler; }
                set { base.EventsHandler = value; }
            }
        #endregion Properties


        #region Methods
            public void OnEditCalendarDateListCommand()
            {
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
