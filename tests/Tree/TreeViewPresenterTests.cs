/*
 * Tests a tree presenter against a hand-written tree view that records its calls as strings in a
 * log, so assertions can check which view operations ran and with what captions. SetUp builds a
 * service container with a command manager and a loader that hands the view to the presenter. It
 * registers one node presenter whose data methods return fixed records or fail on demand, starts
 * the state machine and shows the tree. Each test then drives selection, editing or another user's
 * deletion and checks the log, the current state and the command states.
 */
using System;
using NUnit.Framework;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Commands.System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Daldefen.Tests.Tree;

class FakeTree : ITreeView
{
    /// <summary>
    /// Each entry is a prefix plus an argument, such as "update:" + caption or "removenode:" + id,
    /// and tests match entries with Contain or StartsWith.
    /// </summary>
    public List<string> Log = new List<string>();
    /// <summary>
    /// Id 7 matches the Id that ThingPresenter reads, so lookups by 7 hit this record and lookups
    /// by any other id miss.
    /// </summary>
    public TreeNodeData Focused = new TreeNodeData { Id = 7, Caption = "n7" };
    public Dictionary<ICommand, CommandState> States = new Dictionary<ICommand, CommandState>();
    /// <summary>
    /// Must be assigned before SelectedNode or GetNodeView is used, because both read it without a
    /// null check.
    /// </summary>
    public TreeNodes Nodes;
    public IBaseViewEvents EventsHandler { get; set; }
    public string Caption { get; set; } public object Identifier { get; set; } public Image Image { get; set; }
    public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
    public void ShowError(string m) => Log.Add("error:" + m);
    public void ShowInfo(string m) { } public void ShowWarning(string m) { } public void HideInfo() => Log.Add("hideinfo"); public void HideWarning() { }
    public void SetOpacity(int o) { } public void SetUnsupportedCommandDisableKind(UnsupportedCommandDisableStyle k) { } public void DoEvents() { }
    public void DrawRedBorderOnError(bool d) { } public void DrawBlueBorderOnSuccess(bool d) { } public void DisposeView() { } public void BeginLocalization() { } public void EndLocalization() { }
    public void SetCommandState(ICommand c, CommandState s) { States[c] = s; }
    public void ClearControls() => Log.Add("clear"); public void BringToFront() { }
    public string ChildNodesLoadingText { set { } } public string ButtonRefreshText { set { } } public string ButtonCollapseAllText { set { Log.Add("loc:" + value); } }
    /// <summary>
    /// Always returns the first registered node view, so the ThingView built in SetUp counts as the
    /// selected node.
    /// </summary>
    public IBaseTreeNodeView SelectedNode => Nodes.GetNodes()[0];
    public IBaseTreeNodeView GetNodeView(Type t) => Nodes.GetNodeView(t);
    public void SetNodesImageList(TreeNodeImage[] i) => Log.Add("images:" + i.Length);
    public void SetTreeListVisible(bool v) => Log.Add("visible");
    public void ShowContextMenu() { } public void CollapseAllNodes() { } public void RemoveAllNodes() { } public void AddRootNodes(TreeNodeData[] d) { }
    public TreeNodeData GetFocusedNodeData() => Focused; public TreeNodeData GetFocusedNodeParentData() => null;
    public void UpdateFocusedNode(TreeNodeData d) => Log.Add("update:" + d.Caption);
    public void RemoveFocusedNode() => Log.Add("remove");
    public void AddChildNodesToFocusedNode(TreeNodeData[] d) => Log.Add("children:" + d.Length);
    public void AddChildNodeToFocusedNodeAndSelectIt(TreeNodeData d) => Log.Add("addchild:" + d.Caption);
    public void AddNodeAndSelectIt(TreeNodeData d) => Log.Add("addsibling:" + d.Caption);
    public void RemoveAllChildNodesOfFocusedNode() => Log.Add("clearchildren");
    public void ExpandFocusedNode() => Log.Add("expand"); public void CollapseFocusedNode() { } public void CollapseFocusedNodeParent() { }
    public bool IsFocusedNodeExpanded() => true; public void SetFocusedNodeHasChildren() { }
    /// <summary>
    /// Equals(object, object) compares the boxed ints by value, so id 7 returns Focused and id 8
    /// returns null.
    /// </summary>
    public TreeNodeData FindNodeData(Type t, object id) => Equals(Focused.Id, id) ? Focused : null;
    public void ChangeFocusedNodeToSpecified(Type t, object id) => Log.Add("focus:" + id);
    public void UpdateNodeData(Type t, object id, TreeNodeData d) => Log.Add("updatenode:" + d.Caption);
    public void RemoveNode(Type t, object id) => Log.Add("removenode:" + id);
    /// <summary>
    /// Always reports success after logging the caption.
    /// </summary>
    public bool AddChildToExpandedNode(TreeNodeData d) { Log.Add("addexpanded:" + d.Caption); return true; }
}
interface IThingView : ITreeNodeView { }
class ThingView : TreeNodeView, IThingView { public ThingView(ITreeView t) : base(t) { } }
/// <summary>
/// Lets a test supply the node views through the public N array, which the overridden Nodes
/// property returns.
/// </summary>
class Nodes1 : TreeNodes { public IBaseTreeNodeView[] N; protected override IBaseTreeNodeView[] Nodes => N; }
class ThingPresenter : TreeNodeViewPresenter<IThingView>
{
    /// <summary>
    /// DeleteConfirmed chooses between the accept and cancel answers of the delete prompt, and Fail
    /// makes the node read fail.
    /// </summary>
    public bool DeleteConfirmed = true; public bool Fail;
    public ThingPresenter(IServiceProvider s) : base(s, "thing") { }
    public override short SystemObjectCode => 99;
    public override TreeNodeImage[] GetUsedNodeImages() => new[] { new TreeNodeImage { Key = "k" } };
    public override void ShowDocumentView() { }
    /// <summary>
    /// When Fail is set, LastException holds "boom", Failed is returned and NodeData is left
    /// unchanged; otherwise the node reads as Id 7 with caption "thing 7", which the first test
    /// expects in the log as "update:thing 7".
    /// </summary>
    public override GetDataFromDatasourceResult GetNodeDataFromDatasource() { if (Fail) { LastException = new Exception("boom"); return GetDataFromDatasourceResult.Failed; } NodeData = new TreeNodeData { Id = 7, Caption = "thing 7" }; return GetDataFromDatasourceResult.Successful; }
    /// <summary>
    /// Reports two children with Ids 1 and 2 and returns Ok.
    /// </summary>
    public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource() { ChildNodesData = new[] { new TreeNodeData { Id = 1 }, new TreeNodeData { Id = 2 } }; return GetDataFromDatasourceResult.Ok; }
    /// <summary>
    /// Simulates a saved add dialog: the new row id and the Id of NodeData are both 2.
    /// </summary>
    public override AddViewDialogResult ShowModalAddingView() { LastAddedRowId = 2; NodeData = new TreeNodeData { Id = 2, Caption = "new" }; return AddViewDialogResult.Saved; }
    public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage() => DeleteConfirmed ? AcceptQueryMessageDialogResult.UserAccept : AcceptQueryMessageDialogResult.UserCancel;
    public override EditViewDialogResult ShowModalEditingView() => EditViewDialogResult.Ok;
    public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource() => DeleteSelectedRowDataFromDatasourceResult.Successful;
}
interface IMyTree : ITreeView { }
class MyTreePresenter : TreeViewPresenter<ITreeView>
{
    public MyTreePresenter(IServiceProvider s, IBaseTreeNodeViewPresenter[] n) : base(s, n, "tree") { }
    public override short SystemObjectCode => 1;
}
class Loader : TestViewLoader
{
    public ITreeView Tree;
    /// <summary>
    /// The view is assigned before OnLoading and OnLoaded are raised, so the presenter already has
    /// the view when it handles those events.
    /// </summary>
    public override void LoadDocument(IBaseViewPresenter p) { p.View = Tree; ((IViewEvents)p).OnLoading(); ((IViewEvents)p).OnLoaded(); }
}
[TestFixture]
public class TreeViewPresenterTests
{
    private FakeTree _tree;
    private ThingPresenter _node;
    private MyTreePresenter _presenter;

