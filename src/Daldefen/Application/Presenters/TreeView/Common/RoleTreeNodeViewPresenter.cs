/*
 * Shows one role as a leaf node in a tree view, loading its caption through the role proxy service
 * and turning data-source outcomes into result enums instead of letting exceptions escape. Each
 * operation reads the node id from the view, calls the proxy and stores any caught exception in
 * LastException for the caller to inspect. Loading the node caches the role in _role, and the
 * deletable and editable checks read that cache, so they reflect the last successful load. Add and
 * edit dialogs report their outcome through callbacks that set fields, which are read right after
 * ShowDialog returns.
 */
#region Using Directives

using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.TreeView.Common;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Security.Entities;
using Dratara.Domain.Security.Enumerations;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Utils.Extensions;

#endregion

namespace Dratara.Application.Presenters.TreeView.Common
{
    /// <summary>
    /// Tree node presenter for a single role, bound to an IRoleTreeNodeView.
    /// </summary>
    public class RoleTreeNodeViewPresenter : TreeNodeViewPresenter<IRoleTreeNodeView>, IRoleTreeNodeViewPresenter
    {
        #region Constructors And Destructor

        public RoleTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {
            // Built once per presenter; the single entry is what GetUsedNodeImages returns, and
            // its key must match the ImageKey put into every TreeNodeData below.
            _usedNodeImages = new[]
            {
                new TreeNodeImage
                {
                    Image = GetSystemImageService().GetRasterSystemObjectImage(CommonSystemObjectCodes.Role), 
                    Key = ROLE_IMAGE_KEY
                }
            };
        }

        #endregion

        #region Instance Methods

        public override bool IsSelectedDeletableNode()
        {
            // Adds one rule to the base check: a role marked IsInBuild is never deletable, judged
            // from the role cached by the last GetNodeDataFromDatasource call.
            return base.IsSelectedDeletableNode() && !_role.IsInBuild;
        }

        public override bool IsSelectedEditableNode()
        {
            // Same IsInBuild restriction as deletion, applied to editing.
            return base.IsSelectedEditableNode() && !_role.IsInBuild;
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var proxy = Services.GetService<IServerProxy>().GetService<IRoleProxyService>();

            try
            {
                var id = View.GetNodeId();

                // The list-item form of the role is enough for display and is also cached for the
                // IsInBuild checks above.
                _role = proxy.GetListItemById(id);

                if (_role != null)
                {
                    // Roles are leaves here (ChildNodesCount 0), and the caption is the display
                    // name prefixed with the role id.
                    NodeData = new TreeNodeData
                    {
                        Caption = _role.DisplayName.PrefixWith(_role.ID),
                        ChildNodesCount = 0,
                        Id = _role.ID,
                        ImageKey = ROLE_IMAGE_KEY,
                        ViewType = typeof(IRoleTreeNodeView)
                    };

                    return GetDataFromDatasourceResult.Success;
                }

                // A null lookup leaves NodeData as it was and reports RecordNotFound rather than
                // failing.
                return GetDataFromDatasourceResult.RecordNotFound;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Fail;
            }
        }

        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            var proxy = Services.GetService<IServerProxy>().GetService<IRoleProxyService>();

            try
            {
                var id = View.GetNodeId();

                // Deletion loads the full entity with GetById, not the list item, because it is
                // stamped and passed to Delete.
                var role = proxy.GetById(id);

                if (role != null)
                {
                    // The current operator is recorded as the last updater before the delete is
                    // sent.
                    role.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    
                    proxy.Delete(role, DeleteWithAutoUnlink);
                    
                    // Set only after Delete returns, so a failed delete never changes
                    // LastDeletedRowId.
                    LastDeletedRowId = id;
                    
                    return DeleteSelectedRowDataFromDatasourceResult.Success;
                }
                
                return DeleteSelectedRowDataFromDatasourceResult.RecordNotFound;
            }
            catch (OptimisticConcurrencyException ex)
            {
                // Each known failure type maps to its own result so the caller can tell a
                // concurrency conflict, a transaction failure and an unlink failure apart; the
                // general Exception catch has to stay last or it would swallow these.
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrencyException;
            }
            catch (DatabaseDeleteTransactionException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.DatabaseDeleteTransactionException;
            }
            catch (UnlinkRelatedObjectsException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.UnlinkRelatedObjectsException;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.Fail;
            }
        }

        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            var proxy = Services.GetService<IServerProxy>().GetService<IRoleProxyService>();

