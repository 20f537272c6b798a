/*
 * Lists what a root node presenter's states can do: show the modal adding view, raise the
 * new-child event, show and log adding errors, expand, collapse, mark children and read the last
 * added id.
 */
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.TreeView.Core
{

    public interface IRootTreeNodeViewPresenterActions : IBaseTreeNodeViewPresenterActions
    {
        //ShowModal
        AddViewDialogResult ShowModalAddingView();

        //Event
        void NotifyEventNewChildNodeAdded();
        //Error
        void ShowAddingError();
        //Log
        void LogAddingError();

        //Notify
        void Expand();
        void Collapse();

        bool IsFocusedNodeExpanded();
        void SetNodeHasChildren();

        int LastAddedObjectId { get; }




    }


}
