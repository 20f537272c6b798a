/*
 * Lists the entities linked to an owner record, whose id is FilterId. Assign opens the dialog a
 * subclass supplies, passing that id, and reloads the list only when the dialog reports Success.
 * Remove-assign takes the grid's selected ids, asks for confirmation, and passes the ids to
 * RemoveAssign. It reloads only when RemoveAssign returns true.
 */
using System;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// Presenter of the list of entities assigned to a record (the filter's id): assign opens the
    /// assign dialog, remove-assign unlinks the selected rows after a question.
    /// </summary>
    public abstract class AssignedListViewPresenter<TView, TEntity> : ListViewPresenter<TView, TEntity>, IAssignedListViewEvents
        where TView : IAssignedListView
        where TEntity : EntityBase
    {
        protected AssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            BindViewCommand(SharedCommands.Assign, OnAssignCommand, () => true);
            BindViewCommand(SharedCommands.RemoveAssign, OnRemoveAssignCommand, () => Declares(nameof(RemoveAssign), nameof(OnRemoveAssignCommand)));
        }

        protected abstract IAssignViewPresenter CreateAssignViewPresenter();

        /// <summary>
        /// Unlinks the rows from the record in the data service; false when the list has no data
        /// service that unlinks them.
        /// </summary>
        protected virtual bool RemoveAssign(int? ownerId, int[] ids)
        {
            return false;
        }

        public virtual void OnAssignCommand()
        {
            IAssignViewPresenter presenter = CreateAssignViewPresenter();
            if (presenter == null)
                return;

            object result = AssignViewDialogResult.Canceled;
            // With no filter id the dialog gets Id 0. The callback overwrites the Canceled
            // default, so if it never runs, nothing is refreshed.
            presenter.ShowDialog(r => result = r, new AssignViewParameters { Id = FilterId ?? 0 }, View);
            // A result of any other type counts as not Success.
            if (result is AssignViewDialogResult && (AssignViewDialogResult)result == AssignViewDialogResult.Success)
                RefreshView();
        }

        public virtual void OnRemoveAssignCommand()
        {
            int[] ids = TypedView.GetSelectedRowsIds();
            // Nothing selected means no question is asked and nothing changes.
            if (ids == null || ids.Length == 0)
                return;

            if (!Services.GetService<IViewLoader>().QueryConfirmation(StandardViewLocalization.RemoveAssignQuestionText, StandardMessageBoxTitles.Confirmation))
                return;

            try
            {
                // The base RemoveAssign returns false, so a subclass that does not override it
                // shows the not-supported notice instead of refreshing.
                if (!RemoveAssign(FilterId, ids))
                {
                    View.ShowInfo(StandardViewLocalization.NotSupportedText);
                    return;
                }
            }
            catch (Exception ex)
            {
                // After a failure the grid keeps its rows, because the refresh is skipped.
                ShowException(StandardErrorMessages.RemovingAssignErrorText, ex);
                return;
            }

            RefreshView();
        }
    }
}
