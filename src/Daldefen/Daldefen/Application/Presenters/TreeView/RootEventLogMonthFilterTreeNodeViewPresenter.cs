/*
 * Presents one month node of the event log tree, a leaf whose year and month come from the view's
 * parent and node ids. GetNodeDataFromDatasource stores the year, month and month name in fields
 * that the document view reads later, so it has to run before ShowDocumentView. Opening the
 * document first shows a filter dialog preset to the month's date range, and the dialog's callback
 * writes its result. On success, the chosen filter goes into the parameters for an event log entry
 * list keyed by year and month name. Adding and child loading do nothing and report success.
 */
using System;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Daldefen.Application.Presenters.StandardView;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Application.Views.TreeView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Localization;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Daldefen.Application.Presenters.TreeView
{
    /// <summary>
    /// Tree node for one month under a year in the event log. The parent node id is the year and
    /// this node's id is the month, 1 to 12.
    /// </summary>
    public class RootEventLogMonthFilterTreeNodeViewPresenter
        : RootTreeNodeViewPresenter<IRootEventLogMonthFilterTreeNodeView>, IRootEventLogMonthFilterTreeNodeViewPresenter
        , IRootEventLogMonthFilterTreeNodeViewPresenterActions, IRootEventLogMonthFilterTreeNodeViewPresenterCommandStates, IRootEventLogMonthFilterTreeNodeViewEvents
    {
        private const string EVENT_LOG_FOLDER_IMAGE_KEY = "EventLogFolder";
        private const string EVENT_LOG_IMAGE_KEY = "EventLog";

        /// <summary>
        /// Built once in the constructor. The leaf node uses the image keyed EVENT_LOG_IMAGE_KEY,
        /// and GetUsedNodeImages returns this same array each time.
        /// </summary>
        readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// These fields are 0, 0 and null until GetNodeDataFromDatasource runs.
        /// DateTime.DaysInMonth throws for year 0 or month 0, so opening the document before that
        /// fails.
        /// </summary>
        private int _year;
        private int _month;
        private string _monthName;

        /// <summary>
        /// Written by AddDialogResultCallback while the filter dialog is shown and read after
        /// ShowDialog returns.
        /// </summary>
        AddViewDialogResult _modalAddingViewResult;

        public RootEventLogMonthFilterTreeNodeViewPresenter(IServiceProvider services, string viewParameters)
            : base(services, viewParameters)
        {
            _usedNodeImages = new[] {
                new TreeNodeImage
                  {
                      Image = Properties.Resources.event_log_folder_16x16, 
                      Key = EVENT_LOG_FOLDER_IMAGE_KEY
                  },
                new TreeNodeImage()
                {
                    Image = Properties.Resources.event_log_16x16, 
                    Key = EVENT_LOG_IMAGE_KEY
                }
            };
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            try
            {
                // A failure reading either id or the month name lands in the catch and reports
                // Error.
                _year = View.GetParentNodeId();
                _month = View.GetNodeId();
                _monthName = CalendarHelper.GetMonthName(_month);

                // ChildNodesCount 0 makes this a leaf, and ParentIdentity records the year
                // alongside the month id.
                NodeData = new TreeNodeData
                {
                    Caption = _monthName,
                    ChildNodesCount = 0,
                    Id = _month,
                    ImageKey = EVENT_LOG_IMAGE_KEY,
                    ViewType = typeof(IRootEventLogMonthFilterTreeNodeView),
                    ParentIdentity = _year
                };

                return GetDataFromDatasourceResult.Succeeded;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// This node adds nothing: adding always reports success, and adding a child node does
        /// nothing.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            return AddViewDialogResult.Succeeded;
        }

        public override void AddChildNodeAndSelectIt()
        {

        }


        /// <summary>
        /// The presenter key is the year digits followed by the month name, so each month gets its
        /// own list. An open list is reused before a new one is created.
        /// </summary>
        public override void ShowDocumentView()
        {
            //Create Parameters 
            var viewParameters =  GetParametersFromEventLogFilterSelectView(); 

            // Null means the filter dialog was cancelled, so no document is opened.
            if (viewParameters != null)
            {
                // Find View Precenter
                IEventLogEntryMasterDetailsViewPresenter presenter = GetViewPresenterManager().GetPresenterInstance<IEventLogEntryMasterDetailsViewPresenter>(_year + _monthName) ??
                                                                     GetViewPresenterManager().CreatePresenterInstance<IEventLogEntryMasterDetailsViewPresenter>(_year + _monthName);

                //Show View
                presenter.ShowView(ShowMode.SingleInstance, viewParameters, null);
            }
        }

        /// <summary>
        /// Resolved from Services on every call rather than cached.
        /// </summary>
        private IViewPresenterManager GetViewPresenterManager()
        {
            return Services.GetService<IViewPresenterManager>();
        }

        /// <summary>
        /// Asks the user for a filter whose date range is preset to the whole month and whose time
        /// range type cannot be changed.
        /// </summary>
        private EventLogEntryMasterDetailsViewParameters GetParametersFromEventLogFilterSelectView()
        {
            // Create Filter Select View
            var addViewPresenter = GetViewPresenterManager().CreatePresenterInstance<IEventLogFilterSelectViewPresenter>(null);
            // DateTime.DaysInMonth accounts for leap years, giving 29 for February 2024 and 28 for
            // February 2023.
            var daysInMonth = DateTime.DaysInMonth(_year, _month);
            var firstDayOfMonth = new DateTime(_year, _month, 1);
            // The range ends on the month's last day at 23:59:59; for example, February 2024 runs
            // from 1 February 00:00:00 to 29 February 23:59:59.
            var lastDayOfMonth = new DateTime(_year, _month, daysInMonth, 23, 59, 59);

            // The range is set on the dialog before it is shown, so the user starts from this
            // month.
            addViewPresenter.SetDateTimeRange(firstDayOfMonth, lastDayOfMonth);
            addViewPresenter.SetEnableTimeRangeTypes(false);

            // ShowDialog has to return only after AddDialogResultCallback has run, because the
            // result field is read next.
            addViewPresenter.ShowDialog(AddDialogResultCallback, null, null);

            if (_modalAddingViewResult == AddViewDialogResult.Succeeded)
            {
                // Filter holds what the user chose in the dialog and is passed on unchanged in the
                // parameters.
                var filter = addViewPresenter.Filter;
                // Id joins the year and month digits as text, so 2024 and 3 give 20243, and 2024
                // and 12 give 202412.
                var viewParameters = new EventLogEntryMasterDetailsViewParameters
                {
                    Caption = "{0} {1} {2}".FormatWith(SystemObjectsNamesLocalization.EventLogEntryPlural, _monthName, _year),
                    ParametersType = MasterDetailsViewParametersType.FilterId,
                    Id = int.Parse(_year.ToString() + _month.ToString())
                };
                viewParameters.Filter = filter;
                return viewParameters;
            }

            // Any dialog result other than Succeeded ends here.
            return null;
        }

        private void AddDialogResultCallback(object result)
        {
            // The boxed result is unboxed to AddViewDialogResult, so the filter dialog must report
            // that enum.
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// Builds the same month range without a dialog: the last day plus one day, minus one
        /// second, which is again 23:59:59.
        /// </summary>
        private EventLogEntryMasterDetailsViewParameters CreateParameters()
        {
            int daysInMonth = DateTime.DaysInMonth(_year, _month);
            var firstDayOfMonth = new DateTime(_year, _month, 1);
            var lastDayOfMonth = new DateTime(_year, _month, daysInMonth);
            // For March 2024, 31 March 00:00:00 plus one day is 1 April 00:00:00, and minus one
            // second gives 31 March 23:59:59.
            return new EventLogEntryMasterDetailsViewParameters(firstDayOfMonth, lastDayOfMonth.Date.AddDays(1).AddSeconds(-1))
            {
                Caption = "{0} {1} {2}".FormatWith(SystemObjectsNamesLocalization.EventLogEntryPlural, _monthName, _year), 
                ParametersType = MasterDetailsViewParametersType.FilterId, 
                Id = int.Parse(_year.ToString() + _month.ToString())
            };
        }
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            // There are no children to load, so this reports success without setting
            // ChildNodesData.
            return GetDataFromDatasourceResult.Succeeded;
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        public IRootEventLogMonthFilterTreeNodeView View
        {
            get { return (IRootEventLogMonthFilterTreeNodeView)base.View; }
            set { base.View = value; }
        }
        #region IRootEventLogMonthFilterTreeNodeViewPresenterCommandStates Implementation
        public TreeNodeData GetNodeData()
        {
            // Refreshes through the current state before returning NodeData, which
            // GetNodeDataFromDatasource fills.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }
        #endregion

        /// <summary>
        /// A separate code from the calendar nodes, which use 1031.
        /// </summary>
        public override short SystemObjectCode
        {
            get
            {
                return 1032;
            }
        }
    }
}
