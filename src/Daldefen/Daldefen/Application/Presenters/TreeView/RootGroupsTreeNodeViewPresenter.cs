/*
 * Presenter for the root "groups" node of the tree view. It describes the root node itself and
 * builds its child nodes: a special all-employees node, a deleted-employees node when the work
 * mode and a system parameter allow it, and the current operator's groups. It adds a group through
 * a modal dialog. The dialog's callback stores the result in a field, which the presenter reads
 * once the dialog returns, and AddChildNodeAndSelectIt then loads the saved group by
 * LastAddedRowId. It also opens the groups master-details document view and a calendar-assignment
 * dialog for the selected group's employees.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Daldefen.Application.Presenters.StandardView;
using Dratara.Daldefen.Application.Presenters.TreeView.Properties;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Application.Views.TreeView;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Daldefen.Domain;
using Dratara.Daldefen.Domain.Enumerations;
using Dratara.Daldefen.Domain.Enumerations.WorkMode;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Localization;
using Dratara.Daldefen.Domain.MainModule.Entities;

namespace Dratara.Daldefen.Application.Presenters.TreeView
{
	public class RootGroupsTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootGroupsTreeNodeView>, IRootGroupsTreeNodeViewPresenter, IRootGroupsTreeNodeViewEvents
	{
		/// <summary>
		/// Built once in the constructor with one image per key constant; GetUsedNodeImages hands
		/// out this same array on every call.
		/// </summary>
		private readonly TreeNodeImage[] _usedNodeImages;
		/// <summary>
		/// Written only by AddDialogResultCallback and read by ShowModalAddingView; it is never
		/// reset between dialogs.
		/// </summary>
		private AddViewDialogResult _modalAddingViewResult;
		/// <summary>
		/// Written only by AssignDialogResultCallback when the calendar dialog reports its result.
		/// </summary>
		private AssignViewDialogResult _modalAssigningViewResult;

		private const string GROUP_FOLDER_IMAGE_KEY = "GroupFolder";
		private const string GROUP_IMAGE_KEY = "Group";

		/// <summary>
		/// Initializes a new instance of the <see cref="RootGroupsTreeNodeViewPresenter"/> class.
		/// </summary>
		public RootGroupsTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewParameters)
			: base(services, viewParameters)
		{
			_usedNodeImages = new[]
			{
				new TreeNodeImage { Image = Resources.group_folder_16x16, Key = GROUP_FOLDER_IMAGE_KEY },
				new TreeNodeImage { Image = Resources.group_16x16, Key = GROUP_IMAGE_KEY }
			};
		}

		#region RootTreeNodeViewPresenter override

		public new IRootGroupsTreeNodeView View
		{
			get { return (IRootGroupsTreeNodeView)base.View; }
			set { base.View = value; }
		}

		public TreeNodeData GetNodeData()
		{
			// aby dane o dostępności poszczególnych akcji były prawidłowe
			// uaktualniamy stan - wykona to odpowiednia metoda
			CurrentState.UpdateViewFromDatasource();

			return NodeData;
		}



		/// <summary>
		/// Gets the system object code.
		/// </summary>
		public override short SystemObjectCode => 1025;

		/// <summary>
		/// Gets the node data from datasource.
		/// </summary>
		public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
		{
			try
			{
				// ChildNodesCount is fixed at 1 rather than counted, so no groups are queried
				// here; the real children come from GetChildNodesDataFromDatasource.
				NodeData = new TreeNodeData()
				{
					Caption = SystemObjectsNamesLocalization.GroupPlural,
					ChildNodesCount = 1,
					Id = null,
					ImageKey = GROUP_FOLDER_IMAGE_KEY,
					ViewType = typeof (IRootGroupsTreeNodeView)
				};

				return GetDataFromDatasourceResult.Success;
			}
			catch (Exception ex)
			{
				// Errors are kept in LastException and reported through the Failed result instead
				// of being rethrown; GetChildNodesDataFromDatasource does the same.
				LastException = ex;
				return GetDataFromDatasourceResult.Failed;
			}
		}

		public void OnAssignCalendarToGroupCommand()
		{
			// The command runs outside the node states: like theirs, it takes the tree's last message away.
			View.ParentTreeView.HideInfo();
			IEmployeeProxyService service = Services.GetService<IServerProxy>().GetService<IEmployeeProxyService>();

			// The selected tree node is taken as the group. The IDs of its employees become the
			// dialog's preselection, so a group with no employees gives an empty array.
			int groupId = View.ParentTreeView.SelectedNode.GetNodeId();

			IList<Employee> employees = service.GetByGroupId(groupId);
			DialogResultCallback callback = AssignDialogResultCallback;

			IEmployeeCalendarAddViewPresenter presenter = Services.GetService<IViewPresenterManager>()
				.CreatePresenterInstance<IEmployeeCalendarAddViewPresenter>();
			presenter.ShowDialog(callback,
				new EmployeeCalendarAddViewParameters()
				{
					SelectedEmployees = employees.Select(e => e.ID).ToArray()
				}, null);
		}

		private void AssignDialogResultCallback(object result)
		{
			_modalAssigningViewResult = (AssignViewDialogResult)result;
		}


		/// <summary>
		/// Shows the modal adding view.
		/// </summary>
		public override AddViewDialogResult ShowModalAddingView()
		{
			IGroupAddViewPresenter presenter = Services.GetService<IViewPresenterManager>()
				.CreatePresenterInstance<IGroupAddViewPresenter>();

			// The result field is read right after ShowDialog, so this relies on the callback
			// having run by then; otherwise the result left by an earlier dialog would be
			// returned.
			presenter.ShowDialog(AddDialogResultCallback, null, null);

			if (_modalAddingViewResult == AddViewDialogResult.Saved)
			{
				// LastAddedRowId changes only on Saved, and AddChildNodeAndSelectIt later uses it
				// to fetch the new group.
				LastAddedRowId = presenter.AddedRowId;
			}
			return _modalAddingViewResult;
		}

		private void AddDialogResultCallback(object result)
		{
			_modalAddingViewResult = (AddViewDialogResult)result;
		}

		/// <summary>
		/// Adds the child node and select it.
		/// </summary>
		public override void AddChildNodeAndSelectIt()
		{
			IGroupProxyService groupService = Services.GetService<IServerProxy>().GetService<IGroupProxyService>();

			try
			{
				// The new group is reloaded by id and shaped exactly like the nodes built in
				// GetChildNodesDataFromDatasource. For example, a group named Sales with 3
				// employees that is not IsInBuild gets the caption "Sales (3)"; when IsInBuild is
				// set, DisplayName is used instead of Name.
				Group group = groupService.GetListItemById(LastAddedRowId);

				NodeData = new TreeNodeData
				{
					Caption = "{0} ({1})".FormatWith(
						group.IsInBuild ? group.DisplayName : group.Name,
						group.Employees.Count),
					ChildNodesCount = group.Employees.Count,
					Id = group.ID,
					ImageKey = GROUP_IMAGE_KEY,
					Entity = group,
					ViewType = typeof(IGroupTreeNodeView)
				};

				// NodeData is replaced with the new child's data before the base call. If loading
				// the group throws, the base call is skipped and the error goes to LastException.
				base.AddChildNodeAndSelectIt();
			}
			catch (Exception ex)
			{
				LastException = ex;
			}
		}

		/// <summary>
		/// Shows the document view.
		/// </summary>
		public override void ShowDocumentView()
		{
			var viewPresenterManager = Services.GetService<IViewPresenterManager>();

			// An existing presenter instance is reused, and a new one is created only when
			// GetPresenterInstance returns null.
			IGroupMasterDetailsViewPresenter viewPresenter = viewPresenterManager.GetPresenterInstance<IGroupMasterDetailsViewPresenter>();

			if (viewPresenter == null)
			{
				viewPresenter = viewPresenterManager.CreatePresenterInstance<IGroupMasterDetailsViewPresenter>();
			}

			var parameters = new MasterDetailsViewParameters()
			{
				Caption = SystemObjectsNamesLocalization.GroupPlural,
				ParametersType = Dratara.Application.Presenters.StandardView.Core.MasterDetailsViewParametersType.SubordinatedData
			};

			viewPresenter.ShowView(ShowMode.Default, parameters, null);
		}

		/// <summary>
		/// pobiera dalsze dane węzła. Ale nie jako dane dla MasterView, tylko jako właściwe mu jako TreeNode
		/// </summary>
		public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
		{
			IServerProxy prox = Services.GetService<IServerProxy>();
			IEmployeeProxyService employeeProxyService = prox.GetService<IEmployeeProxyService>();
			IGroupProxyService groupService = prox.GetService<IGroupProxyService>();

			try
			{
				// Two lists are fetched for the current operator. Only groups whose ID also
				// appears in the plain assigned list and that have at least one employee are kept.
				var allGroup = groupService.GetAllAssignedToSpecifiedOperatorWithAdditionals(CurrentOperator.ID);
				var allAssignedGroupToOperator = groupService.GetAllAssignedToSpecifiedOperator(CurrentOperator.ID);

				var assignedGroupIds = new HashSet<int>(
					allAssignedGroupToOperator.Select(g => g.ID));

				List<Group> groups = allGroup
					.Where(group => group.Employees.Count > 0)
					.Where(group => assignedGroupIds.Contains(group.ID) && group.Employees.Count > 0)
					.ToList();

				// Comparer<string>.Default compares names by the current culture, and a null Name
				// sorts first.
				groups.Sort((x, y) => Comparer<string>.Default.Compare(x.Name, y.Name));

				List<TreeNodeData> childNodesData = groups.ConvertAll(group => new TreeNodeData
				{
					Caption = "{0} ({1})".FormatWith(
						group.IsInBuild ? group.DisplayName : group.Name,
						group.Employees.Count),
					ChildNodesCount = group.Employees.Count,
					Id = group.ID,
					ImageKey = GROUP_IMAGE_KEY,
					Entity = group,
					ViewType = typeof (IGroupTreeNodeView)
				});

				// The all-employees count comes from a separate query using the session token, not
				// from summing the group counts.
				int allEmployeesCount = employeeProxyService
					.GetAll(CurrentSessionToken, CurrentOperator.ID)
					.Count;

				var allEmployeesNode = CreateAllEmployeesNode(allEmployeesCount);
				// Both special nodes are inserted at index 0, so a deleted-employees node ends up
				// before the all-employees node. With groups B and A, the final order is deleted,
				// all, A, B.
				childNodesData.Insert(0, allEmployeesNode);

				if (GetWorkMode() == DaldefenMasterWorkModeTypes.Worktime ||
				    GetWorkMode() == DaldefenMasterWorkModeTypes.Hoteling)
				{
					if (IsEmployeeDeletedWillBeVisible() == DeletedEmployeeVisibilityModeTypes.Visible)
					{
						var nodeData = CreateDeletedEmployeesNode();
						childNodesData.Insert(0, nodeData);
					}
				}

				ChildNodesData = childNodesData.ToArray();

				return GetDataFromDatasourceResult.Success;
			}
			catch (Exception ex)
			{
				LastException = ex;
				return GetDataFromDatasourceResult.Failed;
			}
		}

		private DaldefenMasterWorkModeTypes GetWorkMode()
		{
			ISystemParametersService systemParametersService = Services.GetService<IServerProxy>().GetService<ISystemParametersService>();
			SystemParameter workMode = systemParametersService.GetByName(SystemParameters.RCPMASTER_APP_WORK_MODE);
			// A missing parameter gives None, and None is also passed to the conversion as its
			// fallback value.
			return workMode == null
				? DaldefenMasterWorkModeTypes.None
				: ConversionHelper.ToEnumValue<DaldefenMasterWorkModeTypes>(workMode.Value, DaldefenMasterWorkModeTypes.None);
		}

		private TreeNodeData CreateAllEmployeesNode(int employeesCount)
		{
			return new TreeNodeData
			{
				Caption = "{0} ({1})".FormatWith(
					TreeViewCommonElemetnsLocalization.AllEmployeesGroupTreeNodeCaption,
					employeesCount),
				ChildNodesCount = employeesCount,
				Id = 0,
				ImageKey = GROUP_IMAGE_KEY,
				ViewType = typeof (IAllEmployeesGroupTreeNodeView)
			};
		}

		private TreeNodeData CreateDeletedEmployeesNode()
		{
			// The count is fetched from the server each time the node is built.
			int deletedEmployeesCount = Services.GetService<IServerProxy>().GetService<IEmployeeProxyService>()
				                            .GetAllDeletedListItems(CurrentOperator.ID).Count;

			return new TreeNodeData
			{
				Caption = "{0} ({1})".FormatWith("Pracownicy nieaktywni",
					deletedEmployeesCount),
				ChildNodesCount = deletedEmployeesCount,
				Id = 0,
				ImageKey = GROUP_IMAGE_KEY,
				ViewType = typeof (IDeletedEmployeesGroupTreeNodeView)
			};
		}

		private DeletedEmployeeVisibilityModeTypes IsEmployeeDeletedWillBeVisible()
		{
			ISystemParametersService _systemParametersService = Services.GetService<IServerProxy>().GetService<ISystemParametersService>();
			SystemParameter deletedEmployessValue = _systemParametersService.GetByName(SystemParameters.DELETED_EMPLOYEE_VISIBILITY_MODE);

			// A missing parameter counts as Visible. A present value must equal the enum name
			// "Visible" exactly, so for example "visible" gives InVisible.
			if (deletedEmployessValue != null)
			{
				if (!deletedEmployessValue.Value.Equals(DeletedEmployeeVisibilityModeTypes.Visible.ToString()))
					return DeletedEmployeeVisibilityModeTypes.InVisible;
				else
					return DeletedEmployeeVisibilityModeTypes.Visible;
			}

			return DeletedEmployeeVisibilityModeTypes.Visible;
		}

		public override TreeNodeImage[] GetUsedNodeImages()
		{
			return _usedNodeImages;
		}

		#endregion
	}
}
