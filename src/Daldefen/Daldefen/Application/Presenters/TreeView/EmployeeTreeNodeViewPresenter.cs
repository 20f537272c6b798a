/*
 * Presents one employee as a leaf node in a tree view and connects the node view to the server's
 * employee proxy service. Each data operation reads the node id from the view, loads the employee
 * through the proxy, and then fills NodeData, deletes the record, or opens an add, edit or
 * document view. Outcomes come back as result enums, and exceptions caught inside the try blocks
 * are stored in LastException rather than rethrown. Modal dialogs report through private callbacks
 * that write result fields, which are read right after ShowDialog returns. Ids of the last added,
 * updated and deleted rows go into base properties for the caller to use.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Daldefen.Application.Presenters.StandardView;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Application.Views.TreeView;
using Dratara.Daldefen.Domain.Entities;
using System;
using System.Drawing;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Daldefen.Application.Presenters.TreeView
{
    public class EmployeeTreeNodeViewPresenter : TreeNodeViewPresenter<IEmployeeTreeNodeView>, IEmployeeTreeNodeViewPresenter, IEmployeeTreeNodeViewEvents
    {
        #region Properties
        /// <summary>
        /// Hides the base View behind the employee-specific interface. The getter casts base.View,
        /// so the assigned view must implement IEmployeeTreeNodeView.
        /// </summary>
        public new IEmployeeTreeNodeView View
        {
            get { return (IEmployeeTreeNodeView)base.View; }
            set { base.View = value; }
        }
        #endregion

        #region Fields
        /// <summary>
        /// The same key is given to the node image list and to every TreeNodeData built here, which
        /// is how an employee node gets the person icon.
        /// </summary>
        private const string EMPLOYEE_IMAGE_KEY = "Employee";
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written by the add and edit dialog callbacks while ShowDialog runs, and read by the
        /// matching Show method once ShowDialog returns.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        private EditViewDialogResult _modalEditingViewResult;
        #endregion

        #region Constructors
        public EmployeeTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Built once per presenter; GetUsedNodeImages hands back this same array on every
            // call.
            _usedNodeImages = new[] 
            { 
                new TreeNodeImage { Image = Properties.Resources.person_16x16, Key = EMPLOYEE_IMAGE_KEY } 
            };
        }
        #endregion

        #region Methods
        #region IEmployeeTreeNodeViewPresenter members
        /// <summary>
        /// A found employee gives OK and a childless node captioned with its friendly name. A null
        /// lookup gives NotFound and leaves NodeData as it was. An exception inside the try,
        /// including one from GetNodeId, is stored and gives Error. The proxy lookup sits before
        /// the try, so a failure there reaches the caller.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IEmployeeProxyService proxy = Services.GetService<IServerProxy>().GetService<IEmployeeProxyService>();
            try
            {
                Int32 id = View.GetNodeId();
                Employee employee = proxy.GetById(id);
                if (employee != null)
                {
                    // ChildNodesCount 0 marks the node as a leaf, which matches
                    // GetChildNodesDataFromDatasource loading nothing.
                    NodeData = new TreeNodeData
                    {
                        Caption = employee.UserFriendlyName,
                        ChildNodesCount = 0,
                        Id = employee.ID,
                        ImageKey = EMPLOYEE_IMAGE_KEY,
                        ViewType = typeof(IEmployeeTreeNodeView)
                    };
                    return GetDataFromDatasourceResult.OK;
                }
                else
                { 
                    return GetDataFromDatasourceResult.NotFound;
                }
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }
        /// <summary>
        /// Deletes the node's employee, passing false as the last Delete argument. Concurrency,
        /// transaction and unlink exceptions each map to their own result value. The general
        /// Exception handler comes last so the specific handlers are reached first.
        /// LastDeletedRowId is set only after Delete returns.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            IEmployeeProxyService proxy = Services.GetService<IServerProxy>().GetService<IEmployeeProxyService>();
            try
            {
                Int32 id = View.GetNodeId();
                Employee employee = proxy.GetById(id);
                if (employee != null)
                {
                    // Stamped before Delete so the entity handed to the proxy carries the operator
                    // performing the deletion.
                    employee.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    proxy.Delete(employee, DeleteWithAutoUnlink, false);
                    LastDeletedRowId = id;
                    return DeleteSelectedRowDataFromDatasourceResult.OK;
                }
                return DeleteSelectedRowDataFromDatasourceResult.NotFound;
            }
            catch (OptimisticConcurrencyException exOptimistic)
            {
                LastException = exOptimistic;
                return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrency;
            }
            catch (DatabaseDeleteTransactionException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.DeleteTransaction;
            }
            catch (UnlinkRelatedObjectsException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.UnlinkRelatedObjectsException;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.Error;
            }
        }
        /// <summary>
        /// Follows the same flow as DeleteNodeDataFromDatasource, but passes true as the final
        /// Delete argument and maps every exception to Error.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            IEmployeeProxyService proxy = Services.GetService<IServerProxy>().GetService<IEmployeeProxyService>();
            try
            {
                Int32 id = View.GetNodeId();
                Employee employee = proxy.GetById(id);
                if (employee != null)
                {
                    employee.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    proxy.Delete(employee, DeleteWithAutoUnlink, true);
                    LastDeletedRowId = id;
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.OK;
                }
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.NotFound;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Error;
            }
        }
        /// <summary>
        /// Creates a fresh add presenter and opens its dialog. The result is read from the field
        /// set by AddDialogResultCallback, so the callback must have run before ShowDialog returns.
        /// On OK, the new row's id becomes LastAddedRowId, which AddChildNodeAndSelectIt then
        /// loads.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            IEmployeeAddViewPresenter presenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEmployeeAddViewPresenter>(null);
            presenter.ShowDialog(AddDialogResultCallback, null, null);
            if (_modalAddingViewResult == AddViewDialogResult.OK)
            {
                LastAddedRowId = presenter.AddedRowId;
            }
            return _modalAddingViewResult;
        }
        private void AddDialogResultCallback(Object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }
        /// <summary>
        /// Builds node data for the employee stored in LastAddedRowId and lets the base insert and
        /// select it. Any exception is stored in LastException, and the base call is then skipped.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            IEmployeeProxyService proxy = Services.GetService<IServerProxy>().GetService<IEmployeeProxyService>();
            try
            {
                Employee employee = proxy.GetById(LastAddedRowId);
                NodeData = new TreeNodeData
                {
                    Caption = employee.UserFriendlyName,
                    ChildNodesCount = 0,
                    Id = employee.ID,
                    ImageKey = EMPLOYEE_IMAGE_KEY,
                    ViewType = typeof(IEmployeeTreeNodeView)
                };
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }
        /// <summary>
        /// A confirmed prompt maps to OK; any other answer maps to Cancel.
        /// </summary>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            if (Services.GetService<IViewLoader>().QueryConfirmation(DeleteObjectConfirmMessagesLocalization.EmployeeDeleteConfirmation, StandardMessageBoxTitles.Confirmation))
            {
                return AcceptQueryMessageDialogResult.OK;
            }
            return AcceptQueryMessageDialogResult.Cancel;
        }
        /// <summary>
        /// Keys the edit presenter by the id string (id 7 gives "7") and passes the same id in
        /// EditViewParameters. On OK, the id is recorded as LastUpdatedRowId. As with adding, the
        /// callback must set the result before ShowDialog returns.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            Int32 id = View.GetNodeId();
            IEmployeeEditViewPresenter presenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEmployeeEditViewPresenter>(id.ToString());
            presenter.ShowDialog(EditDialogResultCallback, new EditViewParameters { Id = id }, null);
            if (_modalEditingViewResult == EditViewDialogResult.OK)
            {
                LastUpdatedRowId = id;
            }
            return _modalEditingViewResult;
        }
        private void EditDialogResultCallback(Object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        public override OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView()
        {
            throw new NotImplementedException();
        }
        public override void ShowDocumentView()
        {
            Int32 id = View.GetNodeId();

            // find an opened document view
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // Reuses a presenter already registered under "Employee" plus the id (id 42 gives
            // "Employee42"), or creates one with that key, so opening the same node again can find
            // the earlier document.
            IEmployeeMasterDetailsViewPresenter presenter =
                viewPresenterManager.GetPresenterInstance<IEmployeeMasterDetailsViewPresenter>("Employee" + id) ??
                viewPresenterManager.CreatePresenterInstance<IEmployeeMasterDetailsViewPresenter>("Employee" + id);
            IEmployeeProxyService proxy = Services.GetService<IServerProxy>().GetService<IEmployeeProxyService>();
            try
            {
                // The employee is loaded only to get the caption. If that load throws, the
                // exception is stored and ShowView is never reached.
                Employee employee = proxy.GetById(id);
                presenter.ShowView(ShowMode.Content, new MasterDetailsViewParameters
                {
                    ParametersType = MasterDetailsViewParametersType.OpenSelectedRowWithCaption,
                    Id = id,
                    Caption = employee.UserFriendlyName
                }, null);
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }
        /// <summary>
        /// Employee nodes are leaves, so there is nothing to load and the result is always OK.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            return GetDataFromDatasourceResult.OK;
        }
        public override TreeNodeImage[] GetUsedNodeImages() { return _usedNodeImages; }
        #endregion

        #region IEmployeeTreeNodeViewEvents members
        /// <summary>
        /// Lets the view pull fresh data. The current state refreshes from the data source first,
        /// and then NodeData is returned as that refresh left it.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }
        #endregion
        #endregion

        #region ISystemObject Members
        public override Int16 SystemObjectCode
        {
            get { return 1024; }
        }
        #endregion
    }
}
