/*
 * Base presenter that drives one view through a state machine of IViewState objects. A derived
 * constructor registers its starting state, and StartStateMachine enters it once. ShowView records
 * the mode, parameters and parent view and then asks the current state to show. View events are
 * forwarded to the current state, which in turn calls the action methods here to load, fill and
 * notify. Commands are resolved through this presenter's own bindings first and then through
 * ParentCommandTarget. The view is wired in SetView: it gets this presenter as its events handler
 * and as the command source, and is localized there.
 */
using System;
using NLog;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandSource;
using Dratara.Application.Commands.Core;
using Dratara.Application.Commands.System;
using Dratara.Application.Services.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
using Dratara.Application.Views.Core;
using Dratara.Domain.Security.Entities;

namespace Dratara.Application.Presenters.Core
{
    /// <summary>
    /// Base of the view presenters. The presenter is its own state machine (CurrentState), the
    /// actions its states call and their command states; view events go to the current state.
    /// A derived presenter creates its states and calls SetStartingState in its constructor.
    /// </summary>
    public abstract class ViewPresenter<T> : IViewPresenter, IViewPresenterFSM, IViewPresenterActions, IViewCommandStates, ICommandTarget, ISystemObject
        where T : IBaseView
    {
        /// <summary>
        /// Kept as IView even though T is only an IBaseView, so every view assigned here must
        /// implement IView.
        /// </summary>
        private IView _view;
        private IViewState _currentState;
        private IViewState _startingState;
        /// <summary>
        /// Makes Dispose idempotent.
        /// </summary>
        private bool _disposed;

        protected ViewPresenter(IServiceProvider services, string viewRunParameters)
        {
            Services = services;
            ViewRunParameters = viewRunParameters;
            // Named after the runtime type, so a derived presenter logs under its own class name.
            Logger = LogManager.GetLogger(GetType().FullName);
            CommandTargetBindings = new CommandTargetBindings();
            CommandSourceAdapter = new CommandSourceAdapter(this);
            // Refresh stays unexecutable until a state calls SetAllCommandsStateCanExecute.
            RefreshCommandState = CommandState.Unexecutable;
        }

        public event EventHandler ViewLoading;
        public event EventHandler ViewLoaded;
        public event EventHandler ViewLoadingError;
        public event EventHandler ViewFilling;
        public event EventHandler ViewFilled;
        public event EventHandler ViewFillingError;
        public event EventHandler ViewClosing;
        public event EventHandler ViewClosed;

        public IServiceProvider Services { get; }

        public string ViewRunParameters { get; }

        public Logger Logger { get; }

        public Exception LastException { get; set; }

        protected CommandTargetBindings CommandTargetBindings { get; }

        protected CommandSourceAdapter CommandSourceAdapter { get; }

        public ICommandTarget ParentCommandTarget { get; set; }

        public CommandState RefreshCommandState { get; set; }

        public ShowMode ShowMode { get; private set; }

        public object Parameters { get; private set; }

        public object ParentView { get; private set; }

        public abstract short SystemObjectCode { get; }

        public virtual Type ViewType => typeof(T);

        /// <summary>
        /// A null session service gives null here rather than an exception; the same holds for
        /// CurrentSessionToken.
        /// </summary>
        public Operator CurrentOperator => Services.GetService<ISessionService>()?.CurrentOperator;

        public string CurrentSessionToken => Services.GetService<ISessionService>()?.SessionToken;

        public IView View
        {
            get { return _view; }
            set { SetView(value); }
        }

        /// <summary>
        /// Both View setters go through SetView, so assigning through the base interface still
        /// detaches the old view and localizes the new one.
        /// </summary>
        IBaseView IBaseViewPresenter.View
        {
            get { return _view; }
            set { SetView(value); }
        }

        /// <summary>
        /// Leaving a state runs its StateExit and entering the new one its StateEntry; a state may
        /// assign the next state from its entry.
        /// </summary>
        public IViewState CurrentState
        {
            get { return _currentState; }
            set
            {
                // The old state exits before the field changes and the new state enters after it,
                // so a state's entry code already sees itself as current. Assigning the same state
                // again reruns its exit and entry, and assigning null only exits. When an entry
                // assigns another state, the nested setter exits the entering state and enters the
                // next one, which leaves the nested choice as current.
                _currentState?.StateExit();
                _currentState = value;
                _currentState?.StateEntry();
            }
        }

        protected void SetStartingState(IViewState state)
        {
            _startingState = state;
        }

        public virtual void StartStateMachine()
        {
            // Only the first call does anything: the presenter manager starts the machine on
            // creation, and the later call from ShowView is then a no-op.
            if (_currentState == null && _startingState != null)
                CurrentState = _startingState;
        }

        /// <summary>
        /// The view gets this presenter as its events handler and command source target, and is
        /// localized.
        /// </summary>
        protected virtual void SetView(IBaseView view)
        {
            // The old view is detached only when it is being replaced by a different object, so
            // setting the same view again keeps its handler.
            if (_view != null && !ReferenceEquals(_view, view))
                _view.EventsHandler = null;

            // A non-null view that is not an IView makes this cast throw before any wiring
            // happens.
            _view = (IView)view;
            // Set before the null check, so clearing the view also clears the command source.
            CommandSourceAdapter.CommandSource = _view;

            if (_view == null)
                return;

            _view.EventsHandler = this;
            // The finally block pairs EndLocalization with BeginLocalization even when
            // LocalizeView throws.
            _view.BeginLocalization();
            try
            {
                LocalizeView();
            }
            finally
            {
                _view.EndLocalization();
            }
        }

        public virtual void LocalizeView()
        {
        }

        public void ShowView(ShowMode showMode, object parameters)
        {
            ShowView(showMode, parameters, null);
        }

        public virtual void ShowView(ShowMode showMode, object parameters, object parentView)
        {
            // Stored before the state machine starts, so the starting state's entry can already
            // read ShowMode, Parameters and ParentView.
            ShowMode = showMode;
            Parameters = parameters;
            ParentView = parentView;

            StartStateMachine();
            CurrentState?.ShowView();
        }

        #region View events

        public virtual void OnLoading()
        {
            CurrentState?.OnLoading();
        }

        /// <summary>
        /// After the loaded state is reached, the view is filled from the data source.
        /// </summary>
        public virtual void OnLoaded()
        {
            // The update runs on whatever state OnLoaded left current, which may already be a
            // different state.
            CurrentState?.OnLoaded();
            CurrentState?.UpdateViewFromDatasource();
        }

        public virtual void OnActivated()
        {
            CurrentState?.OnActivated();
        }

        public virtual void OnDeactive()
        {
            CurrentState?.OnDeactive();
        }

        public virtual bool OnClosing()
        {
            // With no state, closing is always allowed; otherwise the state may veto it by
            // returning false.
            return CurrentState == null || CurrentState.OnClosing();
        }

        public virtual void OnClosed()
        {
            CurrentState?.OnClosed();
        }

        public virtual void OnRefreshCommand()
        {
            CurrentState?.OnRefreshCommand();
        }

        #endregion View events

        #region Actions

        /// <summary>
        /// Loads the view as a document; a failure is kept in LastException and reported to the
        /// current state.
        /// </summary>
        public virtual void LoadView()
        {
            try
            {
                // Any exception ends in the catch. With the default LoadViewWithViewLoader that
                // includes a missing loader, because LoadDocument is then called on null.
                LoadViewWithViewLoader(Services.GetService<IViewLoader>());
            }
            catch (Exception ex)
            {
                // Stored before Error is raised, so the state's error handling can read it.
                LastException = ex;
                CurrentState?.Error();
            }
        }

        protected virtual void LoadViewWithViewLoader(IViewLoader viewLoader)
        {
            viewLoader.LoadDocument(this);
        }

        public virtual void BringToFront()
        {
            // Without a registered loader this does nothing.
            Services.GetService<IViewLoader>()?.BringViewToFront(this);
        }

        public virtual void ClearControls()
        {
            _view?.ClearControls();
        }

        public virtual void HideLastError()
        {
            _view?.HideInfo();
        }

        /// <summary>
        /// By default a view has no data of its own to read.
        /// </summary>
        public virtual GetDataFromDatasourceResult GetDataFromDatasource()
        {
            return GetDataFromDatasourceResult.Success;
        }

        public virtual void FillView()
        {
        }

        public virtual void SetAllCommandsStateCanExecute()
        {
            // Only the refresh command is switched here; overrides can switch their own command
            // states as well.
            RefreshCommandState = CommandState.Executable;
        }

        public virtual void SetAllCommandsStateCannotExecute()
        {
            RefreshCommandState = CommandState.Unexecutable;
        }

        public virtual void ApplyCommandStatesToCommandSource()
        {
            CommandSourceAdapter.ApplyCommandStates();
        }

        public void NotifyViewLoading() { ViewLoading?.Invoke(this, EventArgs.Empty); }

        public void NotifyViewLoaded() { ViewLoaded?.Invoke(this, EventArgs.Empty); }

        public void NotifyViewLoadingError() { ViewLoadingError?.Invoke(this, EventArgs.Empty); }

        public void NotifyViewFilling() { ViewFilling?.Invoke(this, EventArgs.Empty); }

        public void NotifyViewFilled() { ViewFilled?.Invoke(this, EventArgs.Empty); }

        public void NotifyViewFillingError() { ViewFillingError?.Invoke(this, EventArgs.Empty); }

        public void NotifyViewClosing() { ViewClosing?.Invoke(this, EventArgs.Empty); }

        /// <summary>
        /// A closed view's presenter is no longer kept by the presenter manager.
        /// </summary>
        public void NotifyViewClosed()
        {
            ViewClosed?.Invoke(this, EventArgs.Empty);
            // Removal from the manager comes after the event handlers run, so GetPresenterInstance
            // stops returning this presenter from then on.
            Services.GetService<IViewPresenterManager>()?.RemovePresenterInstance(this);
        }

        #endregion Actions

        #region ICommandTarget

        public bool ExecuteCommand(ICommand command)
        {
            // Local bindings shadow the parent: the parent is asked only when no local handler set
            // Handled. For example, a local handler for code 5 that leaves Handled false lets the
            // parent execute code 5 too.
            if (CommandTargetBindings.Execute(this, command))
                return true;

            return ParentCommandTarget != null && ParentCommandTarget.ExecuteCommand(command);
        }

        public bool QueryCommandState(ICommand command, out CommandState commandState)
        {
            // When nothing local answers, commandState is Unsupported here and is overwritten by
            // the parent if one exists.
            if (CommandTargetBindings.QueryState(this, command, out commandState))
                return true;

            if (ParentCommandTarget != null)
                return ParentCommandTarget.QueryCommandState(command, out commandState);

            // Without a parent the result is false and the state stays Unsupported.
            return false;
        }

        #endregion ICommandTarget

        public virtual void Dispose()
        {
            // A second call returns at once.
            if (_disposed)
                return;

            _disposed = true;
            CommandTargetBindings.Clear();
            if (_view != null)
                _view.EventsHandler = null;
            _view = null;
            CommandSourceAdapter.CommandSource = null;
            // The field is cleared directly rather than through CurrentState, so the current
            // state's StateExit is not run on dispose. The view is detached but not disposed, and
            // the manager entry is left as it is.
            _currentState = null;
        }
    }
}
