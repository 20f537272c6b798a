/*
 * Tree node view for a single terminal. Besides a typed EventsHandler over the TreeNodeView
 * handler slot, it reads two facts from the Terminal entity attached to NodeData: whether the
 * terminal is additional, and its terminal type as an int. Both fall back to defaults when the
 * node has no entity.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Daldefen.Application.Views.TreeView
{
    public class TerminalTreeNodeView : TreeNodeView, ITerminalTreeNodeView, ITerminalTreeNodeViewEvents
    {
        public TerminalTreeNodeView(ITreeView treeView)
            : base(treeView)
        { /* Just Pass through */ }

        #region Properties
            public ITerminalTreeNodeViewEvents EventsHandler
            {
                get { return (ITerminalTreeNodeViewEvents)base.EventsHandler; }
                set { base.EventsHandler = value; }
            }

            public bool IsAdditionalTerminal
            {
                get 
                {
                    // A node without an entity reports false. Otherwise the entity must be a
                    // Terminal, or the cast throws.
                    if (NodeData.Entity == null) return false;

                    return (((Domain.Entities.Terminal)NodeData.Entity).IsAdditional);
                }
            }

            public int TypeOfFocusedTerminal
            {
                get
                {
                    if (NodeData.Entity == null) return ((int)Domain.Enumerations.TerminalEnums.TerminalTypeEnum.EventCollector);

                    // TerminalType can be null, so a terminal with no type reports EventCollector,
                    // as a node with no entity does. Otherwise its enum value is returned as an
                    // int.
                    return (((Domain.Entities.Terminal)NodeData.Entity).TerminalType == null)
                               ? ((int) Domain.Enumerations.TerminalEnums.TerminalTypeEnum.EventCollector)
                               : ((int) ((Domain.Entities.Terminal) NodeData.Entity).TerminalType);
                }
            }
        #endregion Properties

        #region Methods

            public void OnSendConfigurationToTerminalCommand() { }
            public void OnReadEventsFromTerminalCommand() { }
        #endregion Methods

    }
}
