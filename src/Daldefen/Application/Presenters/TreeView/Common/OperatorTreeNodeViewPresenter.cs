/*
 * Presents one operator node of a tree view, whose child nodes are the roles assigned to that
 * operator. The presenter is also the state machine, the action provider and the command-state
 * holder that each of its states receives. A command therefore arrives through a bound handler and
 * goes to the current state, and that state calls back into the dialog, load and error methods
 * here. Loaded data is kept in NodeData, ChildNodesData and SelectedOperator, while failures are
 * stored in LastException and returned as result codes that the Show and Log methods later turn
 * into messages.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Common.TreeNodes.Node.OperatorTreeNodeView.States;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Services.ObservableManagerService;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Common;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Domain.Security.Entities;
using Dratara.Domain.Security.Enumerations;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils.Extensions;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.TreeView.Common
{
	public class OperatorTreeNodeViewPresenter :
		TreeNodeViewPresenter<IOperatorTreeNodeView>,
		IOperatorTreeNodeViewPresenter,
		IOperatorTreeNodeViewPresenterActions,
		IOperatorTreeNodeViewPresenterCommandStates,
		IOperatorTreeNodeViewPresenterFSM, IOperatorTreeNodeViewEvents
	{
		private const string OPERATOR_IMAGE_KEY = "operator";

		private const string ROLE_SHORTCUT_IMAGE_KEY = "role";

		private const string OPERATOR_ASSIGNED_IMAGE_KEY = "operator";

		/// <summary>
		/// Built once in the constructor and returned unchanged by GetUsedNodeImages; the keys
		/// match the ImageKey strings given to node data, "operator" for operator nodes and "role"
		/// for role children.
		/// </summary>
		private readonly TreeNodeImage[] _usedNodeImages;

		/// <summary>
		/// Dialog results are written by the callbacks passed to ShowDialog and read after
		/// ShowDialog returns. Each keeps its last value between dialogs, and the edit and
		/// password-change dialogs share _modalEditingViewResult through EditDialogResultCallback.
		/// </summary>
		private AddViewDialogResult _modalAddingViewResult;

		private EditViewDialogResult _modalEditingViewResult;

		private AssignViewDialogResult _modalAssignViewResult;

		/// <summary>
		/// Set by GetNodeDataFromDatasource, and null when that lookup finds nothing;
		/// IsSelectedDeletableNode, IsSelectedEditableNode and IsSelectedOperatorInBuild read
		/// IsInBuild from it, so it must be loaded before they run.
		/// </summary>
		protected Operator SelectedOperator;

		public OperatorTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
			: base(services, viewRunParameters)
		{
			// Command states are set before the commands are bound, so the query handlers have a
			// value from the start; the states that the execute handlers reach are only looked up
			// when a command runs.
			this.InitCommandStates();
			this.BindCommands();
			this.CreateStates();
			this._usedNodeImages = new TreeNodeImage[3]
			{
				new TreeNodeImage()
				{
					Image = base.GetSystemImageService().GetRasterSystemObjectImage(CommonSystemObjectCodes.Operator),
					Key = "operator"
				},
				new TreeNodeImage()
				{
					Image = base.GetSystemImageService().GetRasterSystemObjectImage(CommonSystemObjectCodes.Role),
					Key = "role"
				},
				new TreeNodeImage()
				{
					Image = base.GetSystemImageService().GetRasterSystemObjectImage(CommonSystemObjectCodes.Operator),
					Key = "operator"
				}
			};
		}

		private void InitCommandStates()
		{
			// Both commands start Hidden, and the query handlers report these properties as they
			// stand, so the commands stay hidden until something assigns a new CommandState.
			this.AssignRolesCommandState = CommandState.Hidden;
			this.PasswordChangeCommandState = CommandState.Hidden;
		}

		private void BindCommands()
		{
			ICommandManager commandManager = base.Services.GetService<ICommandManager>();
			// Commands are looked up by code; 52 is bound to role assignment and
			// OperatorActivityLogCommands.PasswordChange (27) to password change below.
			ICommand assignRolesCommand = commandManager.GetCommand(52);
			ICommand passwordChangeCommand = commandManager.GetCommand(OperatorActivityLogCommands.PasswordChange);
			// Each command gets an execute handler that forwards to the current state and a query
			// handler that reports the stored CommandState.
			base.CommandTargetBindings.AddBinding(assignRolesCommand, this.AssignCommandExecuteHandler, this.AssignCommandStateQueryHandler);
			base.CommandTargetBindings.AddBinding(passwordChangeCommand, this.PasswordChangeCommandExecuteHandler, this.PasswordChangeCommandStateQueryHandler);
			this.CommandSourceAdapter.AddBinding(assignRolesCommand);
			this.CommandSourceAdapter.AddBinding(passwordChangeCommand);
		}

		/// <summary>
		/// The outcome depends on the current state: the idle state moves to StateAssigningRoles,
		/// while OperatorTreeNodeViewState and the password-changing state throw through
		/// ThrowInvalidOperationException.
		/// </summary>
		private void AssignCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
		{
			(base.CurrentState as IOperatorTreeNodeViewState).OnAssignRolesCommand();
			e.Handled = true;
		}

		private void AssignCommandStateQueryHandler(object sender, CommandStateEventArgs e)
		{
			e.CommandState = this.AssignRolesCommandState;
			e.Handled = true;
		}

		private void PasswordChangeCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
		{
			(base.CurrentState as IOperatorTreeNodeViewState).OnPasswordChangeCommand();
			e.Handled = true;
		}

		private void PasswordChangeCommandStateQueryHandler(object sender, CommandStateEventArgs e)
		{
			e.CommandState = this.PasswordChangeCommandState;
			e.Handled = true;
		}

		private void CreateStates()
		{
			// These are the states the idle state switches to for the two operator commands; each
			// one receives this presenter three times, as state machine, actions and command
			// states.
			this.StateAssigningRoles = this.CreateOperatorAssigningAccessRightsViewState();
			this.StatePasswordChanging = this.CrateOperatorPasswordChangingViewState();
		}

		private ITreeNodeViewState CrateOperatorPasswordChangingViewState()
		{
			return new OperatorTreeNodeViewPasswordChangingState(this, this, this);
		}

		private ITreeNodeViewState CreateOperatorAssigningAccessRightsViewState()
		{
			return new OperatorTreeNodeViewAssigningAccessRightsState(this, this, this);
		}

		protected override ITreeNodeViewState CreateTreeNodeViewIdleState()
		{
			return new OperatorTreeNodeViewIdleState(this, this, this);
		}

		protected override ITreeNodeViewState CreateTreeNodeViewUpdatingNodeViewState()
		{
			return new OperatorTreeNodeViewUpdatingNodeViewState(this, this, this);
		}

		/// <summary>
		/// Adds a build check to the inherited rule: if the base allows deletion but the selected
		/// operator has IsInBuild true, the result is false, and a false from the base always gives
		/// false. Editing follows the same rule below.
		/// </summary>
		public override bool IsSelectedDeletableNode()
		{
			if (base.IsSelectedDeletableNode())
			{
				return !this.SelectedOperator.IsInBuild;
			}
			return false;
		}

		public override bool IsSelectedEditableNode()
		{
			if (base.IsSelectedEditableNode())
			{
				return !this.SelectedOperator.IsInBuild;
			}
			return false;
		}

		/// <summary>
		/// Reads the node ID from the view, loads the operator's tree-list item and fills NodeData
		/// from it; the operator is also kept in SelectedOperator for the IsSelected checks.
		/// </summary>
		public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
		{
			IOperatorProxyService proxy = base.Services.GetService<IServerProxy>().GetService<IOperatorProxyService>();
			try
			{
				int nodeId = this.View.GetNodeId();
				this.SelectedOperator = proxy.GetTreeListItemById(nodeId);
				if (this.SelectedOperator != null)
				{
					// Both branches of the ImageKey condition give "operator", so every operator
					// node gets the same image whatever its child count.
					base.NodeData = new TreeNodeData
					{
						Caption = this.SelectedOperator.Name.PrefixWith(this.SelectedOperator.ID),
						ChildNodesCount = this.SelectedOperator.ChildrenCount,
						Id = this.SelectedOperator.ID,
						ImageKey = ((this.SelectedOperator.ChildrenCount > 0) ? "operator" : "operator"),
						ViewType = typeof(IOperatorTreeNodeView)
					};
					return GetDataFromDatasourceResult.Successful;
				}
				// A missing operator gives EmptyData and leaves SelectedOperator null; any
				// exception, including one from GetNodeId, is stored in LastException and reported
				// as Error.
				return GetDataFromDatasourceResult.EmptyData;
			}
			catch (Exception lastException)
			{
				base.LastException = lastException;
				return GetDataFromDatasourceResult.Error;
			}
		}

		/// <summary>
		/// Reloads the operator by node ID, records the current operator as UpdatedBy and deletes
		/// it with DeleteWithAutoUnlink and false, then stores the ID in LastDeletedRowId. Known
		/// exception types map to their own result codes. The catch for Exception has to stay last,
		/// because C# rejects a general catch placed before a more specific one.
		/// </summary>
		public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
		{
			IOperatorProxyService proxy = base.Services.GetService<IServerProxy>().GetService<IOperatorProxyService>();
			try
			{
				int nodeId = this.View.GetNodeId();
				Operator @operator = proxy.GetById(nodeId);
				if (@operator != null)
				{
					@operator.ModificationInfo.UpdatedBy = base.CurrentOperator.ID;
					proxy.Delete(@operator, base.DeleteWithAutoUnlink, false);
					base.LastDeletedRowId = nodeId;
					return DeleteSelectedRowDataFromDatasourceResult.Successful;
				}
				return DeleteSelectedRowDataFromDatasourceResult.RowDoesNotExist;
			}
			catch (OptimisticConcurrencyException lastException)
			{
				base.LastException = lastException;
				return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrencyException;
			}
			catch (DatabaseDeleteTransactionException lastException2)
			{
				base.LastException = lastException2;
				return DeleteSelectedRowDataFromDatasourceResult.DatabaseTransactionException;
			}
			catch (UnlinkRelatedObjectsException lastException3)
			{
				base.LastException = lastException3;
				return DeleteSelectedRowDataFromDatasourceResult.UnlinkRelatedObjectsException;
			}
			catch (Exception lastException4)
			{
				base.LastException = lastException4;
				return DeleteSelectedRowDataFromDatasourceResult.Error;
			}
		}

		/// <summary>
		/// Performs the same deletion as DeleteNodeDataFromDatasource, except that it passes true
		/// as the last Delete argument and turns every exception, whatever its type, into Error.
		/// </summary>
		public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
		{
			IOperatorProxyService proxy = base.Services.GetService<IServerProxy>().GetService<IOperatorProxyService>();
			try
			{
				int nodeId = this.View.GetNodeId();
				Operator @operator = proxy.GetById(nodeId);
				if (@operator != null)
				{
					@operator.ModificationInfo.UpdatedBy = base.CurrentOperator.ID;
					proxy.Delete(@operator, base.DeleteWithAutoUnlink, true);
					base.LastDeletedRowId = nodeId;
					return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Successful;
				}
				return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.RowDoesNotExist;
			}
			catch (Exception lastException)
			{
				base.LastException = lastException;
				return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Error;
			}
		}

		/// <summary>
		/// Both Show methods build their message from LastException, so they report whichever
		/// failure was stored most recently, and they show it through the parent tree view.
		/// </summary>
		public void ShowAssigningError()
		{
			string message = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, base.LastException);
			this.View.ParentTreeView.ShowError(message);
		}

		public void ShowChangingPasswordError()
		{
			string message = ExceptionHelper.GetErrorText(StandardErrorMessages.ChangingPasswordErrorText, base.LastException);
			this.View.ParentTreeView.ShowError(message);
		}

		/// <summary>
		/// These write the same text as the Show methods to the logger; the password-changing state
		/// calls LogChangingPasswordError before ShowChangingPasswordError.
		/// </summary>
		public void LogAssigningError()
		{
			string text = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, base.LastException);
			base.Logger.Error(text);
		}

		public void LogChangingPasswordError()
		{
			string text = ExceptionHelper.GetErrorText(StandardErrorMessages.ChangingPasswordErrorText, base.LastException);
			base.Logger.Error(text);
		}

		public bool IsSelectedOperatorInBuild()
		{
			return this.SelectedOperator.IsInBuild;
		}

		/// <summary>
		/// Opens the password-change dialog for this node with IsPasswordChangeAtLoginView false.
		/// The returned value is _modalEditingViewResult, so it reflects this dialog only if
		/// EditDialogResultCallback ran before ShowDialog returned; otherwise the last edit or
		/// password result is returned again.
		/// </summary>
		public EditViewDialogResult ShowModalPasswordChangeView()
		{
			int nodeId = this.View.GetNodeId();
			OperatorPasswordChangeViewParameters parameters = new OperatorPasswordChangeViewParameters
			{
				Id = nodeId,
				IsPasswordChangeAtLoginView = false
			};
			base.Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IOperatorPasswordChangeViewPresenter>(nodeId.ToString()).ShowDialog(EditDialogResultCallback, parameters);
			return this._modalEditingViewResult;
		}

		/// <summary>
		/// Opens the role-assignment dialog with the presenter instance keyed by the node ID as a
		/// string, for example "12" for node 12, and returns whatever AssignDialogResultCallback
		/// stored.
		/// </summary>
		public AssignViewDialogResult ShowModalAssigningRolesView()
		{
			int nodeId = this.View.GetNodeId();
			base.Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IOperatorRoleAssignViewPresenter>(nodeId.ToString()).ShowDialog(AssignDialogResultCallback, new AssignViewParameters
			{
				Id = nodeId
			});
			return this._modalAssignViewResult;
		}

		private void AssignDialogResultCallback(object result)
		{
			this._modalAssignViewResult = (AssignViewDialogResult)result;
		}

		/// <summary>
		/// The add dialog's presenter is created without a key. LastAddedRowId is copied from it
		/// only on Successful, and AddChildNodeAndSelectIt later loads the new operator by that ID.
		/// </summary>
		public override AddViewDialogResult ShowModalAddingView()
		{
			IOperatorAddViewPresenter operatorAddViewPresenter = base.Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IOperatorAddViewPresenter>(null);
			operatorAddViewPresenter.ShowDialog(AddDialogResultCallback);
			if (this._modalAddingViewResult == AddViewDialogResult.Successful)
			{
				base.LastAddedRowId = operatorAddViewPresenter.AddedRowId;
			}
			return this._modalAddingViewResult;
		}

		private void AddDialogResultCallback(object result)
		{
			this._modalAddingViewResult = (AddViewDialogResult)result;
		}

		/// <summary>
		/// Builds NodeData for the operator added last and lets the base add and select the child
		/// node; unlike GetNodeDataFromDatasource, the caption here is the bare Name. If loading
		/// fails, the exception goes to LastException and the base call is skipped.
		/// </summary>
		public override void AddChildNodeAndSelectIt()
		{
			IOperatorProxyService proxy = base.Services.GetService<IServerProxy>().GetService<IOperatorProxyService>();
			try
			{
				Operator addedOperator = proxy.GetTreeListItemById(base.LastAddedRowId);
				base.NodeData = new TreeNodeData
				{
					Caption = addedOperator.Name,
					ChildNodesCount = addedOperator.ChildrenCount,
					Id = addedOperator.ID,
					ImageKey = "operator",
					ViewType = typeof(IOperatorTreeNodeView)
				};
				base.AddChildNodeAndSelectIt();
			}
			catch (Exception lastException)
			{
				base.LastException = lastException;
			}
		}

		public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
		{
			if (!base.Services.GetService<IViewLoader>().QueryConfirmation(OperatorCommonElementsLocalization.OperatorDeleteConfirmationMessage, StandardMessageBoxTitles.Confirmation))
			{
				return AcceptQueryMessageDialogResult.No;
			}
			return AcceptQueryMessageDialogResult.Yes;
		}

		/// <summary>
		/// A Successful edit stores the node ID in LastUpdatedRowId; other results leave that ID
		/// unchanged but are still returned.
		/// </summary>
		public override EditViewDialogResult ShowModalEditingView()
		{
			int nodeId = this.View.GetNodeId();
			base.Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IOperatorEditViewPresenter>(nodeId.ToString()).ShowDialog(EditDialogResultCallback, new EditViewParameters
			{
				Id = nodeId
			});
			if (this._modalEditingViewResult == EditViewDialogResult.Successful)
			{
				base.LastUpdatedRowId = nodeId;
			}
			return this._modalEditingViewResult;
		}

		private void EditDialogResultCallback(object result)
		{
			this._modalEditingViewResult = (EditViewDialogResult)result;
		}

		/// <summary>
		/// Reuses the master-details presenter already registered under the node ID and creates one
		/// only when none exists, then shows it editable with the operator's name as caption. If
		/// loading the operator or showing the view throws, the exception goes to LastException and
		/// the caller gets no signal.
		/// </summary>
		public override void ShowDocumentView()
		{
			int nodeId = this.View.GetNodeId();
			IViewPresenterManager presenterManager = base.Services.GetService<IViewPresenterManager>();
			IOperatorMasterDetailsViewPresenter operatorMasterDetailsViewPresenter = presenterManager.GetPresenterInstance<IOperatorMasterDetailsViewPresenter>(nodeId.ToString()) ?? presenterManager.CreatePresenterInstance<IOperatorMasterDetailsViewPresenter>(nodeId.ToString());
			IOperatorProxyService proxy = base.Services.GetService<IServerProxy>().GetService<IOperatorProxyService>();
			try
			{
				Operator @operator = proxy.GetListItemById(nodeId);
				MasterDetailsViewParameters parameters = new MasterDetailsViewParameters
				{
					ParametersType = MasterDetailsViewParametersType.MasterOfOperator
				};
				parameters.Id = nodeId;
				parameters.Caption = @operator.Name;
				operatorMasterDetailsViewPresenter.ShowView(ShowMode.Editable, parameters);
			}
			catch (Exception lastException)
			{
				base.LastException = lastException;
			}
		}

		/// <summary>
		/// Builds one leaf child node for each role assigned to this operator, each with the role
		/// image, the role-assign view type and the operator ID as ParentIdentity. For operator 7
		/// with roles 2 and 5, ChildNodesData gets two nodes with IDs 2 and 5, both with
		/// ParentIdentity 7. An operator with no roles gives an empty array and still returns
		/// Successful.
		/// </summary>
		public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
		{
			IOperatorProxyService proxy = base.Services.GetService<IServerProxy>().GetService<IOperatorProxyService>();
			try
			{
				int operatorId = this.View.GetNodeId();
				List<Role> roles = new List<Role>(((IOperatorsService)proxy).GetRoles(operatorId));
				base.ChildNodesData = roles.ConvertAll((Role r) => new TreeNodeData
				{
					Caption = r.DisplayName,
					ChildNodesCount = 0,
					Id = r.ID,
					ImageKey = "role",
					ViewType = typeof(IOperatorRoleTreeNodeAssignView),
					ParentIdentity = operatorId
				}).ToArray();
				return GetDataFromDatasourceResult.Successful;
			}
			catch (Exception lastException)
			{
				base.LastException = lastException;
				return GetDataFromDatasourceResult.Error;
			}
		}

		public override TreeNodeImage[] GetUsedNodeImages()
		{
			return this._usedNodeImages;
		}

		public IOperatorTreeNodeView View
		{
			get
			{
				return (IOperatorTreeNodeView)base.View;
			}
			set
			{
				base.View = value;
			}
		}

		/// <summary>
		/// Runs the current state's UpdateViewFromDatasource before returning NodeData, so the
		/// caller gets data refreshed through the state machine.
		/// </summary>
		public TreeNodeData GetNodeData()
		{
			base.CurrentState.UpdateViewFromDatasource();
			return base.NodeData;
		}

		public void OnAssignRolesCommand()
		{
			(base.CurrentState as IOperatorTreeNodeViewState).OnAssignRolesCommand();
		}

		public void OnPasswordChangeCommand()
		{
			(base.CurrentState as IOperatorTreeNodeViewState).OnPasswordChangeCommand();
		}

		public ITreeNodeViewState StateAssigningRoles { get; private set; }

		public ITreeNodeViewState StatePasswordChanging { get; private set; }

		public CommandState AssignRolesCommandState { get; set; }

		public CommandState PasswordChangeCommandState { get; set; }

		/// <summary>
		/// After the base handling, a committed rename or a layout change also refreshes this node
		/// from the datasource through the current state.
		/// </summary>
		public override void Update(int key, ObservableEventType observableEventType)
		{
			base.Update(key, observableEventType);
			if (observableEventType == ObservableEventType.ObjectRenameCommited || observableEventType == ObservableEventType.LayoutAfterChanges)
			{
				base.CurrentState.UpdateViewFromDatasource();
			}
		}

		public override short SystemObjectCode => 3;
	}
}