            try
            {
                var id = View.GetNodeId();

                var role = proxy.GetById(id);

                if (role != null)
                {
                    role.ModificationInfo.UpdatedBy = CurrentOperator.ID;

                    // Differs from DeleteNodeDataFromDatasource only in the extra true argument
                    // and in folding every exception into Fail.
                    proxy.Delete(role, DeleteWithAutoUnlink, true);

                    LastDeletedRowId = id;
                    
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success;
                }
                else
                {
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.RecordNotFound;
                }
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Fail;
            }
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            var presenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IRoleAddViewPresenter>();

            presenter.ShowDialog(AddDialogResultCallback);

            // LastAddedRowId changes only when the dialog reports Ok; a cancelled dialog leaves
            // the previous id.
            if (_modalAddingViewResult == AddViewDialogResult.Ok)
            {
                LastAddedRowId = presenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            // The callback payload must be an AddViewDialogResult, otherwise the cast throws.
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        public override void AddChildNodeAndSelectIt()
        {
            var proxy = Services.GetService<IServerProxy>().GetService<IRoleProxyService>();

            try
            {
                // Unlike GetNodeDataFromDatasource, this caption has no id prefix; a null lookup
                // throws inside the try, so no child node is added and the exception is kept in
                // LastException.
                var role = proxy.GetListItemById(LastAddedRowId);

                NodeData = new TreeNodeData
                {
                    Caption = role.DisplayName,
                    ChildNodesCount = 0,
                    Id = role.ID,
                    ImageKey = ROLE_IMAGE_KEY,
                    ViewType = typeof(IRoleTreeNodeView)
                };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            // The boolean answer of the confirmation box is mapped onto Yes or No.
            var userResponse = Services.GetService<IViewLoader>().QueryConfirmation(RoleCommonElementsLocalization.RoleDeleteConfirmationMessage, StandardMessageBoxTitles.Confirmation);

            if (userResponse)
            {
                return AcceptQueryMessageDialogResult.Yes;
            }

            return AcceptQueryMessageDialogResult.No;
        }

        public override EditViewDialogResult ShowModalEditingView()
        {
            var nodeId = View.GetNodeId();

            // The edit presenter is created with the node id as its run parameter, and the same id
            // is passed again as the dialog's edit parameters.
            var presenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IRoleEditViewPresenter>(nodeId.ToString());

            presenter.ShowDialog(EditDialogResultCallback, new EditViewParameters { Id = nodeId });

            if (_modalEditingViewResult == EditViewDialogResult.Ok)
            {
                LastUpdatedRowId = nodeId;
            }

            return _modalEditingViewResult;
        }

        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        public override void ShowDocumentView()
        {
            var nodeId = View.GetNodeId();

            var viewManager = Services.GetService<IViewPresenterManager>();

            // An open master-details presenter for this role id is reused, so each role gets at
            // most one such view from here.
            var masterDetailsPresenter = viewManager.GetPresenterInstance<IRoleMasterDetailsViewPresenter>(nodeId.ToString()) ??
                                         viewManager.CreatePresenterInstance<IRoleMasterDetailsViewPresenter>(nodeId.ToString());

            var proxy = Services.GetService<IServerProxy>().GetService<IRoleProxyService>();

            try
            {
                // The role is fetched only for the window caption; if this throws, the view is not
                // shown and the exception is recorded.
                var role = proxy.GetListItemById(nodeId);

                masterDetailsPresenter.ShowView(ShowMode.ModelessDialog,
                    new MasterDetailsViewParameters
                    {
                        ParametersType = MasterDetailsViewParametersType.ById,
                        Id = nodeId,
                        Caption = role.DisplayName
                    });
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            // Role nodes have no children, so there is nothing to load.
            return GetDataFromDatasourceResult.Success;
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion

        #region Instance Properties

        public new IRoleTreeNodeView View
        {
            // Hides the base View with the role-specific view type by casting the base value.
            get => (IRoleTreeNodeView)base.View;
            set => base.View = value;
        }

        #endregion

        #region Instance Fields

        private Role _role;

        private readonly TreeNodeImage[] _usedNodeImages;

        private const string ROLE_IMAGE_KEY = "role";
        
        private AddViewDialogResult _modalAddingViewResult;

        private EditViewDialogResult _modalEditingViewResult;

        #endregion

        public TreeNodeData GetNodeData()
        {
            // Refreshes through the current state before returning, so the caller gets freshly
            // loaded NodeData.
            CurrentState.UpdateViewFromDatasource();

            return NodeData;
        }

        public override short SystemObjectCode => (short)CommonSystemObjectCodes.Role;
    }
}
