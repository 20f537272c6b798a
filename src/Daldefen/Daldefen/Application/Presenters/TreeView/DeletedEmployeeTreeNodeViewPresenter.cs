/*
 * Shows one deleted employee as a leaf node in a tree view. It loads the employee through the
 * server proxy's employee service to fill NodeData, deletes it with or without concurrency
 * handling, and opens modal add, edit and calendar-assign dialogs as well as a master-details
 * document view. Outcomes go back to the base presenter through LastException and the LastAdded,
 * LastUpdated and LastDeleted row ids, not through thrown exceptions. Each modal dialog reports
 * through a callback that writes a private result field. The showing method reads that field only
 * after ShowDialog returns, so if the callback has not run by then it gets the previous dialog's
 * value.
 */
using System;
using Dratara.Application.Commands;
using Dratara.Application.Commands.System;
using Dratara.Application.Presenters.Core;
using Dratara.Daldefen.Application.Presenters.StandardView;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Application.Views.TreeView;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Presenters.TreeView
{
    public class DeletedEmployeeTreeNodeViewPresenter : TreeNodeViewPresenter<IDeletedEmployeeTreeNodeView>, IDeletedEmployeeTreeNodeViewPresenter,
        IDeletedEmployeeTreeNodeViewPresenterFSM, IDeletedEmployeeTreeNodeViewPresenterActions, IDeletedEmployeeTreeNodeViewPresenterCommandStates, IDeletedEmployeeTreeNodeViewEvents
    {
        /// <summary>
        /// GetNodeDataFromDatasource and AddChildNodeAndSelectIt both set ImageKey to this key, and
        /// _usedNodeImages registers the person icon under the same key, which is what lets the
        /// tree match the icon to the node.
        /// </summary>
        private const string DeletedEmployee_IMAGE_KEY = "DeletedEmployee";

        /// <summary>
        /// Built once in the constructor; GetUsedNodeImages hands out this same array instance on
        /// every call.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Written by AddDialogResultCallback and read by ShowModalAddingView; it is never reset,
        /// so it keeps its value from one dialog to the next.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;

        private EditViewDialogResult _modalEditingViewResult;

        public DeletedEmployeeTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The assign-calendar command starts disabled; no code in this class switches it on.
            InitCommandStates();
            CreateSates();

            _usedNodeImages = new[]
                                  {
                                      new TreeNodeImage
                                      {
                                          Image = Properties.Resources.person_16x16,
                                          Key = DeletedEmployee_IMAGE_KEY
                                      }
                                  };
        }

        /// <summary>
        /// Assing calendar command state
        /// </summary>
        public CommandState AssignCalendarCommandState { get; set; }

        public IDeletedEmployeeTreeNodeViewState StateAssigningCalendar { get; private set; }

        private void InitCommandStates()
        {
            AssignCalendarCommandState = CommandState.Disabled;
        }

        private void CreateSates()
        {
            // Built once here and kept for the presenter's lifetime, next to the idle state that
            // the base class creates through CreateTreeNodeViewIdleState.
            StateAssigningCalendar = CreateTreeNodeViewAssignCalendarCommandState();
        }

        private IDeletedEmployeeTreeNodeViewState CreateTreeNodeViewAssignCalendarCommandState()
        {
            // The presenter itself is passed for all three arguments, so the state talks back only
            // to this object.
            return new DeletedEmployeeTreeNodeViewAssigningCalendarState(this, this, this);
        }

        protected override ITreeNodeViewState CreateTreeNodeViewIdleState()
        {
            return new DeletedEmployeeTreeNodeViewIdleState(this, this, this);
        }

        /// <summary>
        /// Looks up the employee by the view's node id. A null result returns NotFound and leaves
        /// NodeData unchanged. Any exception is stored in LastException and reported as Error.
        /// ChildNodesCount is set to 0, so the node is always a leaf.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IEmployeeProxyService employeeProxyService = Services.GetService<IServerProxy>().GetService<IEmployeeProxyService>();
            try
            {
                Employee employee = employeeProxyService.GetById(View.GetNodeId());
                if (employee != null)
                {
                    NodeData =
                        new TreeNodeData
                            {
                                Caption = employee.UserFriendlyName,
                                ChildNodesCount = 0,
                                Id = employee.ID,
                                ImageKey = DeletedEmployee_IMAGE_KEY,
                                ViewType = typeof(IDeletedEmployeeTreeNodeView)
                            };

                    return GetDataFromDatasourceResult.Ok;
                }

                return GetDataFromDatasourceResult.NotFound;
            }
            catch (Exception exception)
            {
                LastException = exception;

                return GetDataFromDatasourceResult.Error;
            }
        }

        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            IEmployeeProxyService employeeProxyService = Services.GetService<IServerProxy>().GetService<IEmployeeProxyService>();
            try
            {
                int id = View.GetNodeId();
                Employee employee = employeeProxyService.GetById(id);
                if (employee != null)
                {
                    // UpdatedBy is set to the current operator before Delete, so the employee
                    // object sent with the delete carries who made the change.
                    employee.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    // The third argument is false here and true in
                    // DeleteNodeDataFromDatasourceWithoutHandlingConcurrency, which is the only
                    // difference between the two delete calls.
                    employeeProxyService.Delete(employee, DeleteWithAutoUnlink,false);

                    // Set only after Delete returns without throwing, so a failed delete leaves
                    // the previous LastDeletedRowId in place.
                    LastDeletedRowId = id;
                    return DeleteSelectedRowDataFromDatasourceResult.Ok;
                }

                return DeleteSelectedRowDataFromDatasourceResult.EntityToDeleteNotFoundInDatasource;
            }
            catch (OptimisticConcurrencyException exception)
            {
                LastException = exception;

                return DeleteSelectedRowDataFromDatasourceResult.ConcurrencyException;
            }
            catch (DatabaseDeleteTransactionException exception)
            {
                LastException = exception;

                return DeleteSelectedRowDataFromDatasourceResult.DBConstraintViolation;
            }
            catch (UnlinkRelatedObjectsException exception)
            {
                LastException = exception;
                
                return DeleteSelectedRowDataFromDatasourceResult.RelationshipHasObjects;
            }
            catch (Exception exception)
            {
                LastException = exception;
                
                return DeleteSelectedRowDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Follows the same steps as DeleteNodeDataFromDatasource but passes true to Delete and
        /// reports every exception as a plain Error, without separate result codes.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            IEmployeeProxyService employeeProxyService = Services.GetService<IServerProxy>().GetService<IEmployeeProxyService>();
            try
            {
                int id = View.GetNodeId();
                Employee employee = employeeProxyService.GetById(id);
                if (employee != null)
                {
                    employee.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    employeeProxyService.Delete(employee, DeleteWithAutoUnlink,true);
                    LastDeletedRowId = id;
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Ok;
                }

                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.EntityToDeleteNotFoundInDatasource;
            }
            catch (Exception exception)
            {
                LastException = exception;

                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Error;
            }
        }

        public AssignViewDialogResult ShowModalAssignCalendarView()
        {
            // The id comes from the parent tree's selected node, not from this node's own view as
            // the edit and delete paths do.
            int id = View.ParentTreeView.SelectedNode.GetNodeId();
            IEmployeeCalendarAddViewPresenter viewPresenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEmployeeCalendarAddViewPresenter>();
            // The dialog receives a one-element SelectedEmployees array, so only this employee is
            // offered for calendar assignment.
            viewPresenter.ShowDialog(AssignDialogResultCallback, new EmployeeCalendarAddViewParameters {SelectedEmployees = new[]{id} }
                
                );
            if (_modalAssigningViewResult == AssignViewDialogResult.Ok)
            {
                // On Ok only the id is recorded as updated; any other result leaves
                // LastUpdatedRowId as it was.
                LastUpdatedRowId = id;
            }
            return _modalAssigningViewResult;
        }
        

        /// <summary>
        /// Shared between ShowModalAssignCalendarView and AssignDialogResultCallback, in the same
        /// way as the add and edit result fields.
        /// </summary>
        private AssignViewDialogResult _modalAssigningViewResult;
        private void AssignDialogResultCallback(object result)
        {
            _modalAssigningViewResult = (AssignViewDialogResult)result;
        }
        
        
        public override AddViewDialogResult ShowModalAddingView()
        {
            IEmployeeAddViewPresenter employeeAddViewPresenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEmployeeAddViewPresenter>();
            // No parameters are passed to the add dialog.
            employeeAddViewPresenter.ShowDialog(AddDialogResultCallback, null);
            if (_modalAddingViewResult == AddViewDialogResult.Ok)
            {
                // AddedRowId is read from the dialog presenter only on Ok; AddChildNodeAndSelectIt
                // later loads the employee with this id.
                LastAddedRowId = employeeAddViewPresenter.AddedRowId;
            }
            return _modalAddingViewResult;
        }
        
        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// Reloads the employee stored in LastAddedRowId and builds its NodeData before the base
        /// method adds and selects the node. If GetById returns null or throws, the exception lands
        /// in LastException and base.AddChildNodeAndSelectIt is skipped.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            IEmployeeProxyService employeeProxyService = Services.GetService<IServerProxy>().GetService<IEmployeeProxyService>();
            try
            {
                Employee employee = employeeProxyService.GetById(LastAddedRowId);
                NodeData =
                        new TreeNodeData
                        {
                            Caption = employee.UserFriendlyName,
                            ChildNodesCount = 0,
                            Id = employee.ID,
                            ImageKey = DeletedEmployee_IMAGE_KEY,
                            ViewType = typeof(IDeletedEmployeeTreeNodeView)
                        };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exception)
            {
                LastException = exception;
            }
        }

        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            IViewLoader viewLoader = Services.GetService<IViewLoader>();
            // A true result from QueryConfirmation maps to Yes; anything else maps to No.
            bool result = viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.EmployeeDeleteConfirmation, StandardMessageBoxTitles.Confirmation);
            
            return result ? AcceptQueryMessageDialogResult.Yes : AcceptQueryMessageDialogResult.No;
        }

        public override EditViewDialogResult ShowModalEditingView()
        {
            int id = View.GetNodeId();

            // The edit presenter is created with the id as a string and is then given the same id
            // again in EditViewParameters.
            IEmployeeEditViewPresenter employeeEditViewPresenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEmployeeEditViewPresenter>(id.ToString());
            employeeEditViewPresenter.ShowDialog(EditDialogResultCallback, new EditViewParameters { Id = id});
            
            if (_modalEditingViewResult == EditViewDialogResult.Ok)
            {
                LastUpdatedRowId = id;
            }
            return _modalEditingViewResult;
        }

        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        public override void ShowDocumentView()
        {
            int id = View.GetNodeId();

            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // An already open detail presenter for this id is reused; a new one is created only
            // when none exists, keyed by "DeletedEmployee" and the id (a group's key is its id).
            IEmployeeMasterDetailsViewPresenter viewPresenter = viewPresenterManager.GetPresenterInstance<IEmployeeMasterDetailsViewPresenter>("DeletedEmployee" + id)
                                                                 ?? viewPresenterManager.CreatePresenterInstance<IEmployeeMasterDetailsViewPresenter>("DeletedEmployee" + id);

            // The detail presenter is obtained before the employee is fetched. If GetById throws,
            // or returns null so that reading UserFriendlyName throws, the presenter exists but
            // ShowView is never called.
            IEmployeeProxyService employeeProxyService = Services.GetService<IServerProxy>().GetService<IEmployeeProxyService>();
            try
            {
                Employee employee = employeeProxyService.GetById(id);

                // SelectTabLastId together with the id and the employee's name as caption tells
                // the master-details view what to open and how to title it.
                viewPresenter.ShowView(ShowMode.New, new MasterDetailsViewParameters
                                        {
                                            ParametersType = MasterDetailsViewParametersType.SelectTabLastId,
                                            Id = id,
                                            Caption = employee.UserFriendlyName
                                        });
            }
            catch (Exception exception)
            {
                LastException = exception;
            }
        }

        /// <summary>
        /// Never contacts the datasource and always reports Ok, because this node has no children.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            return GetDataFromDatasourceResult.Ok;
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }


        /// <summary>
        /// Hides the base View with the specific view type. The getter casts base.View, so it
        /// throws InvalidCastException if a view of another type was stored through the base
        /// property.
        /// </summary>
        public new IDeletedEmployeeTreeNodeView View
        {
            get
            {
                return (IDeletedEmployeeTreeNodeView)base.View;
            }
            set
            {
                base.View = value;
            }
        }

        public TreeNodeData GetNodeData()
        {
            // The current state's update runs first, so the NodeData returned is whatever that
            // update leaves in place.
            CurrentState.UpdateViewFromDatasource();
            
            return NodeData;
        }

        public override short SystemObjectCode
        {
            get
            {
                return 1024;
            }
        }


        /// <summary>
        /// Forwards the event to the current state. If CurrentState is not an
        /// IDeletedEmployeeTreeNodeViewState, the as cast yields null and the call throws
        /// NullReferenceException. If it is one but does not implement
        /// IDeletedEmployeeTreeNodeViewEvents, the explicit cast throws InvalidCastException.
        /// </summary>
        public void OnAssignCalendarToEmployee()
        {
            ((IDeletedEmployeeTreeNodeViewEvents) (CurrentState as IDeletedEmployeeTreeNodeViewState)).OnAssignCalendarToEmployee();
        }
    }
}
