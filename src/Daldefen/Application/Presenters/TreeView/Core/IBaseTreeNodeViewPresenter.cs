/*
 * Declares what every tree node presenter offers: events around filling child nodes and failed
 * view updates, the bound view and its type, node data and images, selection handling, observer
 * removal, a logger, disposal and the start of its state machine.
 */
using NLog;
using Dratara.Application.Commands;
using Dratara.Application.Commands.System;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using System;

namespace Dratara.Application.Presenters.TreeView.Core
{

    public interface IBaseTreeNodeViewPresenter : ICommandTarget, ISystemObject, IDisposable
    {
        event EventHandler ChildNodesFilled;
        event EventHandler ChildNodesFilling;
        event EventHandler ChildNodesFillingError;
        event EventHandler ViewUpdatingError;

        IBaseTreeNodeView View { get; set; }
        Type ViewType { get; }
        TreeNodeImage[] GetUsedNodeImages();
        void RemoveMyObservers();
        Logger Logger { get; }
        TreeNodeData GetNodeData();
        void OnSelect();
        /// <summary>
        /// The same member is declared in IBaseTreeNodeViewPresenterFSM, so a class implementing
        /// both interfaces can satisfy both with one public method.
        /// </summary>
        void StartStateMachine();
    }


}
