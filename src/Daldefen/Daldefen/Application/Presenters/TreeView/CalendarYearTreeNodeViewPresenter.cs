/*
 * Presents one year node under a calendar in the tree: the node's own id is the year, and its
 * parent id is the calendar's id, which the lookups, dialogs and deletes use. The presenter acts
 * as its own state machine, action set and command-state provider, so it passes itself three times
 * to each state it creates. The idle state turns commands into the editing or copying state, and
 * the editing state calls back into ShowModalEditCalendarDaysView and the error helpers. Modal
 * dialogs report through callbacks that write private result fields, which the caller reads after
 * ShowDialog returns.
 */
namespace Dratara.Daldefen.Application.Presenters.TreeView
{
    using System;

    using Dratara.Application.Commands;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Application.Services.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Views.Core;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;
    using Dratara.Infrastructure.Data.Concurrency;
    using Dratara.Infrastructure.Data.Transaction;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Views.TreeView;
    using Dratara.Daldefen.Domain.Entities;

    public class CalendarYearTreeNodeViewPresenter :
    TreeNodeViewPresenter<ICalendarYearTreeNodeView>, ICalendarYearTreeNodeViewPresenter,
    ICalendarYearTreeNodeViewPresenterFSM, ICalendarYearTreeNodeViewPresenterActions, ICalendarYearTreeNodeViewPresenterCommandStates, ICalendarYearTreeNodeViewEvents
    {
        private const string CALENDAR_IMAGE_KEY = "Calendar";
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Shared by the add and copy dialogs through AddDialogResultCallback, so it always holds
        /// the result of whichever of the two ran last.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult = AddViewDialogResult.Success;
        private EditViewDialogResult _modalEditingViewResult = EditViewDialogResult.Success;
        /// <summary>
        /// Never reset before a dialog opens, so if the callback is not invoked, the previous
        /// result (Success at first) is returned again.
        /// </summary>
        private EditViewDialogResult _modalEditingCalendarDaysViewResult = EditViewDialogResult.Success;
        /// <summary>
        /// Filled by the load and delete methods and read later by ShowModalCopyingView, which
        /// returns Error while it is still null.
        /// </summary>
        private Calendar _calendar;


        public CalendarYearTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
          : base(services, viewRunParameters)
        {
            // StateEditingDateList and StateCopying are ready when the constructor body starts,
            // before the idle state can switch to them.
            this.CreateStates();
            _usedNodeImages = new TreeNodeImage[]
                {
                    new TreeNodeImage{Image = Properties.Resources.calendar_16x16, Key = CALENDAR_IMAGE_KEY}
                };
        }

        private void CreateStates()
        {
            StateEditingDateList = CreateCalendarEditingDateListViewState();
            StateCopying = CreateCalendarCopyingViewState();
        }

        private ITreeNodeViewState CreateCalendarEditingDateListViewState()
        {
            // The date-list command leads to the calendar-days editing state.
            return new CalendarYearTreeNodeViewEditingCalendarDaysState(this, this, this);
        }

        private ITreeNodeViewState CreateCalendarCopyingViewState()
        {
            // The copying state's class name is used as it stands.
            return new CalendarYearTreeNodeViewCopyingdNodeState(this, this, this);
        }

        protected override ITreeNodeViewState CreateTreeNodeViewIdleState()
        {
            return new CalendarYearTreeNodeViewIdleState(this, this, this);
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var calendarsProxyService = this.Services.GetService<IServerProxy>().GetService<ICalendarProxyService>();
            try
            {
                int nodeId = this.View.GetNodeId();
                int parentId = this.View.GetParentNodeId();
                // The calendar is looked up by the parent id; the year id only becomes the caption
                // and the Id.
                _calendar = calendarsProxyService.GetById(parentId);
                if (_calendar != null)
                {
                    // For example, node id 7 under calendar 12 gives caption "7", Id 7 and
                    // ParentIdentity 12. ChildNodesCount 0 marks the node as a leaf.
                    NodeData = new TreeNodeData
                    {
                        Caption = nodeId.ToString(),
                        ChildNodesCount = 0,
                        Id = nodeId,
                        ParentIdentity = parentId,
                        ImageKey = CALENDAR_IMAGE_KEY,
                        ViewType = typeof(ICalendarYearTreeNodeView)
                    };
                    return GetDataFromDatasourceResult.Success;
                }
                // A missing calendar is reported as NoData, not as an error, and leaves _calendar
                // null.
                return GetDataFromDatasourceResult.NoData;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.DataSourceError;
            }
        }

        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            int nodeId = 0;
            var calendarsProxyService = this.Services.GetService<IServerProxy>().GetService<ICalendarProxyService>();

            try
            {
                nodeId = this.View.GetNodeId();

                // As in loading, delete looks up the calendar by the parent id, not by this node's
                // own id.
                _calendar = calendarsProxyService.GetById(this.View.GetParentNodeId());
                if (_calendar != null)
                {
                    // The current operator is recorded as the last updater on the entity passed to
                    // Delete.
                    _calendar.ModificationInfo.UpdatedBy = CurrentOperator.ID;

                    calendarsProxyService.Delete(_calendar, DeleteWithAutoUnlink, false);

                    LastDeletedRowId = nodeId;
                    return DeleteSelectedRowDataFromDatasourceResult.Success;
                }

                // If no calendar is found, nothing is deleted and LastDeletedRowId keeps its
                // previous value.
                return DeleteSelectedRowDataFromDatasourceResult.ChildNodeNotFound;
            }
            catch (OptimisticConcurrencyException ex)
            {
                this.LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrencyException;
            }
            catch (DatabaseDeleteTransactionException ex)
            {
                this.LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.DatabaseDeleteTransactionError;
            }
            catch (UnlinkRelatedObjectsException ex)
            {
                this.LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.UnlinkRelatedObjectsError;
            }
            catch (Exception ex)
            {
                this.LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.DataSourceError;
            }
        }

