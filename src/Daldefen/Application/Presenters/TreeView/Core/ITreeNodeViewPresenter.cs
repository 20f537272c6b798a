/*
 * Narrows the base presenter for a regular node, adding events for a new child node and for
 * deleted node data, and redeclaring View with ITreeNodeView.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using System;

namespace Dratara.Application.Presenters.TreeView.Core
{
    public interface ITreeNodeViewPresenter : IBaseTreeNodeViewPresenter
    {
        event EventHandler NewChildNodeAdded;
        event EventHandler NodeDataDeleted;

        ITreeNodeView View { get; set; }
    }



}
