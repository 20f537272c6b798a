/*
 * Shows the administration tree, whose only root is the operators node. The creator callback
 * builds the three node presenters the tree can hold: the operators root, operator and role.
 * Loading asks the root node presenter for its node data and keeps it in a field. Filling clears
 * the view and adds that node as the single root, so loading must succeed before the view is
 * filled. Load errors are stored in LastException and reported as an Error result instead of being
 * thrown.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Common;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Daldefen.Application.Views.TreeView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Daldefen.Application.Presenters.TreeView
{
    /// <summary>
    /// The administration tree: the operators root with its operators and their roles.
    /// </summary>
    public class AdministrationTreeViewPresenter : TreeViewPresenter<IAdministrationTreeView>, IAdministrationTreeViewPresenter
    {
        /// <summary>
        /// Set by GetDataFromDatasource and read by FillView; it stays null until a load succeeds.
        /// </summary>
        private TreeNodeData _operatorsTreeNodeData;

        public AdministrationTreeViewPresenter(IServiceProvider services, IBaseTreeNodeViewPresenter[] nodePresenters, string viewRunParameters)
            : base(services, nodePresenters, viewRunParameters)
        {
        }

        public static IAdministrationTreeViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            // Each node presenter is registered under its own key; the tree view presenter gets
            // them all at construction.
            IBaseTreeNodeViewPresenter[] nodePresenters =
            {
                new RootOperatorsTreeNodeViewPresenter(services, "RootOperators"),
                new OperatorTreeNodeViewPresenter(services, "OperatorTreeNode"),
                new RoleTreeNodeViewPresenter(services, "RoleTreeNode")
            };
            return new AdministrationTreeViewPresenter(services, nodePresenters, viewRunParameters);
        }

        /// <summary>
        /// The tree shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override GetDataFromDatasourceResult GetDataFromDatasource()
        {
            try
            {
                // Only the root's data is fetched here, through the registered root operators node
                // presenter.
                _operatorsTreeNodeData = GetTreeNodeViewPresenter<IRootOperatorsTreeNodeViewPresenter>().GetNodeData();
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                // The exception is kept for the caller rather than rethrown, and the field keeps
                // its earlier value.
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override void FillView()
        {
            // Clearing first keeps a second fill from adding the root twice.
            View.RemoveAllNodes();
            View.AddRootNodes(new[] { _operatorsTreeNodeData });
        }
    }
}
