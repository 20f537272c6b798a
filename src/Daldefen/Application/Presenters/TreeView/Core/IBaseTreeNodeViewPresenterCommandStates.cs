/*
 * Holds the open-document command state of a tree node presenter, readable and replaceable.
 */
using Dratara.Application.Commands;

namespace Dratara.Application.Presenters.TreeView.Core
{
    public interface IBaseTreeNodeViewPresenterCommandStates
    {
        CommandState OpenDocumentCommandState { get; set; }
    }



}
