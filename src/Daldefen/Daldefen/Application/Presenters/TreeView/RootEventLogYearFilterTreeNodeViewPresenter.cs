namespace Dratara.Daldefen.Application.Presenters.TreeView
{
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Application.Services.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Infrastructure.Logging;
    using Dratara.Infrastructure.Utils.Extensions;
    using Dratara.Infrastructure.Utils.Helpers;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Presenters.TreeView.Properties;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Views.TreeView;
    using Dratara.Daldefen.Domain.Entities;
    using Dratara.Daldefen.Domain.Localization;
    using System;
    using System.Drawing;
    using System.Linq;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    /// <summary>
    /// Root tree node view presenter for event logs years filter.
    /// </summary>
    /// <seealso cref="Dratara.Application.Presenters.TreeView.Core.RootTreeNodeViewPresenter{Dratara.Daldefen.Application.Views.TreeView.IRootEventLogYearFilterTreeNodeView}"/>
    /// <seealso cref="Dratara.Daldefen.Application.Presenters.TreeView.IRootEventLogYearFilterTreeNodeViewPresenter"/>
    public class RootEventLogYearFilterTreeNodeViewPresenter :
        RootTreeNodeViewPresenter<IRootEventLogYearFilterTreeNodeView>,
        IRootEventLogYearFilterTreeNodeViewPresenter, IRootEventLogYearFilterTreeNodeViewEvents
    {
        /// <summary>
        /// The event log folder image key.
        /// </summary>
        private const string EVENT_LOG_FOLDER_IMAGE_KEY = "EventLogFolder";

        /// <summary>
        /// The event log image key
        /// </summary>
        private const string EVENT_LOG_IMAGE_KEY = "EventLog";

        /// <summary>
        /// The used node images.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// The modal adding view result.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;

        /// <summary>
        /// The year.
        /// </summary>
        private int _year;

        /// <summary>
        /// Initializes a new instance of the <see cref="RootEventLogYearFilterTreeNodeViewPresenter"/> class.
        /// </summary>
        /// <param name="services">
        /// The services.
        /// </param>
        /// <param name="viewParameters">
        /// The view parameters.
        /// </param>
        public RootEventLogYearFilterTreeNodeViewPresenter(IServiceProvider services, string viewParameters)
            : base(services, viewParameters)
        {
            _usedNodeImages = new[]
            {
                new TreeNodeImage { Image = Resources.event_log_folder_16x16, Key = EVENT_LOG_FOLDER_IMAGE_KEY },
                new TreeNodeImage { Image = Resources.event_log_16x16, Key = EVENT_LOG_IMAGE_KEY }
            };
        }
        
        #region Override RootTreeNodeViewPresenter<IRootEventLogYearFilterTreeNodeView> methods
        /// <summary>
        /// Gets node's data from datasource.
        /// </summary>
        /// <returns>
        /// <see cref="GetDataFromDatasourceResult"/>.
        /// </returns>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            // Any failure is kept in LastException and reported as Error rather than thrown.
            try
            {
                // The node id is the year this node was created with; later calls build their date
                // range and child query from it.
                _year = View.GetNodeId();

                // ChildNodesCount is fixed at 1 before the months are queried, so a year node
                // shows as expandable even when its months list turns out empty.
                NodeData = new TreeNodeData
                {
                    Caption = _year.ToString(),
                    ChildNodesCount = 1,
                    Id = _year,
                    ImageKey = EVENT_LOG_IMAGE_KEY,
                    ViewType = typeof(IRootEventLogYearFilterTreeNodeView)
                };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception e)
            {
                LastException = e;

                return GetDataFromDatasourceResult.Error;
            }
        }
        
        /// <summary>
        /// Shows modal adding view.
        /// </summary>
        /// <returns>
        /// <see cref="AddViewDialogResult"/>.
        /// </returns>
        public override AddViewDialogResult ShowModalAddingView()
        {
            // There is no adding dialog for this node, so OK is always returned.
            return AddViewDialogResult.OK;
        }

        /// <summary>
        /// Adds child node and selects it.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
        }

        /// <summary>
        /// Shows document view.
        /// Method opens view for create or edit tree's child.
        /// </summary>
        public override void ShowDocumentView()
        {
            var eventLogFilterSelectViewParameters = GetParametersFromEventLogFilterSelectView();

            if (eventLogFilterSelectViewParameters != null)
            {
                // The presenter is keyed by the year text, so each year reuses its own list view
                // and a second year gets a separate instance.
                var masterDetailsViewPresenter = 
                    GetViewPresenterManager().GetPresenterInstance<IEventLogEntryMasterDetailsViewPresenter>(_year.ToString()) 
                    ?? GetViewPresenterManager().CreatePresenterInstance<IEventLogEntryMasterDetailsViewPresenter>(_year.ToString());
                // The filter parameters go to the presenter on every call, so a reused presenter
                // shows the filter chosen now and not the one from its last opening.
                masterDetailsViewPresenter.ShowView(ShowMode.SingleInstance, eventLogFilterSelectViewParameters);
            }
        }
        #endregion

        /// <summary>
        /// Gets the view presenter manager.
        /// </summary>
        /// <returns>
        /// Service defines view presenter manager and return it.
        /// </returns>
        private IViewPresenterManager GetViewPresenterManager()
        {
            return Services.GetService<IViewPresenterManager>();
        }

        /// <summary>
        /// Gets the parameters from event log filter select view.
        /// </summary>
        /// <returns>
        /// The object which contains master details view parameters or value null if dialog result is error or cancel.
        /// </returns>
        private EventLogEntryMasterDetailsViewParameters GetParametersFromEventLogFilterSelectView()
        {
            // створюємо презентер вибору параметра для перегляду 
            var eventLogFilterSelectViewPresenter =
                GetViewPresenterManager().CreatePresenterInstance<IEventLogFilterSelectViewPresenter>();

            // для типу time range встановлюємо діапазон показу дат від 1 січня до 31 грудня заданого року і вимикаємо доступність команд вибору типів часу
            eventLogFilterSelectViewPresenter.SetDateTimeRange(new DateTime(_year, 1, 1), new DateTime(_year, 12, 31, 23, 59, 59));
            // With the range-type commands disabled, the user cannot widen the filter past this
            // year.
            eventLogFilterSelectViewPresenter.SetEnableTimeRangeTypes(false);
            
            // показуємо представлення вибору параметрів і чекаємо від нього відповіді
            eventLogFilterSelectViewPresenter.ShowDialog(AddDialogResultCallback);

            // This relies on ShowDialog having already invoked the callback before returning;
            // otherwise the result left over from the previous opening would decide the branch.
            if (_modalAddingViewResult == AddViewDialogResult.OK)
            {
                var eventLogFilter = eventLogFilterSelectViewPresenter.Filter;

                // Caption example: for year 2015 it reads the localized plural name followed by
                // "2015".
                var eventLogEntryMasterDetailsViewParameters = new EventLogEntryMasterDetailsViewParameters
                {
                    ParametersType = MasterDetailsViewParametersType.TimeRange,
                    Caption = "{0} {1}".FormatWith(SystemObjectsNamesLocalization.EventLogEntryPlural, _year),
                    Filter = eventLogFilter,
                    Id = _year
                };

                return eventLogEntryMasterDetailsViewParameters;
            }

            return null;
        }
        
        /// <summary>
        /// Adds the dialog result callback.
        /// </summary>
        /// <param name="result">
        /// The result value.
        /// </param>
        private void AddDialogResultCallback(object result)
        {
            // The result is cast without checking, so a callback value that is not an
            // AddViewDialogResult throws InvalidCastException here.
            _modalAddingViewResult = (AddViewDialogResult)result;
        }
        
        /// <summary>
        /// Creates the parameters.
        /// </summary>
        /// <returns>
        /// Master details view parameters.
        /// </returns>
        private EventLogEntryMasterDetailsViewParameters CreateParameters()
        {
            // The end is midnight on 31 December, so unlike the filter dialog range this one stops
            // at the start of the last day.
            var start = new DateTime(_year, 1, 1);
            var end = new DateTime(_year, 12, 31);

            var eventLogEntryMasterDetailsViewParameters = new EventLogEntryMasterDetailsViewParameters(start, end);

            eventLogEntryMasterDetailsViewParameters.Caption = "{0} {1}".FormatWith(SystemObjectsNamesLocalization.EventLogEntryPlural, _year);
            eventLogEntryMasterDetailsViewParameters.ParametersType = MasterDetailsViewParametersType.TimeRange;
            eventLogEntryMasterDetailsViewParameters.Id = _year;

            return eventLogEntryMasterDetailsViewParameters;
        }

        /// <summary>
        /// Gets the child nodes data from datasource.
        /// </summary>
        /// <returns>
        /// <see cref="GetDataFromDatasourceResult"/>.
        /// </returns>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            // The proxy is fetched outside the try block, so an error while resolving the service
            // reaches the caller instead of returning Error.
            var eventLogEntryProxyService = Services.GetService<IServerProxy>().GetService<IEventLogEntryProxyService>();

            try
            {
                // Each month returned by the server becomes a leaf node (ChildNodesCount 0) with
                // the month number as Id, and ParentIdentity holds the year.
                var childNodesData =
                    eventLogEntryProxyService.GetYearMonthsWithEntries(_year)
                        .ToList()
                        .ConvertAll<TreeNodeData>(
                            month => new TreeNodeData
                            {
                                Caption = "{0}".FormatWith(CalendarHelper.GetMonthName(month)),
                                ChildNodesCount = 0,
                                Id = month,
                                ImageKey = EVENT_LOG_IMAGE_KEY,
                                Entity = null,
                                ViewType = typeof(IRootEventLogMonthFilterTreeNodeView),
                                ParentIdentity = _year
                            });

                // On failure ChildNodesData keeps its earlier value, because it is assigned only
                // after the whole list has been built.
                ChildNodesData = childNodesData.ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception e)
            {
                LastException = e;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Gets the used node images.
        /// </summary>
        /// <returns>
        /// The <see cref="TreeNodeImage[]" />.
        /// </returns>
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }
        
        #region Implementation IRootEventLogYearFilterTreeNodeViewPresenter
        /// <summary>
        /// Gets or sets the view.
        /// </summary>
        /// <value>
        /// The view.
        /// </value>
        public new IRootEventLogYearFilterTreeNodeView View
        {
            get
            {
                return (IRootEventLogYearFilterTreeNodeView)base.View;
            }

            set
            {
                base.View = value;
            }
        }

        /// <summary>
        /// Gets the node data.
        /// Update NodeData from view state if needed.
        /// </summary>
        /// <returns>
        /// <see cref="TreeNodeData"/>.
        /// </returns>
        public TreeNodeData GetNodeData()
        {
            // NodeData is refreshed from the data source through the current state before it is
            // returned, so callers get the year as it is now.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        /// <summary>
        /// Gets the system object code.
        /// </summary>
        /// <value>
        /// The system object code.
        /// </value>
        public override short SystemObjectCode
        {
            get
            {
                // Both event log presenters return the same system object code.
                return 1032;
            }
        }
        #endregion
    }
}
