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
    /// Root tree node view presenter for event logs root node.
    /// </summary>
    /// <seealso cref="Dratara.Application.Presenters.TreeView.Core.RootTreeNodeViewPresenter{Dratara.Daldefen.Application.Views.TreeView.IRootEventLogsTreeNodeView}"/>
    /// <seealso cref="Dratara.Daldefen.Application.Presenters.TreeView.IRootEventLogsTreeNodeViewPresenter"/>
    public class RootEventLogsTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootEventLogsTreeNodeView>,
        IRootEventLogsTreeNodeViewPresenter, IRootEventLogsTreeNodeViewEvents
    {
        /// <summary>
        /// The event log folder image key.
        /// </summary>
        private const string EVENT_LOG_FOLDER_IMAGE_KEY = "EventLogFolder";

        /// <summary>
        /// The event log image key.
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
        /// Initializes a new instance of the <see cref="RootEventLogsTreeNodeViewPresenter"/> class.
        /// </summary>
        /// <param name="services">
        /// The services.
        /// </param>
        /// <param name="viewParameters">
        /// The view parameters.
        /// </param>
        public RootEventLogsTreeNodeViewPresenter(IServiceProvider services, string viewParameters)
            : base(services, viewParameters)
        {
            _usedNodeImages = new[]
            {
                new TreeNodeImage { Image = Resources.event_log_folder_16x16, Key = EVENT_LOG_FOLDER_IMAGE_KEY },
                new TreeNodeImage { Image = Resources.event_log_16x16, Key = EVENT_LOG_IMAGE_KEY }
            };
        }

        #region Override RootTreeNodeViewPresenter<IRootEventLogsTreeNodeView> methods
        /// <summary>
        /// Gets node's data from datasource.
        /// </summary>
        /// <returns>
        /// <see cref="GetDataFromDatasourceResult"/>.
        /// </returns>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            try
            {
                // The root has no id, and ChildNodesCount is fixed at 1 so it shows as expandable
                // before the years are loaded.
                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectsNamesLocalization.EventLogEntryPlural,
                    ChildNodesCount = 1,
                    Id = null,
                    ImageKey = EVENT_LOG_FOLDER_IMAGE_KEY,
                    ViewType = typeof(IRootEventLogsTreeNodeView)
                };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception e)
            {
                LastException = e;

                // Any failure is stored in LastException and reported as Error instead of being
                // thrown.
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
                // With no instance key, the root node shares one list presenter, created only when
                // none exists yet.
                var masterDetailsViewPresenter = 
                    GetViewPresenterManager().GetPresenterInstance<IEventLogEntryMasterDetailsViewPresenter>() 
                    ?? GetViewPresenterManager().CreatePresenterInstance<IEventLogEntryMasterDetailsViewPresenter>();
                // Passing the new filter on each call makes a reused presenter show the filter
                // just chosen.
                masterDetailsViewPresenter.ShowView(ShowMode.Modal, eventLogFilterSelectViewParameters);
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
            // викликаємо презентер вибору параметрів перегляду журналу подій
            var eventLogFilterSelectViewPresenter =
                GetViewPresenterManager().CreatePresenterInstance<IEventLogFilterSelectViewPresenter>();
            
            // показуємо представлення вибору параметрів і чекаємо від нього відповіді
            eventLogFilterSelectViewPresenter.ShowDialog(AddDialogResultCallback);

            // This relies on ShowDialog having invoked the callback before returning; otherwise
            // the result from an earlier opening would decide the branch.
            if (_modalAddingViewResult == AddViewDialogResult.OK)
            {
                var eventLogFilter = eventLogFilterSelectViewPresenter.Filter;

                // No Id is set here and the type is Filter, so the list view depends only on the
                // user's filter and not on a year.
                return
                    new EventLogEntryMasterDetailsViewParameters
                    {
                        ParametersType = MasterDetailsViewParametersType.Filter,
                        Caption = SystemObjectsNamesLocalization.EventLogEntryPlural,
                        Filter = eventLogFilter
                    };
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
            // The result is cast without checking, so a value of another type throws
            // InvalidCastException here.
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
            // The range from DateTime.MinValue to DateTime.MaxValue places no date limit on the
            // entries.
            return new EventLogEntryMasterDetailsViewParameters(DateTime.MinValue, DateTime.MaxValue)
            {
                Caption = SystemObjectsNamesLocalization.EventLogEntryPlural,
                ParametersType = MasterDetailsViewParametersType.Filter
            };
        }

        /// <summary>
        /// Gets the child nodes data from datasource.
        /// </summary>
        /// <returns>
        /// <see cref="GetDataFromDatasourceResult"/>.
        /// </returns>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            // The proxy is resolved before the try block, so an error in resolving it reaches the
            // caller instead of returning Error.
            var eventLogEntryProxyService = Services.GetService<IServerProxy>().GetService<IEventLogEntryProxyService>();

            try
            {
                // Each year that has entries becomes a child node whose Id is the year; the year
                // presenter later reads that Id as an int.
                var childNodesData =
                    eventLogEntryProxyService.GetYearsWithEntries()
                        .ToList()
                        .ConvertAll<TreeNodeData>(
                            year => new TreeNodeData
                            {
                                Caption = "{0}".FormatWith(year),
                                ChildNodesCount = 1,
                                Id = year,
                                ImageKey = EVENT_LOG_IMAGE_KEY,
                                Entity = null,
                                ViewType = typeof(IRootEventLogYearFilterTreeNodeView)
                            });

                // ChildNodesData is assigned only after the whole list has been built, so on
                // failure it keeps its earlier value.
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
        
        #region Implementation IRootEventLogsTreeNodeViewPresenter
        /// <summary>
        /// Gets or sets the view.
        /// </summary>
        /// <value>
        /// The view.
        /// </value>
        public new IRootEventLogsTreeNodeView View
        {
            get
            {
                return (IRootEventLogsTreeNodeView)base.View;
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
            // NodeData is refreshed through the current state before it is returned.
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
                return 1032;
            }
        }
        #endregion
    }
}