        public override bool AllowUnlinkRelatedObjects
        {
            get { return false; }
        }

        /// <summary>
        /// Same lookup and delete as DeleteNodeDataFromDatasource, except that it passes true as
        /// the last argument to Delete and maps every exception to the single Error result.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            int nodeId = 0;
            var calendarsProxyService = this.Services.GetService<IServerProxy>().GetService<ICalendarProxyService>();

            try
            {
                nodeId = this.View.GetNodeId();

                _calendar = calendarsProxyService.GetById(this.View.GetParentNodeId());
                if (_calendar != null)
                {
                    _calendar.ModificationInfo.UpdatedBy = CurrentOperator.ID;

                    calendarsProxyService.Delete(_calendar, DeleteWithAutoUnlink, true);

                    LastDeletedRowId = nodeId;
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success;
                }

                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.NotFound;
            }
            catch (Exception ex)
            {
                this.LastException = ex;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Error;
            }
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            var addCalendarPresenter = this.Services.GetService<IViewPresenterManager>().CreatePresenterInstance<ICalendarAddViewPresenter>(null);

            // LastAddedRowId is only copied when the callback reported Success.
            addCalendarPresenter.ShowDialog(this.AddDialogResultCallback, null);

            if (_modalAddingViewResult == AddViewDialogResult.Success)
            {
                LastAddedRowId = addCalendarPresenter.AddedRowId;
            }
            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        public override void AddChildNodeAndSelectIt()
        {
            var calendarsProxyService = Services.GetService<IServerProxy>().GetService<ICalendarProxyService>();

            try
            {
                // Casting the proxy to ICalendarService throws if the proxy does not implement it;
                // the catch below only records the exception.
                Calendar addedCalendar = ((ICalendarService)calendarsProxyService).GetListItemById(this.LastAddedRowId);

                // The new node uses the calendar's display name and ID, unlike year nodes loaded
                // from the datasource.
                NodeData = new TreeNodeData
                {
                    Caption = addedCalendar.UserFriendlyName,
                    ChildNodesCount = 0,
                    Id = addedCalendar.ID,
                    ImageKey = CALENDAR_IMAGE_KEY,
                    ViewType = typeof(ICalendarYearTreeNodeView),
                };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                // On failure, no node is added, and the error is only left in LastException.
                LastException = ex;
            }
        }

        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            var confirm = Services.GetService<IViewLoader>().QueryConfirmation(DeleteObjectConfirmMessagesLocalization.CalendarDeleteConfirmation, StandardMessageBoxTitles.Confirmation);
            if (confirm)
            {
                return AcceptQueryMessageDialogResult.Yes;
            }
            return AcceptQueryMessageDialogResult.No;
        }

        public override EditViewDialogResult ShowModalEditingView()
        {
            var nodeId = this.View.GetNodeId();
            var calendarId = this.View.GetParentNodeId();

            // Both the presenter key and EditViewParameters.Id carry the calendar id.
            var editCalendarPresenter = this.Services.GetService<IViewPresenterManager>().CreatePresenterInstance<ICalendarEditViewPresenter>(calendarId.ToString());

            editCalendarPresenter.ShowDialog(this.EditDialogResultCallback, new EditViewParameters { Id = calendarId });

            if (_modalEditingViewResult == EditViewDialogResult.Success)
            {
                // The updated row is recorded as the year node's id, not the calendar id that was
                // edited.
                LastUpdatedRowId = nodeId;
            }
            return _modalEditingViewResult;
        }

        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        public override OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView()
        {
            throw new NotImplementedException();
        }

        public override void ShowDocumentView()
        {
            // Opens the calendar-days dialog directly, outside the state machine, and drops its
            // result, so no error is shown or logged from this path.
            this.ShowModalEditCalendarDaysView();

        }
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            // Year nodes are leaves, so there are no children to load.
            return GetDataFromDatasourceResult.Success;
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        public new ICalendarYearTreeNodeView View
        {
            // The cast throws if base.View holds a view of another type.
            get { return (ICalendarYearTreeNodeView)base.View; }
            set { base.View = value; }
        }

        public TreeNodeData GetNodeData()
        {
            // The state decides how the view is refreshed; NodeData is then returned as it stands.
            this.CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        public override Int16 SystemObjectCode
        {
            get { return 1031; }
        }

        /// <summary>
        /// With the as cast, a current state that does not implement ICalendarYearTreeNodeViewState
        /// gives a NullReferenceException instead of an invalid-operation error.
        /// </summary>
        public void OnEditCalendarDateListCommand()
        {
            (CurrentState as ICalendarYearTreeNodeViewState).OnEditCalendarDateListCommand();
        }
        public void OnCopyCalendarCommand()
        {
            (CurrentState as ICalendarYearTreeNodeViewState).OnCopyCalendarCommand();
        }

        public EditViewDialogResult ShowModalEditCalendarDaysView()
        {
            // Here nodeId holds the calendar id, and selectedYear holds this node's own id.
            var nodeId = this.View.GetParentNodeId();
            var selectedYear = View.GetNodeId();

            var modal = this.Services.GetService<IViewPresenterManager>().CreatePresenterInstance<ICalendarDayEditViewPresenter>(nodeId.ToString());
            modal.ShowDialog(this.EditCalendarDaysDialogResultCallback, new CalendarDayEditViewParameters { Id = nodeId, SelectedYear = selectedYear });

            // The field read here is the one set by EditCalendarDaysDialogResultCallback during
            // ShowDialog.
            return _modalEditingCalendarDaysViewResult;
        }

        private void EditCalendarDaysDialogResultCallback(object result)
        {
            _modalEditingCalendarDaysViewResult = (EditViewDialogResult)result;
        }

        public void ShowEditingCalendarDaysError()
        {
            // Both helpers build the same text from LastException, so one failure is shown and
            // logged identically.
            string errorText = Infrastructure.Logging.ExceptionHelper.GetErrorText(StandardErrorMessages.EditingErrorText, LastException);
            View.ParentTreeView.ShowError(errorText);
        }
        public void LogEditingCalendarDaysError()
        {
            string errorText = Infrastructure.Logging.ExceptionHelper.GetErrorText(StandardErrorMessages.EditingErrorText, LastException);
            Logger.Error(errorText);
        }

        public AddViewDialogResult ShowModalCopyingView()
        {
            // Copying needs the calendar held in _calendar from an earlier load; without it, no
            // dialog opens.
            if (_calendar == null)
                return AddViewDialogResult.Error;
            var addCalendarPresenter = this.Services.GetService<IViewPresenterManager>().CreatePresenterInstance<ICalendarCopyViewPresenter>(null);

            // The calendar's year and ID go into the copy dialog, whose result is written to the
            // field the add dialog also uses.
            addCalendarPresenter.ShowDialog(this.AddDialogResultCallback, new CalendarCopyViewParameters(_calendar.Year, _calendar.ID));

            if (_modalAddingViewResult == AddViewDialogResult.Success)
            {
                LastAddedRowId = addCalendarPresenter.AddedRowId;
            }
            return _modalAddingViewResult;
        }

        public ITreeNodeViewState StateEditingDateList { get; private set; }

        public ITreeNodeViewState StateCopying { get; private set; }
    }
}
