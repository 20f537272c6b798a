/*
 * Shows the root operators node of a tree: its own node carries the total operator count, and its
 * children are built from all operator tree list items. Loading, adding a child and loading
 * children call the operator proxy and store exceptions in LastException instead of throwing.
 * Update reacts to an observable Adding event by feeding the key into the same add-child path used
 * after the add dialog. All three image key constants hold the same value, so both image entries
 * register under one key.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Services.Images;
using Dratara.Application.Services.ObservableManagerService;
using Dratara.Application.Views.TreeView.Common;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Security.Entities;
using Dratara.Domain.Security.Enumerations;
using Dratara.Domain.Security.Localization;
using Dratara.Infrastructure.Utils.Extensions;

#endregion

namespace Dratara.Application.Presenters.TreeView.Common
{
    public class RootOperatorsTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootOperatorsTreeNodeView>, IRootOperatorsTreeNodeViewPresenter
    {
        #region Constructors And Destructor

        public RootOperatorsTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {
            // Both entries use the same operator image and, through equal constants, the same key.
            _usedNodeImages = new[]
            {
                new TreeNodeImage {Image = GetSystemImageService().GetRasterSystemObjectImage(CommonSystemObjectCodes.Operator), Key = OPERATOR_FOLDER_IMAGE_KEY},
                new TreeNodeImage
                {
                    Image = GetSystemImageService().GetRasterSystemObjectImage(CommonSystemObjectCodes.Operator), 
                    Key = OPERATOR_IMAGE_KEY
                }
            };
        }

        #endregion

        #region Instance Methods

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var proxy = Services.GetService<IServerProxy>().GetService<IOperatorProxyService>();

            try
            {
                // The root has no id of its own; its child count comes from the proxy's total
                // operator count.
                NodeData = new TreeNodeData
                {
                    Caption = SecurityObjectsNamesLocalization.OperatorPlural, 
                    ChildNodesCount = proxy.Count(), 
                    Id = null,
                    ImageKey = OPERATOR_IMAGE_KEY, 
                    ViewType = typeof(IRootOperatorsTreeNodeView)
                };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;

                return GetDataFromDatasourceResult.Fail;
            }
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            var presenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IOperatorAddViewPresenter>();

            // The callback sets _modalAddingViewResult, which is read right after ShowDialog
            // returns.
            presenter.ShowDialog(AddDialogResultCallback);

            if (_modalAddingViewResult == AddViewDialogResult.Ok)
            {
                LastAddedRowId = presenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        public override void AddChildNodeAndSelectIt()
        {
            var proxy = Services.GetService<IServerProxy>().GetService<IOperatorProxyService>();

            try
            {
                // The new operator is loaded as a tree list item so its own child count is known.
                var op = proxy.GetTreeListItemById(LastAddedRowId);

                // The caption here is the bare name, while GetChildNodesDataFromDatasource
                // prefixes the id. A ChildrenCount of 3 picks the folder key and 0 picks the plain
                // key; both hold "operator".
                NodeData = new TreeNodeData
                {
                    Caption = op.Name,
                    ChildNodesCount = op.ChildrenCount,
                    Id = op.ID,
                    ImageKey = op.ChildrenCount > 0 ? OPERATOR_FOLDER_IMAGE_KEY : OPERATOR_IMAGE_KEY,
                    ViewType = typeof(IOperatorTreeNodeView)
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
            var viewManager = Services.GetService<IViewPresenterManager>();

            // Looked up without an id, so one operators master-details view is shared and reused.
            var masterDetailsPresenter = viewManager.GetPresenterInstance<IOperatorMasterDetailsViewPresenter>() ??
                                         viewManager.CreatePresenterInstance<IOperatorMasterDetailsViewPresenter>();

            // Not wrapped in try, so errors from ShowView reach the caller instead of
            // LastException.
            masterDetailsPresenter.ShowView(ShowMode.ModelessDialog,
                new MasterDetailsViewParameters
                {
                    ParametersType = MasterDetailsViewParametersType.AllRecords, 
                    Caption = SecurityObjectsNamesLocalization.OperatorPlural
                });
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var proxy = Services.GetService<IServerProxy>().GetService<IOperatorProxyService>();

            try
            {
                // Copied into a List so ConvertAll can map each operator to a node.
                var dataFromDatasource = new List<Operator>(proxy.GetAllTreeListItems());

                ChildNodesData = dataFromDatasource.ConvertAll(op => new TreeNodeData
                {
                    Caption = op.Name.PrefixWith(op.ID),
                    ChildNodesCount = op.ChildrenCount,
                    Id = op.ID,
                    ImageKey = op.ChildrenCount > 0 ? OPERATOR_FOLDER_IMAGE_KEY : OPERATOR_IMAGE_KEY,
                    ViewType = typeof(IOperatorTreeNodeView)
                }).ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;

                return GetDataFromDatasourceResult.Fail;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        public override void Update(int key, ObservableEventType observableEventType)
        {
            switch (observableEventType)
            {
                case ObservableEventType.Adding:
                    // LastAddedRowId must be set first because AddChildNodeAndSelectIt reads it to
                    // load the new operator.
                    LastAddedRowId = key;
                    AddChildNodeAndSelectIt();
                    break;
            }
        }

        #endregion

        #region Instance Properties

        public new IRootOperatorsTreeNodeView View
        {
            get => (IRootOperatorsTreeNodeView)base.View;
            set => base.View = value;
        }

        #endregion

        #region Instance Fields

        /// <summary>
        /// Declared protected so subclasses can reuse the same keys.
        /// </summary>
        protected const string OPERATOR_FOLDER_IMAGE_KEY = "operator";

        protected const string OPERATOR_IMAGE_KEY = "operator";

        protected const string OPERATOR_ASSIGNED_IMAGE_KEY = "operator";

        private readonly TreeNodeImage[] _usedNodeImages;

        private AddViewDialogResult _modalAddingViewResult;

        #endregion

        public TreeNodeData GetNodeData()
        {
            // Refreshes through the current state so the returned NodeData reflects the latest
            // operator count.
            CurrentState.UpdateViewFromDatasource();

            return NodeData;
        }

        public override short SystemObjectCode => (short)CommonSystemObjectCodes.Operator;
    }
}
