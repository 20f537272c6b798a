using System;
using System.Linq;
using System.Reflection;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// Presenter of a document view with the standard states (unloaded, loaded, filling the view,
    /// idle). A presenter whose view is a part of another view (a master-details view's list or
    /// details) is driven by its owner and never starts its own state machine.
    /// </summary>
    public abstract class StandardViewPresenter<TView> : ViewPresenter<TView>, IStandardViewPresenterFSM
        where TView : IBaseView
    {
        protected StandardViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            StateUnloaded = new StandardViewUnloadedState(this, this);
            StateLoaded = new StandardViewLoadedState(this, this);
            StateFillingView = new StandardViewFillingViewState(this, this);
            StateIdle = new StandardViewIdleState(this, this);
            SetStartingState(StateUnloaded);
            BindViewCommand(ApplicationCommand.Refresh, OnRefreshCommand, () => true);
        }

        public IViewState StateUnloaded { get; }

        public IViewState StateLoaded { get; }

        public IViewState StateFillingView { get; }

        public IViewState StateIdle { get; }

        protected TView TypedView => (TView)(object)View;

        /// <summary>
        /// Binds a command that the view offers: its state, pushed to the view when the view is
        /// filled, is the view's (disabled while filling) when the presenter carries it out, and
        /// unsupported otherwise, which the view hides.
        /// </summary>
        protected void BindViewCommand(short commandCode, Action execute, Func<bool> supported)
        {
            ICommand command = Services.GetService<ICommandManager>()?.GetCommand(commandCode) ?? new ManagedCommand(commandCode, null);
            CommandTargetBindings.AddBinding(command, (s, e) => { execute(); e.Handled = true; },
                (s, e) => { e.CommandState = supported() ? RefreshCommandState : CommandState.Unsupported; e.Handled = true; });
            CommandSourceAdapter.AddBinding(command);
        }

        /// <summary>
        /// Whether the presenter, beyond the standard bases of this namespace, has a method of one of
        /// these names (an override of a base's add, edit or delete, or a handler of its own).
        /// </summary>
        protected bool Declares(params string[] methodNames)
        {
            return GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .Any(m => methodNames.Contains(m.Name) && m.DeclaringType.Namespace != typeof(StandardViewPresenter<>).Namespace);
        }

        /// <summary>A command the presenter doesn't carry out is hidden in its view.</summary>
        protected override void SetView(IBaseView view)
        {
            base.SetView(view);
            view?.SetUnsupportedCommandDisableKind(UnsupportedCommandDisableStyle.Hide);
        }

        /// <summary>
        /// Reads the data again and fills the view; without a running state machine (a view inside
        /// another view) it does so directly.
        /// </summary>
        public void RefreshView()
        {
            if (CurrentState != null)
            {
                CurrentState.OnRefreshCommand();
                return;
            }

            if (View != null && GetDataFromDatasource() == GetDataFromDatasourceResult.Success)
                FillView();
        }

        public override void OnRefreshCommand()
        {
            RefreshView();
        }

        /// <summary>
        /// Shows the error of a failed operation in the view and keeps it for the log.
        /// </summary>
        protected void ShowException(string text, System.Exception ex)
        {
            LastException = ex;
            Logger.Error(ex, text);
            View?.ShowError(string.Format("{0}: {1}", text, ex.Message));
        }
    }
}
