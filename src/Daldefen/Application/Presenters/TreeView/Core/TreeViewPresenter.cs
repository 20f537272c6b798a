/*
 * Abstract base for tree view presenters. The presenter acts as its own state machine,
 * command-state holder and action target for the four tree states, and it forwards view events to
 * CurrentState. It owns one node presenter per node view type. When the selected node changes, the
 * node presenter whose ViewType fits the node is bound to it and told to select. Across its
 * lifetime, the constructor gathers node images, binds Refresh and starts in StateUnloaded.
 * SetView then hands the images and node views to the view and node presenters, StartStateMachine
 * also starts every node presenter, and Dispose disposes them and clears their back-references.
 */
namespace Dratara.Application.Presenters.TreeView.Core
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using Dratara.Application.Commands;
  using Dratara.Application.Commands.CommandManager;
  using Dratara.Application.Commands.System;
  using Dratara.Application.Presenters.Core;
  using Dratara.Application.Services.Core;
  using Dratara.Application.Views.Core;
  using Dratara.Application.Views.TreeView.Core;
  using Dratara.Application.Views.TreeView.Core.TreeNode;
  using Dratara.Infrastructure.Logging;
  using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

  public abstract class TreeViewPresenter<T> : ViewPresenter<T>, ITreeViewPresenterFSM, ITreeViewPresenterCommandStates, ITreeViewPresenter, ITreeViewEvents, ITreeViewPresenterActions
    where T : IBaseView
  {
    /// <summary>
    /// May be null. Every loop below checks for that, and Dispose sets it to null.
    /// </summary>
    private IBaseTreeNodeViewPresenter[] _nodePresenters;
    /// <summary>
    /// Gathered once in the constructor and passed to the view in SetView.
    /// </summary>
    private TreeNodeImage[] _nodesImageList;
    /// <summary>
    /// Null when no node is selected or when no node presenter has been bound yet.
    /// </summary>
    private IBaseTreeNodeViewPresenter _selectedNodePresenter;

    /// <summary>
    /// Order matters: states must exist before SetStartingState(StateUnloaded), or it would receive
    /// null. The Create*State methods are virtual and called here, so overrides run before a
    /// subclass constructor body.
    /// </summary>
    protected TreeViewPresenter(IServiceProvider services, IBaseTreeNodeViewPresenter[] nodePresenters, string viewRunParameters)
      : base(services, viewRunParameters)
    {
      this._nodePresenters = nodePresenters;
      this.BuildNodesImageList();
      this.SetParentCommandTargetToNodeViewControllers();
      this.BindCommands();
      this.CreateStates();
      this.SetStartingState(this.StateUnloaded);
    }

    private void BuildNodesImageList()
    {
      // Images are concatenated in presenter order without removing duplicates. For example,
      // presenters reporting 2 and 3 images give a list of 5. With no presenters the list is
      // empty.
      List<TreeNodeImage> nodeImages = new List<TreeNodeImage>();
      
      if (this._nodePresenters != null)
      {
        foreach (IBaseTreeNodeViewPresenter nodeViewPresenter in this._nodePresenters)
          nodeImages.AddRange(nodeViewPresenter.GetUsedNodeImages());
      }

      this._nodesImageList = nodeImages.ToArray<TreeNodeImage>();
    }

    private void SetParentCommandTargetToNodeViewControllers()
    {
      if (this._nodePresenters != null)
      {
        foreach (IBaseTreeNodeViewPresenter controller in this._nodePresenters)
          controller.ParentCommandTarget = this;
      }
    }

    private void CreateStates()
    {
      this.StateUnloaded = this.CreateTreeViewUnloadedState();
      this.StateLoaded = this.CreateTreeViewLoadedState();
      this.StateFillingView = this.CreateTreeViewFillingViewState();
      this.StateIdle = this.CreateTreeViewIdleState();
    }

    protected virtual ITreeViewState CreateTreeViewUnloadedState()
    {
      return new TreeViewUnloadedState(this, this, this);
    }

    protected virtual ITreeViewState CreateTreeViewLoadedState()
    {
      return new TreeViewLoadedState(this, this, this);
    }

    protected virtual ITreeViewState CreateTreeViewFillingViewState()
    {
      return new TreeViewFillingViewState(this, this, this);
    }

    protected virtual ITreeViewState CreateTreeViewIdleState()
    {
      return new TreeViewIdleState(this, this, this);
    }

    private void BindCommands()
    {
      ICommand command = base.Services.GetService<ICommandManager>().GetCommand(CommandId.Refresh);
      // Refresh is wired both ways: execution goes to the current state, and state queries report
      // RefreshCommandState, which the filling state sets to Executable.
      base.CommandTargetBindings.AddBinding(command, new EventHandler<CommandExecuteEventArgs>(this.RefreshCommandExecuteHandler), new EventHandler<CommandStateEventArgs>(this.RefreshCommandStateQueryHandler));
      base.CommandSourceAdapter.AddBinding(command);
    }

    private void RefreshCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
    {
      // The current state decides: Idle starts a refill, and states that don't override it fall to
      // the base behaviour.
      this.CurrentState.OnRefreshCommand();
      e.Handled = true;
    }

    private void RefreshCommandStateQueryHandler(object sender, CommandStateEventArgs e)
    {
      e.CommandState = base.RefreshCommandState;
      e.Handled = true;
    }

    public IBaseTreeNodeViewPresenter GetTreeNodeViewPresenter<TNodeViewPresenter>()
    {      
      // Returns the first node presenter whose runtime type is TNodeViewPresenter or derives from
      // it, or null if none matches.
      return this._nodePresenters.FirstOrDefault<IBaseTreeNodeViewPresenter>((nodeController => typeof (TNodeViewPresenter).IsAssignableFrom(nodeController.GetType())));
    }

    public override void LocalizeView()
    {
      base.LocalizeView();
      this.View.ChildNodesLoadingText = TreeListViewLocalization.ChildNodesLoadingText;
      this.View.ButtonRefreshText = TreeListViewLocalization.ButtonRefreshText;
      this.View.ButtonCollapseAllText = TreeListViewLocalization.ButtonCollapseAllText;
    }
    
    public ITreeView View
    {
      get
      {
        return (ITreeView) base.View;
      }
      set
      {
        base.View = value;
      }
    }

    /// <summary>
    /// A shown node is focused and read again by its node presenter; a node not shown is left
    /// alone.
    /// </summary>
    public void RefreshVisibleNode(Type viewType, object nodeIdentity)
    {
      // Nodes not shown in the tree are skipped.
      if (this.View.FindNodeData(viewType, nodeIdentity) == null)
        return;
      this.View.ChangeFocusedNodeToSpecified(viewType, nodeIdentity);
      // The presenter is chosen from View.SelectedNode, so the focus change above comes first.
      this.SetSelectedNodeViewPresenter();
      this._selectedNodePresenter?.GetNodeData();
    }

    public void RemoveVisibleNode(Type viewType, object nodeIdentity)
    {
      // Removing is skipped when the node is not in the tree.
      if (this.View.FindNodeData(viewType, nodeIdentity) != null)
        this.View.RemoveNode(viewType, nodeIdentity);
    }

    /// <summary>
    /// The node stays in the tree with the deleted-by-another-user text added to its caption.
    /// </summary>
    public void SetDeletedByAnotherUserVisibleNode(Type viewType, object nodeIdentity)
    {
      TreeNodeData nodeData = this.View.FindNodeData(viewType, nodeIdentity);
      if (nodeData == null)
        return;
      // For example, a caption "Order 5" becomes "Order 5 (" + DeletedByAnotherUserText + ")". A
      // second call appends the text again.
      nodeData.Caption = nodeData.Caption + " (" + StandardErrorMessages.DeletedByAnotherUserText + ")";
      this.View.UpdateNodeData(viewType, nodeIdentity, nodeData);
    }

    /// <summary>
    /// Added only under a shown, expanded parent; a collapsed parent reads its children when it is
    /// expanded.
    /// </summary>
    public void AddChildToExpandedVisibleNode(TreeNodeData nodeData)
    {
      this.View.AddChildToExpandedNode(nodeData);
    }
    /// <summary>
    /// The tree's own kinds of entity nodes: none in the generic tree.
    /// </summary>
    public virtual void RefreshNodesOfEntity(Type entityType)
    {
    }

    /// <summary>
    /// A shown node reads its child nodes again: an expanded node is collapsed and expanded, a
    /// collapsed one gets its expand button.
    /// </summary>
    protected void RefreshChildNodesOfVisibleNode(Type viewType, object nodeIdentity)
    {
      if (this.View.FindNodeData(viewType, nodeIdentity) == null)
        return;
      // The node is focused because the expand and collapse calls below act only on the focused
      // node; focus stays there afterwards.
      this.View.ChangeFocusedNodeToSpecified(viewType, nodeIdentity);
      if (this.View.IsFocusedNodeExpanded())
      {
        // Collapsing and then expanding again makes the node read its children afresh.
        this.View.CollapseFocusedNode();
        this.View.ExpandFocusedNode();
      }
      else
        this.View.SetFocusedNodeHasChildren();
    }

    public void OnRefreshCommand()
    {
      CurrentState.OnRefreshCommand();
    }

    public void OnSelectedNodeChanged()
    {
      this.CurrentState.OnSelectedNodeChanged();
    }

    public void OnMouseRightClick()
    {
      this.CurrentState.OnMouseRightClick();
    }

    public void OnCollapseAllCommand()
    {
      CurrentState.OnCollapseAllCommand();
    }

    public void SetSelectedNodeViewPresenter()
    {      
      // While the tree refills, no node is selected: no node presenter is either.
      this._selectedNodePresenter = null;
      if (this.View.SelectedNode == null)
        return;
      if (this._nodePresenters != null)
      {
        foreach (IBaseTreeNodeViewPresenter controller in this._nodePresenters)
        {
          IBaseTreeNodeView selectedNode = this.View.SelectedNode;
          // The first presenter whose ViewType fits the selected node's runtime type is bound to
          // that node view. If no presenter fits, or there are none, the method throws
          // NotImplementedException.
          if (controller.ViewType.IsAssignableFrom(selectedNode.GetType()))
          {
            this._selectedNodePresenter = controller;
            this._selectedNodePresenter.View = selectedNode;
            return;
          }
        }
      }
      throw new NotImplementedException();
    }

    public void SelectedNodeOnSelect()
    {
      // Does nothing when no node presenter was bound.
      _selectedNodePresenter?.OnSelect();
    }

    public void ShowContextMenu()
    {
      View.ShowContextMenu();
    }
    public void HideInfo()
    {
      View.HideInfo();
    }

    public void LogViewFillingError()
    {
      // Combines the standard filling text with LastException into one log entry.
      string errorTextForLog = ExceptionHelper.GetErrorTextForLog(StandardErrorMessages.FillingErrorText, this.LastException);
      this.Logger.Error(errorTextForLog);
    }

    public void LogViewLoadingError()
    {
      string errorTextForLog = ExceptionHelper.GetErrorTextForLog(StandardErrorMessages.LoadingErrorText, this.LastException);
      this.Logger.Error(errorTextForLog);
    }

    public void CollapseAllNodes()
    {
      this.View.CollapseAllNodes();
    }

    public void SetTreeListVisible()
    {
      this.View.SetTreeListVisible(true);
    }

    public ITreeViewState StateUnloaded { get; private set; }

    public ITreeViewState StateLoaded { get; private set; }

    public ITreeViewState StateFillingView { get; private set; }

    public ITreeViewState StateIdle { get; private set; }

    public ITreeViewState CurrentState
    {
      get
      {
        return (ITreeViewState) base.CurrentState;
      }
      set
      {
        base.CurrentState = value;
      }
    }

    public override void Dispose()
    {
      if (this._nodePresenters != null)
      {
        // Each node presenter is disposed and then released from its parent command target.
        foreach (IBaseTreeNodeViewPresenter nodePresenter in this._nodePresenters)
        {
          nodePresenter.Dispose();
          nodePresenter.ParentCommandTarget = null;
        }
      }

      // Nulling the array makes the null-checked loops skip it afterwards.
      this._nodePresenters = null;
      base.Dispose();
    }

    protected override void SetView(IBaseView view)
    {
      base.SetView(view);
      // The image list built in the constructor is handed over first, then each node presenter
      // gets the view's node view for its ViewType.
      this.View.SetNodesImageList(this._nodesImageList);
      if (this._nodePresenters == null)
        return;
      foreach (IBaseTreeNodeViewPresenter nodePresenter in this._nodePresenters)
        nodePresenter.View = this.View.GetNodeView(nodePresenter.ViewType);
    }

    public override void StartStateMachine()
    {
      // The tree's own machine starts before the node presenters' machines.
      base.StartStateMachine();
      if (this._nodePresenters == null)
        return;
      foreach (IBaseTreeNodeViewPresenter nodePresenter in this._nodePresenters)
        nodePresenter.StartStateMachine();
    }

    public override void OnActivated()
    {
      // Activation goes through the current state's refresh handling, which in Idle refills the
      // tree, before the base activation runs.
      CurrentState.OnRefreshCommand();
      base.OnActivated();
    }
  }
}
