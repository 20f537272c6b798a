/*
 * Presents one calendar node in a tree. It loads the calendar through the calendar proxy service,
 * turns it into node data, lists its years as child nodes and deletes it. It also opens modal
 * dialogs for adding, editing, copying and editing calendar days, plus a master-details document
 * view. The presenter passes itself to every state it creates as state machine, actions and
 * command states, so the states call back into these methods and set CurrentState. The _calendar
 * field links the calls: loading and deleting refresh it, and child-node filling and copying read
 * it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Logging;
using Dratara.Daldefen.Application.Presenters.StandardView;
using Dratara.Daldefen.Application.Presenters.TreeView.Properties;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Application.Views.TreeView;

namespace Dratara.Daldefen.Application.Presenters.TreeView
{
    public class CalendarTreeNodeViewPresenter : TreeNodeViewPresenter<ICalendarTreeNodeView>,
        ICalendarTreeNodeViewPresenter,
        ICalendarTreeNodeViewPresenterFSM, ICalendarTreeNodeViewPresenterActions, ICalendarTreeNodeViewPresenterCommandStates, ICalendarTreeNodeViewEvents
    {
        /// <summary>
        /// Shared image key: the one registered image uses it, and both calendar nodes and their
        /// year child nodes use it as ImageKey.
        /// </summary>
        private const string CALENDAR_IMAGE_KEY = "Calendar";

        /// <summary>
        /// Built once in the constructor and returned as is by GetUsedNodeImages.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Dialog results are written by the callbacks passed to ShowDialog and read right after
        /// ShowDialog returns, so each callback must have run by then. The adding result also
        /// serves the copy dialog.
        /// </summary>
        AddViewDialogResult _modalAddingViewResult;
        EditViewDialogResult _modalEditingViewResult;
        EditViewDialogResult _modalEditingCalendarDaysViewResult;

        /// <summary>
        /// Calendar last loaded by GetById. It becomes null when the node's row is not found.
        /// Child-node filling and copying read it, so they depend on an earlier load.
        /// </summary>
        Domain.Entities.Calendar _calendar;
        #region ctor

        public CalendarTreeNodeViewPresenter(
            Dratara.Application.Services.Core.IServiceProvider services,
            string viewRunParameters) : base(services, viewRunParameters)
        {
            // Fills StateEditingDateList and StateCopying, which the idle state switches to for
            // the edit-date-list and copy commands.
            CreateStates();

            _usedNodeImages = new[]
            {
                new TreeNodeImage
                {
                    Image = Resources.calendar_16x16,
                    Key = CALENDAR_IMAGE_KEY
                }
            };
        }
        #endregion ctor
        #region Методы реализации доступа к состояниям

        void CreateStates()
        {
            StateEditingDateList = CreateCalendarEditingDateListViewState();
            StateCopying = CreateCalendarCopyingViewState();
        }
        ITreeNodeViewState CreateCalendarEditingDateListViewState()
        {
            // The presenter is passed three times, once for each role the state expects: state
            // machine, actions and command states.
            return new CalendarTreeNodeViewEditingCalendarDaysState(this, this, this);
        }
        ITreeNodeViewState CreateCalendarCopyingViewState()
        {
            return new CalendarTreeNodeViewCopyingdNodeState(this, this, this);
        }
        protected override ITreeNodeViewState CreateTreeNodeViewEditingState()
        {
            // Replaces the base editing state, so a successful edit reloads this node and then
            // refills its children.
            return new CalendarTreeNodeViewEditingNodeState(this, this, this);
        }
        protected override ITreeNodeViewState CreateTreeNodeViewIdleState()
        {
            return new CalendarTreeNodeViewIdleState(this, this, this);
        }
        #endregion #region Методы реализации доступа к состояниям

        #region Методы обращения к базе данных

        /// <summary>
        /// Looks up the calendar by the node id taken from the view. A found calendar becomes
        /// NodeData and gives Success. Null gives RowNotFound. Any exception is stored in
        /// LastException and reported as UnExpectedError.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            ICalendarProxyService calendarProxyService =
                Services.GetService<IServerProxy>().GetService<ICalendarProxyService>();
            try
            {
                int id = View.GetNodeId();

                _calendar = calendarProxyService.GetById(id);

                if (_calendar != null)
                {
                    NodeData = GetCalendarNodeData(_calendar);

                    return GetDataFromDatasourceResult.Success;
                }

                return GetDataFromDatasourceResult.RowNotFound;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.UnExpectedError;
            }
        }
        /// <summary>
        /// Caption is the calendar's Name and ChildNodesCount is its number of years, so a calendar
        /// with three years announces three children. ViewType marks the node as a calendar node.
        /// </summary>
        TreeNodeData GetCalendarNodeData(Domain.Entities.Calendar calendar)
        {
            return new TreeNodeData
            {
                Caption = calendar.Name,
                ChildNodesCount = calendar.Years.Count,
                Id = calendar.ID,
                ImageKey = CALENDAR_IMAGE_KEY,
                ViewType = typeof(ICalendarTreeNodeView)
            };
        }
        /// <summary>
        /// Reloads the calendar before deleting so the current operator can be stamped on it.
        /// LastDeletedRowId is set only after Delete returns without throwing.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            ICalendarProxyService calendarProxyService =
                Services.GetService<IServerProxy>().GetService<ICalendarProxyService>();
            // Each known failure type maps to its own result code, and anything else becomes
            // UnExpectedError. The general Exception catch has to stay last, because C# rejects a
            // base-type catch placed before a derived-type catch.
            try
            {
                int id = View.GetNodeId();

                _calendar = calendarProxyService.GetById(id);

                if (_calendar != null)
                {
                    // Обязательное условие: oперация должна быть выполнена от имени авторизованного на сервере
                    // пользователя - текущий оператор.
                    _calendar.ModificationInfo.UpdatedBy = CurrentOperator.ID;

                    // The third argument is false here and true in the without-concurrency
                    // variant. The second argument is the inherited DeleteWithAutoUnlink setting.
                    calendarProxyService.Delete(_calendar,
                                                DeleteWithAutoUnlink, false);

                    // Передача информации об идентификаторе удаленного из базы данной узла в ресурсы сервера презентатора.
                    LastDeletedRowId = id;

                    return DeleteSelectedRowDataFromDatasourceResult.Success;
                }

                return (DeleteSelectedRowDataFromDatasourceResult.RowNotFound);
            }
            catch (OptimisticConcurrencyException exception)
            {
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrencyException;
            }
            catch (DatabaseDeleteTransactionException exception)
            {
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceResult.DatabaseDeleteTransactionException;
            }
            catch (UnlinkRelatedObjectsException exception)
            {
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceResult.UnlinkRelatedObjectsException;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceResult.UnExpectedError;
            }
        }

        /// <summary>
        /// Calendar nodes report that related objects may not be unlinked.
        /// </summary>
        public override bool AllowUnlinkRelatedObjects
        {
            get { return false; }
        }

        /// <summary>
        /// Follows the same steps as DeleteNodeDataFromDatasource, but every exception, concurrency
        /// ones included, maps to UnExpectedError.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult
            DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            ICalendarProxyService calendarProxyService =
                Services.GetService<IServerProxy>().GetService<ICalendarProxyService>();
            try
            {
                int id = View.GetNodeId();

                _calendar = calendarProxyService.GetById(id);

                if (_calendar != null)
                {
                    // Обязательное условие: oперация должна быть выполнена от имени авторизованного на сервере
                    // пользователя - текущий оператор.
                    _calendar.ModificationInfo.UpdatedBy = CurrentOperator.ID;

                    calendarProxyService.Delete(_calendar, DeleteWithAutoUnlink, true);

                    // Передача информации об идентификаторе удаленного из базы данной узла в ресурсы сервера презентатора.
                    LastDeletedRowId = id;
                    
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success;
                }
                return (DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.RowNotFound);
            }
            catch (Exception exception)
            {
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.UnExpectedError;
            }
        }
        #endregion Методы обращения к базе данных

        #region Методы запуска необходимых для работы моментально, модальных представлений

        /// <summary>
        /// Creates a fresh add presenter on each call. On Success the new row id is kept in
        /// LastAddedRowId so that AddChildNodeAndSelectIt can load it.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            var calendarAddViewPresenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<ICalendarAddViewPresenter>();

            calendarAddViewPresenter.ShowDialog(AddDialogResultCallback);

            // The result comes from the field the callback wrote during ShowDialog, not from a
            // return value.
            if (_modalAddingViewResult == AddViewDialogResult.Success)
            {
                LastAddedRowId = calendarAddViewPresenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }
        #endregion Методы получения и передачи информации в модальное представление

        #region Данные, связанные с доменной областью

        /// <summary>
        /// Builds the child node from the list item, using UserFriendlyName as caption and zero
        /// children. If the lookup or construction throws, the exception is stored and the base
        /// method is not called.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            ICalendarProxyService calendarProxyService =
                Services.GetService<IServerProxy>().GetService<ICalendarProxyService>();
            try
            {
                Domain.Entities.Calendar calendar = calendarProxyService.GetListItemById(LastAddedRowId);

                NodeData = new TreeNodeData
                {
                    Caption = calendar.UserFriendlyName,
                    ChildNodesCount = 0,
                    Id = calendar.ID,
                    ImageKey = CALENDAR_IMAGE_KEY,
                    ViewType = typeof(ICalendarTreeNodeView)
                };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exception)
            {
                LastException = exception;
            }
        }
        #endregion Данные, связанные с доменной областью

        #region Данные доменой области, оперативно (временами) запращиваемые с сервера

        /// <summary>
        /// A true reply maps to Yes; any other reply maps to No.
        /// </summary>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            IViewLoader cViewLoader = Services.GetService<IViewLoader>();
            bool QueryReply = cViewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.CalendarDeleteConfirmation,
                                                            StandardMessageBoxTitles.Confirmation);

            if (QueryReply == true)
            {
                return AcceptQueryMessageDialogResult.Yes;
            }
            return AcceptQueryMessageDialogResult.No;
        }

        /// <summary>
        /// Creates the edit presenter under the row id as text (row 42 gives key "42") and passes
        /// the same id in EditViewParameters. On Success the id goes to LastUpdatedRowId.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            int rowId = View.GetNodeId();

            var calendarEditViewPresenter = Services.GetService<IViewPresenterManager>().
                CreatePresenterInstance<ICalendarEditViewPresenter>(rowId.ToString());
            
            calendarEditViewPresenter.ShowDialog(EditDialogResultCallback,
                                             new EditViewParameters
                                             {
                                                 Id = rowId
                                             });

            if (_modalEditingViewResult == EditViewDialogResult.Success)
            {
                LastUpdatedRowId = rowId;
            }

            return _modalEditingViewResult;
        }
        
        void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        /// <summary>
        /// Reuses the document presenter already registered under the row id key, or creates one if
        /// none exists. It then loads the list item only to get its caption. If that load throws,
        /// the exception is stored and the view is not shown.
        /// </summary>
        public override void ShowDocumentView()
        {
            int rowId = View.GetNodeId();

            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();

            var documentViewPresenter = viewPresenterManager.GetPresenterInstance<ICalendarMasterDetailsViewPresenter>(rowId.ToString()) ??
                viewPresenterManager.CreatePresenterInstance<ICalendarMasterDetailsViewPresenter>(rowId.ToString());

            ICalendarProxyService calendarProxyService = 
                Services.GetService<IServerProxy>().GetService<ICalendarProxyService>();
            try
            {
                Domain.Entities.Calendar calendar =
                    calendarProxyService.GetListItemById(rowId);

                // Passes the row id, and the calendar's UserFriendlyName as caption, with the
                // FromCalendarNode parameter type.
                documentViewPresenter.ShowView(ShowMode.RestoreOrCreate,
                    new MasterDetailsViewParameters
                    {
                        ParametersType = MasterDetailsViewParametersType.FromCalendarNode,
                        Id = rowId,
                        Caption = calendar.UserFriendlyName
                    });
            }
            catch (Exception exception)
            {
                LastException = exception;
            }
        }
        #endregion Данные доменой области, оперативно (временами) запращиваемые с сервера

        #region Методы, вызываемые в дополнительной нити во время асинхронного заполнения

        /// <summary>
        /// Uses _calendar from the preceding GetNodeDataFromDatasource call instead of querying
        /// again. If _calendar is null, the resulting NullReferenceException is caught and reported
        /// as UnExpectedError.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            try
            {
                // Each year value y becomes one node with Caption y.ToString() and Id y.
                // ParentIdentity is the calendar id, and Entity carries the whole calendar. A
                // calendar with two years gives two nodes, in the order of Years.
                List<TreeNodeData> years = _calendar.Years.ToList().
                    ConvertAll(calendarYear => new TreeNodeData
                {
                    Caption = calendarYear.ToString(),
                    ChildNodesCount = 0,
                    Id = calendarYear,
                    ParentIdentity = _calendar.ID,
                    ImageKey = CALENDAR_IMAGE_KEY,
                    Entity = _calendar,
                    ViewType = typeof(ICalendarYearTreeNodeView)
                });

                ChildNodesData = years.ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.UnExpectedError;
            }
        }
        #endregion

        #region Методы реализации IViewPresenter

        /// <summary>
        ///    Method returns used in a view node images.
        /// </summary>
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }
        #endregion Методы реализации IViewPresenter

        #region ICalendarTreeNodeViewPresenter Members

        /// <summary>
        /// Narrows the base view to the calendar node view. The setter stores the value in the
        /// base, and the getter casts it back.
        /// </summary>
        public ICalendarTreeNodeView View
        {
            get
            {
                return (ICalendarTreeNodeView)base.View;
            }
            set
            {
                base.View = value;
            }
        }

        /// <summary>
        /// Asks the current state to refresh from the data source, then returns NodeData as it
        /// stands after that call. The current state must implement ITreeNodeViewState, or the
        /// as-cast yields null.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            (CurrentState as ITreeNodeViewState).UpdateViewFromDatasource();

            return NodeData;
        }
        #endregion

        #region ICommandTarget Members

        public override short SystemObjectCode
        {
            get { return 1031; }
        }

        #region Методы, вызываемые обработчиками команд

        /// <summary>
        /// Forwards to the current state. The idle state switches to StateEditingDateList, while
        /// states based on CalendarTreeNodeViewState call ThrowInvalidOperationException. The
        /// current state must implement ICalendarTreeNodeViewState.
        /// </summary>
        public void OnEditCalendarDateListCommand()
        {
            (CurrentState as ICalendarTreeNodeViewState).OnEditCalendarDateListCommand();
        }
        /// <summary>
        /// Uses the same dispatch as the edit-date-list command, except that the idle state
        /// switches to StateCopying.
        /// </summary>
        public void OnCopyCalendarCommand()
        {
            (CurrentState as ICalendarTreeNodeViewState).OnCopyCalendarCommand();
        }
        #endregion #region Методы, вызываемые обработчиками команд
        #endregion #region ICommandTarget Members

        #region ICalendarTreeNodeViewPresenterActions Members

        #region Методы запуска необходимых для работы моментально, модальных представлений

        /// <summary>
        /// Opens the calendar-days editor keyed by the row id and returns the result its callback
        /// stored. Unlike ShowModalEditingView, it does not set LastUpdatedRowId.
        /// </summary>
        public EditViewDialogResult ShowModalEditCalendarDaysView()
        {
            int rowId = View.GetNodeId();

            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();

            var calendarDayEditViewPresenter = viewPresenterManager.
                CreatePresenterInstance<ICalendarDayEditViewPresenter>(rowId.ToString());

            calendarDayEditViewPresenter.ShowDialog(EditCalendarDaysDialogResultCallback,
                                             new EditViewParameters
                                             {
                                                 Id = rowId
                                             });

            return _modalEditingCalendarDaysViewResult;
        }

        void EditCalendarDaysDialogResultCallback(object result)
        {
            _modalEditingCalendarDaysViewResult = (EditViewDialogResult)result;
        }
        #endregion Методы запуска необходимых для работы моментально, модальных представлений

        #region Методы средствами представления отображают информацию о произошедшем событии в понятном пользователю виде

        /// <summary>
        /// Builds its text from the standard editing message and LastException, the same text
        /// LogEditingCalendarDaysError builds. This method shows the text through the parent tree
        /// view, the other writes it to the error log, and the editing-days state calls them in
        /// that order.
        /// </summary>
        public void ShowEditingCalendarDaysError()
        {
            string errorText = ExceptionHelper.GetErrorText(
                StandardErrorMessages.EditingErrorText, LastException);

            View.ParentTreeView.ShowError(errorText);
        }
        public void LogEditingCalendarDaysError()
        {
            string sError = ExceptionHelper.GetErrorText(
                StandardErrorMessages.EditingErrorText, LastException);

            Logger.Error(sError);
        }
        #endregion Методы средствами представления отображают информацию о произошедшем событии в понятном пользователю виде

        #region Методы запуска необходимых для работы моментально, модальных представлений

        /// <summary>
        /// Returns Canceled without opening a dialog when no calendar is loaded. Otherwise it
        /// passes the loaded calendar's Year and ID to the copy dialog. It shares
        /// AddDialogResultCallback and _modalAddingViewResult with ShowModalAddingView, so on
        /// Success the copy's id lands in LastAddedRowId just as a newly added row's would.
        /// </summary>
        public AddViewDialogResult ShowModalCopyingView()
        {
            if (_calendar == null)
                return AddViewDialogResult.Canceled;

            var presenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<ICalendarCopyViewPresenter>();

            presenter.ShowDialog(AddDialogResultCallback,
                new CalendarCopyViewParameters(_calendar.Year, _calendar.ID));

            if (_modalAddingViewResult == AddViewDialogResult.Success)
            {
                LastAddedRowId = presenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }
        #endregion Методы запуска необходимых для работы моментально, модальных представлений

        #region Данные, связанные с доменной областью

        /// <summary>
        /// Adds the copy as a sibling through the parent tree view and refreshes the open calendar
        /// lists; if the server returns null, nothing is added.
        /// </summary>
        public void AddNodeAndSelectIt()
        {
            ICalendarProxyService calendarProxyService = 
                Services.GetService<IServerProxy>().GetService<ICalendarProxyService>();
            
            // Loads with GetById, as GetNodeDataFromDatasource does, so the new node gets the same
            // Name caption and year count. There is no try/catch here, so a proxy exception
            // reaches the caller.
            Domain.Entities.Calendar calendar = calendarProxyService.GetById(LastAddedRowId);

            if (calendar != null)
            {
                TreeNodeData newTreeNodeData = GetCalendarNodeData(calendar);

                View.ParentTreeView.AddNodeAndSelectIt(newTreeNodeData);

                // The open lists of all calendars and of the copy's year show the copy.
                foreach (string key in new[] { null, calendar.Year.ToString() })
                    Services.GetService<IViewPresenterManager>().GetPresenterInstance<ICalendarMasterDetailsViewPresenter>(key)?.OnRefreshCommand();
            }
        }
        #endregion Данные, связанные с доменной областью
        #endregion ICalendarTreeNodeViewPresenterActions Members

        #region ICalendarTreeNodeViewPresenterCommandStates Members

        /// <summary>
        /// Set once in CreateStates and read-only from outside.
        /// </summary>
        public ITreeNodeViewState StateEditingDateList
        {
            get;
            private set;
        }
        public ITreeNodeViewState StateCopying
        {
            get;
            private set;
        }
        #endregion
    }
}
