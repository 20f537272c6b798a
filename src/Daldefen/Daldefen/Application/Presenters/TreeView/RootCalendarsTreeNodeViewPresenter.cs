/*
 * Presents the top calendar node of the tree. It counts calendars on the server for its own node
 * data, loads every calendar as a child node, and opens the unfiltered calendar list as its
 * document. Adding runs two modal dialogs in order: the calendar add dialog first, then the day
 * editor for the new row, but only if the add succeeded. The dialog callbacks write result fields
 * that ShowModalAddingView reads after each dialog returns. The new row id is kept in
 * LastAddedRowId so that AddChildNodeAndSelectIt can fetch that calendar and build the child node.
 */
using System;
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
    /// <summary>
    /// Top tree node listing every calendar. It has no id, and its document view shows all
    /// calendars without a filter.
    /// </summary>
    public class RootCalendarsTreeNodeViewPresenter 
        : RootTreeNodeViewPresenter<IRootCalendarsTreeNodeView>, IRootCalendarsTreeNodeViewPresenter
        , IRootCalendarsTreeNodeViewPresenterActions, IRootCalendarsTreeNodeViewPresenterCommandStates, IRootCalendarsTreeNodeViewEvents
    {
        private const string CALENDAR_FOLDER_IMAGE_KEY = "CalendarFolder";
        private const string CALENDAR_IMAGE_KEY = "Calendar";
        #region Private Members
        /// <summary>
        /// Built once in the constructor. This node uses the image keyed CALENDAR_FOLDER_IMAGE_KEY
        /// and each calendar child uses the one keyed CALENDAR_IMAGE_KEY, so the ImageKey values
        /// set below must match these keys.
        /// </summary>
        readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written by AddDialogResultCallback while the add dialog is shown and read by
        /// ShowModalAddingView after ShowDialog returns; it keeps its last value between calls.
        /// </summary>
        AddViewDialogResult _modalAddingViewResult;
        /// <summary>
        /// Holds the day editor's result as set by EditDialogResultCallback.
        /// </summary>
        EditViewDialogResult _modalEditingViewResult;
        #endregion

        public RootCalendarsTreeNodeViewPresenter(IServiceProvider services, string viewParameters)
            : base(services, viewParameters)
        {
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

        /// <summary>
        /// The child count comes from the Count() call on the server, not from loading every
        /// calendar.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            // The service lookup sits outside the try block, so an exception while resolving the
            // service reaches the caller instead of becoming an Error result.
            ICalendarProxyService calendarService = Services.GetService<IServerProxy>().GetService<ICalendarProxyService>();
            try
            {
                // ImageKey picks the folder image registered in _usedNodeImages, and ViewType ties
                // the node to the root calendars view.
                NodeData = new TreeNodeData
                               {
                                   Caption = SystemObjectsNamesLocalization.CalendarPlural,
                                   ChildNodesCount = calendarService.Count(),
                                   Id = null,
                                   ImageKey = CALENDAR_FOLDER_IMAGE_KEY,
                                   ViewType = typeof(IRootCalendarsTreeNodeView)
                               };

                return GetDataFromDatasourceResult.Succeeded;
            }
            catch (Exception ex)
            {
                LastException = ex;
                // The caller sees only Error; the exception itself is kept in LastException for
                // inspection.
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // A null key creates a fresh add presenter; unlike the document view, this code looks
            // up no existing instance first.
            ICalendarAddViewPresenter addViewPresenter = viewPresenterManager.CreatePresenterInstance<ICalendarAddViewPresenter>(null);
            // No parameters are passed, so unlike the year node the add dialog gets no preset
            // year.
            addViewPresenter.ShowDialog(AddDialogResultCallback, null, null);

            // The result field is filled by AddDialogResultCallback while the dialog runs; the day
            // editor opens only after a successful add.
            if (_modalAddingViewResult == AddViewDialogResult.Succeeded)
            {
                // Stored on the presenter so that AddChildNodeAndSelectIt can later fetch this
                // calendar by id.
                LastAddedRowId = addViewPresenter.AddedRowId;
                // The day editor is keyed by the new row id as text, so id 42 gives the key "42".
                ICalendarDayEditViewPresenter calendarDayEditViewPresenter = viewPresenterManager.CreatePresenterInstance<ICalendarDayEditViewPresenter>(LastAddedRowId.ToString());
                // The add presenter goes in as the third argument, and EditDialogResultCallback
                // stores the editor's result in _modalEditingViewResult.
                calendarDayEditViewPresenter.ShowDialog(EditDialogResultCallback, new EditViewParameters { Id = LastAddedRowId }, addViewPresenter);
            }

            // Only the add result is returned; the result of editing the days is kept but not used
            // here.
            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            // The boxed result is unboxed to AddViewDialogResult, so the dialog must report that
            // enum.
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        /// <summary>
        /// NodeData has to describe the new child before the base call adds and selects it.
        /// Exceptions are stored in LastException and not rethrown.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            ICalendarProxyService calendarService = null;
            try
            {
                // Here the lookup is inside the try, so a failure to resolve the service is also
                // only recorded in LastException.
                calendarService = Services.GetService<IServerProxy>().GetService<ICalendarProxyService>();
                // LastAddedRowId is set by ShowModalAddingView only after a successful add, so
                // this call depends on that having run first.
                Calendar calendar = calendarService.GetById(LastAddedRowId);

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
                LastException = ex;
            }
        }

        public override void ShowDocumentView()
        {
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // A null key stands for the unfiltered calendar list, so every caller shares one
            // instance.
            ICalendarMasterDetailsViewPresenter presenter = viewPresenterManager.GetPresenterInstance<ICalendarMasterDetailsViewPresenter>(null);

            if (presenter == null)
            {
                // No open list was found, so one is created under the same null key.
                presenter = viewPresenterManager.CreatePresenterInstance<ICalendarMasterDetailsViewPresenter>(null);
            }
            var viewParameters = new MasterDetailsViewParameters
                                     {
                                         Caption = SystemObjectsNamesLocalization.CalendarPlural,
                                         ParametersType = MasterDetailsViewParametersType.FilterAll
                                     };

            // The parameters use FilterAll and set no id, so the list is not narrowed to a year.
            presenter.ShowView(ShowMode.SingleInstance, viewParameters, null);
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            ICalendarProxyService calendarService = Services.GetService<IServerProxy>().GetService<ICalendarProxyService>();
            try
            {
                // ToList loads all calendars at once and yields a List, whose ConvertAll builds
                // the node data.
                var calendars = calendarService.GetAll().ToList();
                // Each child's ChildNodesCount is the number of its years, at least one, as the
                // calendar node lists them.
                var treeNodeDatas = calendars.ConvertAll(calendar => new TreeNodeData
                                                                         {
                                                                             Caption = calendar.Name,
                                                                             ChildNodesCount = Math.Max(calendar.NumberOfYears, 1),
                                                                             Id = calendar.ID,
                                                                             ImageKey = CALENDAR_IMAGE_KEY,
                                                                             Entity = calendar,
                                                                             ViewType = typeof(ICalendarTreeNodeView)
                                                                         });
                // For example, a calendar with 0 years gets ChildNodesCount 1, and one with 3
                // years gets 3.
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
            // The same array instance is returned on every call.
            return _usedNodeImages;
        }

        public IRootCalendarsTreeNodeView View
        {
            get { return (IRootCalendarsTreeNodeView)base.View; }
            set { base.View = value; }
        }

        #region IRootCalendarsTreeNodeViewPresenterCommandStates Implementation
        public TreeNodeData GetNodeData()
        {
            // UpdateViewFromDatasource runs through the current state first, so the returned
            // NodeData reflects what that refresh loaded.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }
        #endregion

        /// <summary>
        /// Uses the same code as the year node.
        /// </summary>
        public override short SystemObjectCode
        {
            get
            {
                return 1031;
            }
        }
    }
}
