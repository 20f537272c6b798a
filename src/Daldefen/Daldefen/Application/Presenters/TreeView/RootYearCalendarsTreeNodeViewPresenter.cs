/*
 * Shows one year as a tree node and lists that year's calendars as its child nodes, loading them
 * through the calendar proxy service taken from the server proxy. GetNodeDataFromDatasource reads
 * the year from the view's node id into _year. Child loading, adding and opening the document view
 * all reuse that field, so they work with year 0 until it has run. Adding runs two modal dialogs
 * in turn, and callbacks store their results in fields that are read once ShowDialog returns.
 * Data-loading failures are caught and kept in LastException instead of being rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Daldefen.Application.Presenters.StandardView;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Application.Views.TreeView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Localization;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Daldefen.Application.Presenters.TreeView
{
    public class RootYearCalendarsTreeNodeViewPresenter 
        : RootTreeNodeViewPresenter<IRootYearCalendarsTreeNodeView>, IRootYearCalendarsTreeNodeViewPresenter
        , IRootYearCalendarsTreeNodeViewPresenterActions, IRootYearCalendarsTreeNodeViewPresenterCommandStates, IRootYearCalendarsTreeNodeViewEvents
    {
        /// <summary>
        /// The ImageKey of each TreeNodeData must match one of these keys: the folder image marks
        /// the year node and the calendar image marks each child calendar node.
        /// </summary>
        private const string CALENDAR_FOLDER_IMAGE_KEY = "CalendarFolder";
        private const string CALENDAR_IMAGE_KEY = "Calendar";

        readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written only by AddDialogResultCallback and read by ShowModalAddingView once the add
        /// dialog has returned.
        /// </summary>
        AddViewDialogResult _modalAddingViewResult;
        EditViewDialogResult _modalEditingViewResult;

        short _year;

        public RootYearCalendarsTreeNodeViewPresenter(IServiceProvider services, string viewParameters)
            : base(services, viewParameters)
        {
            // Built once per presenter, and GetUsedNodeImages hands back this same array on every
            // call.
            _usedNodeImages = new[] {
                new TreeNodeImage()
                {
                    Image = Properties.Resources.calendar_folder_16x16, 
                    Key = CALENDAR_FOLDER_IMAGE_KEY
                },
                new TreeNodeImage()
                {
                    Image = Properties.Resources.calendar_16x16, 
                    Key = CALENDAR_IMAGE_KEY
                }
            };
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            ICalendarProxyService calendarService = Services.GetService<IServerProxy>().GetService<ICalendarProxyService>();
            try
            {
                _year = ConversionHelper.AsShortValue(View.GetNodeId());
                // The whole calendar list is fetched only to count it. The children themselves are
                // built later by GetChildNodesDataFromDatasource.
                IList<Calendar> calendars = calendarService.GetByYear(_year);

                NodeData = new TreeNodeData
                {
                    Caption = _year.ToString(),
                    ChildNodesCount = calendars.Count,
                    Id = _year,
                    ImageKey = CALENDAR_FOLDER_IMAGE_KEY,
                    ViewType = typeof(IRootYearCalendarsTreeNodeView)
                };

                return GetDataFromDatasourceResult.Succeeded;
            }
            catch (Exception ex)
            {
                // The exception is not rethrown: callers see only the Error result and must read
                // LastException for the cause.
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            ICalendarAddViewPresenter addViewPresenter = viewPresenterManager.CreatePresenterInstance<ICalendarAddViewPresenter>(null);
            // The parameters carry _year, so the new calendar belongs to this node's year, and
            // AddDialogResultCallback records the dialog's outcome.
            addViewPresenter.ShowDialog(AddDialogResultCallback, new CalendarAddViewParameters(_year), null);

            // The new row id is stored and the day editor is opened only after a successful add.
            // The editor's own result does not change the value this method returns.
            if (_modalAddingViewResult == AddViewDialogResult.Succeeded)
            {
                LastAddedRowId = addViewPresenter.AddedRowId;
                ICalendarDayEditViewPresenter calendarDayEditViewPresenter = viewPresenterManager.CreatePresenterInstance<ICalendarDayEditViewPresenter>(LastAddedRowId.ToString());
                calendarDayEditViewPresenter.ShowDialog(EditDialogResultCallback, new EditViewParameters { Id = LastAddedRowId }, addViewPresenter);
            }
        
            return _modalAddingViewResult;
        }

        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// Reads LastAddedRowId, so it gives the intended calendar only after ShowModalAddingView
        /// has stored an id from a successful add.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            ICalendarProxyService calendarService = null;
            try
            {
                calendarService = Services.GetService<IServerProxy>().GetService<ICalendarProxyService>();
                Calendar calendar = calendarService.GetById(LastAddedRowId);

                // NodeData is overwritten with the new child's data for the base call. The caption
                // here uses UserFriendlyName, while child loading uses Name.
                NodeData = new TreeNodeData
                {
                    Caption = "{0}".FormatWith(calendar.UserFriendlyName),
                    ChildNodesCount = 0,
                    Id = calendar.ID,
                    ImageKey = CALENDAR_IMAGE_KEY,
                    Entity = calendar,
                    ViewType = typeof(ICalendarTreeNodeView)
                };
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                // Errors are recorded but not reported back, so the caller cannot tell from this
                // method whether the node was added.
                LastException = ex;
            }
        }

        public override void ShowDocumentView()
        {
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // Presenters are keyed by the year's string, so an existing document presenter for
            // this year is reused and a new one is created only when none is found.
            ICalendarMasterDetailsViewPresenter presenter = viewPresenterManager.GetPresenterInstance<ICalendarMasterDetailsViewPresenter>(_year.ToString()) ??
                                                            viewPresenterManager.CreatePresenterInstance<ICalendarMasterDetailsViewPresenter>(_year.ToString()); 
            
            // FilterId with Id set to the year makes the master-details view show that year's
            // calendars. The caption joins the localized calendar name and the year with " - ".
            var viewParameters = new MasterDetailsViewParameters
            {
                Caption = "{0} - {1}".FormatWith(SystemObjectsNamesLocalization.Calendar, _year),
                ParametersType = MasterDetailsViewParametersType.FilterId,
                Id = _year
            };

            presenter.ShowView(ShowMode.SingleInstance, viewParameters, null);
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            ICalendarProxyService calendarService = Services.GetService<IServerProxy>().GetService<ICalendarProxyService>();
            try
            {
                // The returned IList is copied into a List so that ConvertAll can map each
                // calendar to its node data in the same order.
                List<Calendar> calendars = new List<Calendar>(calendarService.GetByYear(_year));

                var treeNodeDatas = calendars.ConvertAll(calendar => new TreeNodeData
                {
                    Caption = calendar.Name,
                    ChildNodesCount = 0,
                    Id = calendar.ID,
                    ImageKey = CALENDAR_IMAGE_KEY,
                    Entity = calendar,
                    ViewType = typeof(ICalendarTreeNodeView)
                });
                ChildNodesData = treeNodeDatas.ToArray();
                return GetDataFromDatasourceResult.Succeeded;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }
    
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        public IRootYearCalendarsTreeNodeView View
        {
            get { return (IRootYearCalendarsTreeNodeView)base.View; }
            set { base.View = value; }
        }
        #region IRootYearCalendarsTreeNodeViewPresenterCommandStates Implementation
        public TreeNodeData GetNodeData()
        {
            // Refreshes through the current state before returning, so callers get NodeData as
            // reloaded rather than as last cached.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }
        #endregion

        public override short SystemObjectCode
        {
            get
            {
                return 1031;
            }
        }
    }
}
