/*
 * Root tree node view for terminals that exposes EventsHandler, typed to
 * IRootTerminalsTreeNodeViewEvents, over the RootTreeNodeView handler slot, and implements that
 * events interface itself.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Daldefen.Application.Views.TreeView
{
    public class RootTerminalsTreeNodeView : RootTreeNodeView, IRootTerminalsTreeNodeView, IRootTerminalsTreeNodeViewEvents
    {
        public RootTerminalsTreeNodeView(ITreeView treeView)
            : base(treeView)
        { /* Just Pass through */}


        #region Properties
            /// <summary>
            /// The getter casts the stored handler, so a handler of another type throws and an
            /// unset slot gives null.
            /// </summary>
            public IRootTerminalsTreeNodeViewEvents EventsHandler
            {
                get { return (IRootTerminalsTreeNodeViewEvents)base.EventsHandler; }
                set { base.EventsHandler = value; }
            }
        #endregion Properties

        #region Methods
            public void OnSendConfigurationToAllTeminalasCommand() { }
            public void OnReadEventsFromAllTerminalsCommand() { }
        #endregion Methods
    }
}
