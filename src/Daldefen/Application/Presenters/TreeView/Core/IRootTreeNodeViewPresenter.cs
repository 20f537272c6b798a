/*
 * Narrows the base presenter for a root node, adding a new-child event and redeclaring View with
 * the root view type.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using System;

namespace Dratara.Application.Presenters.TreeView.Core
{
    public interface IRootTreeNodeViewPresenter : IBaseTreeNodeViewPresenter
    {
        event EventHandler NewChildNodeAdded;

        IRootTreeNodeView View { get; set; }
    }



}
