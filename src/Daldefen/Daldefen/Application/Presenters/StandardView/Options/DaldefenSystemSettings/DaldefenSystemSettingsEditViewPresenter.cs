/*
 * Edits two system parameters, the deleted-employee visibility mode and the program work mode, in
 * a modal dialog. GetDataFromDatasource reads both into a DaldefenSystemSettings object, FillView
 * hands that object to the view, and OnOkCommand writes its values back as enum names. The work
 * mode read at load is kept, so after a successful save the user is offered a restart only when
 * the mode changed.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.Options.DaldefenSystemSettings
{
    using Dratara.Application;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Domain.Enumerations;
    using Dratara.Daldefen.Domain.Enumerations.WorkMode;
    using Dratara.Daldefen.Domain.MainModule.Entities;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Views.StandardView;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class DaldefenSystemSettingsEditViewPresenter : DialogViewPresenter<ISystemSettingsEditView>, IDaldefenSystemSettingsEditViewPresenter, IEditViewEvents
    {
        protected DaldefenSystemSettingsEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IDaldefenSystemSettingsEditViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new DaldefenSystemSettingsEditViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        protected ISystemSettingsEditView TypedView => (ISystemSettingsEditView)(object)View;

        /// <summary>
        /// OnOkCommand stores the values in this object, so edits reach storage only as changes to
        /// the instance that FillView handed to the view.
        /// </summary>
        private DaldefenSystemSettings _settings;
        /// <summary>
        /// Holds the work mode as read at load. OnOkCommand compares against it to decide whether
        /// to offer a restart.
        /// </summary>
        private DaldefenMasterWorkModeTypes _workMode;

        /// <summary>
        /// Resolved through the server proxy on each access.
        /// </summary>
        private ISystemParametersService Parameters => Services.GetService<IServerProxy>().GetService<ISystemParametersService>();

        public override GetDataFromDatasourceResult GetDataFromDatasource()
        {
            DeletedEmployeeVisibilityModeTypes visibility;
            // The name is matched ignoring case. A missing parameter or an unknown name leaves
            // visibility at the enum's zero value.
            Enum.TryParse(Parameters.GetByName(SystemParameters.DELETED_EMPLOYEE_VISIBILITY_MODE)?.Value, true, out visibility);
            _workMode = Parameters.GetWorkModeByName(SystemParameters.RCPMASTER_APP_WORK_MODE);
            _settings = new DaldefenSystemSettings { WorkMode = _workMode, DeletedEmployeeVisibility = visibility };
            // This always reports success; an exception from the parameter service passes to the
            // caller.
            return GetDataFromDatasourceResult.Success;
        }

        public override void FillView()
        {
            TypedView.SystemSettings = _settings;
        }

        /// <summary>
        /// Stores the parameters; a new work mode takes effect when the program starts again,
        /// which it then offers to do.
        /// </summary>
        public virtual void OnOkCommand()
        {
            try
            {
                // Both values are stored by their enum names, which the parse in
                // GetDataFromDatasource reads back.
                Parameters.SetParameter(SystemParameters.DELETED_EMPLOYEE_VISIBILITY_MODE, _settings.DeletedEmployeeVisibility.ToString());
                // If this write throws after the first one succeeded, the visibility is already
                // stored and the dialog stays open.
                Parameters.SetParameter(SystemParameters.RCPMASTER_APP_WORK_MODE, _settings.WorkMode.ToString());
            }
            catch (Exception ex)
            {
                Logger.Error(ex, StandardErrorMessages.EditingErrorText);
                View.ShowError(StandardErrorMessages.EditingErrorText + ": " + ex.Message);
                return;
            }
            // The dialog closes before the question, so the confirmation appears without it.
            CloseDialog(EditViewDialogResult.Success);
            // The question is asked only when the mode changed. A No answer, or a missing IApp
            // service, skips the restart.
            if (_settings.WorkMode != _workMode
                && Services.GetService<IViewLoader>().QueryConfirmation("Zmieniono tryb pracy programu. Czy uruchomić program ponownie, aby go zastosować?", StandardMessageBoxTitles.Confirmation))
                Services.GetService<IApp>()?.Restart();
        }

        public virtual void OnCancelCommand()
        {
            CloseDialog(EditViewDialogResult.Canceled);
        }

        /// <summary>
        /// A value changed in the grid: an earlier message no longer applies.
        /// </summary>
        public void OnEditCommand()
        {
            View.HideInfo();
        }
    }
}
