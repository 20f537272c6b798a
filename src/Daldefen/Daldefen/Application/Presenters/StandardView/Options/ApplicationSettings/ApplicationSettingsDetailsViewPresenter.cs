/*
 * Shows the application settings read only on their options tab, and opens the edit dialog to
 * change them. FillView reads each option through OptionSettings from the application setting
 * proxy, fills the view with the SMTP account list and the stored values, and then disables the
 * controls. The edit command runs the edit presenter as a dialog and refreshes only when that
 * dialog reports success. The test, delete and print commands just refresh.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.Options.ApplicationSettings
{
    using System;
    using Dratara.Daldefen.Domain.Enumerations;
    using Dratara.Daldefen.Application.Services.Data;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Views.StandardView;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class ApplicationSettingsDetailsViewPresenter : StandardViewPresenter<IApplicationSettingsDetailsView>, IApplicationSettingsDetailsViewPresenter, IApplicationSettingsDetailsViewEvents
    {
        protected ApplicationSettingsDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IApplicationSettingsDetailsViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            // The constructor is protected, so instances come only from this static callback.
            return new ApplicationSettingsDetailsViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// The labels take their texts before the view loads.
        /// </summary>
        public override void LocalizeView()
        {
            base.LocalizeView();
            ApplicationSettingsLocalization.LocalizeFields(TypedView);
        }

        public void OnTestCommand()
        {
            OnRefreshCommand();
        }

        /// <summary>
        /// Shows the program's settings, read only.
        /// </summary>
        public override void FillView()
        {
            // A new OptionSettings is built on every fill, so each refresh shows the values as
            // stored at that moment.
            OptionSettings settings = new OptionSettings(Services.GetService<IServerProxy>().GetService<IApplicationSettingProxyService>());
            // A missing or unparsable default SMTP id falls back to 0, and the cast drops any
            // fraction, so a stored "3" selects the account with ID 3.
            TypedView.FillControls(ApplicationSettingsForm.SmtpAccounts(Services), (int)settings.Number(ConfigurationOptionsType.DefaultSmtpSettingsId, 0),
                settings.Flag(ConfigurationOptionsType.CheckUpdatesBeforeStart), settings.Flag(ConfigurationOptionsType.WinterSummerTime),
                settings.Flag(ConfigurationOptionsType.CheckAbsenceLimit), settings.Flag(ConfigurationOptionsType.CheckRemoteWorkStatements),
                settings.Flag(ConfigurationOptionsType.ReportToExternalSystemsByExternalId), settings.Text(ConfigurationOptionsType.CompanyCode));
            // Disabling comes after filling, so the tab only displays the values and changes go
            // through the dialog.
            TypedView.SetControlsDisabled();
        }

        /// <summary>
        /// Edits the settings in their dialog, then shows them again.
        /// </summary>
        public void OnEditCommand()
        {
            object result = null;
            // The callback stores the dialog's result; if the callback never runs, the result
            // stays null.
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IApplicationSettingsEditPresenter>().ShowDialog(r => result = r, null, View);
            // Only Success refreshes the view. Canceled or null leaves it as it was, since nothing
            // was stored.
            if (Equals(result, EditViewDialogResult.Success))
                RefreshView();
        }

        /// <summary>
        /// Nothing is deleted here; the command only refreshes.
        /// </summary>
        public void OnDeleteCommand()
        {
            OnRefreshCommand();
        }

        public void OnPrintCommand()
        {
            OnRefreshCommand();
        }
    }
}
