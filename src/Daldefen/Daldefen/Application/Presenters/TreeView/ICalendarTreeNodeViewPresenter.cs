/*
 * Declares the contract of the calendar tree node presenter. An actions interface lists the calls
 * its states make back into the presenter: editing calendar days, with error display and logging,
 * copying a calendar, and adding and selecting a node. The presenter interface exposes a typed
 * view and GetNodeData.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Daldefen.Application.Presenters.Localization;
using Dratara.Daldefen.Application.Presenters.StandardView;
using Dratara.Daldefen.Application.Views.TreeView;
using Dratara.Daldefen.Domain.MainModule.Entities;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Domain;
using Dratara.Application.Views.TreeView.Core;

namespace Dratara.Daldefen.Application.Presenters.TreeView
{
    public interface ICalendarTreeNodeViewPresenterActions : ITreeNodeViewPresenterActions
    {
        EditViewDialogResult ShowModalEditCalendarDaysView();
        void ShowEditingCalendarDaysError();
        void LogEditingCalendarDaysError();
        AddViewDialogResult ShowModalCopyingView();
        void AddNodeAndSelectIt();
    }

    public interface ICalendarTreeNodeViewPresenter : ITreeNodeViewPresenter
    {
        ICalendarTreeNodeView View { get; set; }

        TreeNodeData GetNodeData();
    }


}