    [SetUp]
    public void ShowTree()
    {
        // Only a command manager and the loader are registered, so the presenters get no other
        // services from this container.
        var services = new ServiceContainer();
        services.AddService<ICommandManager>(new DefaultCommandManager());
        _tree = new FakeTree();
        services.AddService<IViewLoader>(new Loader { Tree = _tree });
        _node = new ThingPresenter(services);
        // The node views are set before the presenter is built and shown, so SelectedNode and
        // GetNodeView can resolve ThingView from then on.
        _tree.Nodes = new Nodes1 { N = new IBaseTreeNodeView[] { new ThingView(_tree) } };
        _presenter = new MyTreePresenter(services, new IBaseTreeNodeViewPresenter[] { _node });
        // The state machine is started before ShowView, and the first test expects the presenter
        // to be idle once this setup returns.
        _presenter.StartStateMachine();
        _presenter.ShowView(ShowMode.Default, null);
    }

    [Test]
    public void ShowingLoadsAndFillsTheTreeAndSelectionReadsTheNode()
    {
        Assert.That(_presenter.CurrentState, Is.SameAs(_presenter.StateIdle));
        Assert.That(_presenter.RefreshCommandState, Is.EqualTo(CommandState.Enabled));

        // Raises the selection change directly. The test then expects the view to be updated with
        // the node's caption and editing to become executable.
        _presenter.OnSelectedNodeChanged();

        Assert.That(_tree.Log, Does.Contain("update:thing 7"));
        Assert.That(_node.EditCommandState, Is.EqualTo(CommandState.Executable));
    }

    [Test]
    public void FailedReadAfterEditShowsTheErrorAndDisablesTheCommands()
    {
        // Makes the next read return Failed, so the edit goes down the error path.
        _node.Fail = true;

        ((ITreeNodeViewEvents)_tree.SelectedNode).OnEditCommand();

        // Expects the error to be shown, the node presenter to return to idle and the edit command
        // to be disabled.
        Assert.That(_tree.Log, Has.Some.StartsWith("error:"));
        Assert.That(_node.CurrentState, Is.SameAs(_node.StateIdle));
        Assert.That(_node.EditCommandState, Is.EqualTo(CommandState.Disabled));
    }

    [Test]
    public void VisibleNodeDeletedByAnotherUserKeepsItsPlaceWithAMark()
    {
        // Marks node 7, which FindNodeData finds, as deleted by another user, then asks to remove
        // node 8, which FindNodeData does not find.
        _presenter.SetDeletedByAnotherUserVisibleNode(typeof(IThingView), 7);
        _presenter.RemoveVisibleNode(typeof(IThingView), 8);

        // Expects node 7 to be updated under a caption that starts with its old caption "n7"
        // followed by a marker in parentheses, and expects no removal call for either id.
        Assert.That(_tree.Log, Has.Some.StartsWith("updatenode:n7 ("));
        Assert.That(_tree.Log, Has.None.StartsWith("removenode"));
    }
}
