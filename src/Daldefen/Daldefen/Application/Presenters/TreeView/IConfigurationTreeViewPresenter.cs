/*
 * Describes the presenter for the whole configuration tree, which also acts as a command target.
 * Alongside it come the extra actions that presenter exposes and a settable state for its test
 * command.
 */
namespace Dratara.Daldefen.Application.Presenters.TreeView
{
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Daldefen.Application.Views.TreeView;
    using Dratara.Application.Commands;
    using Dratara.Application.Commands.System;

    public interface IConfigurationTreeViewPresenter : ITreeViewPresenter, ICommandTarget
    {
        /// <summary>
        /// Hides the base View so callers get the configuration tree view type without casting.
        /// </summary>
        new IConfigurationTreeView View { get; set; }
    }

    public interface IConfigurationTreeViewPresenterActions : ITreeViewPresenterActions
    {
        void TestCommandHandler();

        void OnDeletedEmployeeVisibilityModeChanged();
        
        void ExpandRootGroupNode();
    }

    /// <summary>
    /// The state is settable, so whatever owns the presenter can switch the test command's state
    /// through this interface.
    /// </summary>
    public interface IConfigurationTreeViewPresenterCommandStates : ITreeViewPresenterCommandStates
    {
        CommandState TestCommandState { get; set; }
    }

}
