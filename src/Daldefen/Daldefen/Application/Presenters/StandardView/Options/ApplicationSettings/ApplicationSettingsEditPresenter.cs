/*
 * Edits the application settings in a modal dialog. FillView reads the same options as the details
 * tab and leaves the controls editable. OnOkCommand writes each value back through OptionSettings
 * and closes with Success, which makes the details presenter refresh. A failing write logs the
 * error, shows it and keeps the dialog open, while cancel closes with Canceled and stores nothing.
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

    public class ApplicationSettingsEditPresenter : DialogViewPresenter<IApplicationSettingsEditView>, IApplicationSettingsEditPresenter, IApplicationSettingsEditViewEvents
    {
        protected ApplicationSettingsEditPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IApplicationSettingsEditPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new ApplicationSettingsEditPresenter(services, viewRunParameters);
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

        /// <summary>
        /// This is an explicit cast, so a view that is not an IApplicationSettingsEditView throws
        /// InvalidCastException on first use.
        /// </summary>
        protected IApplicationSettingsEditView TypedView => (IApplicationSettingsEditView)(object)View;

        public override void FillView()
        {
            OptionSettings settings = new OptionSettings(Services.GetService<IServerProxy>().GetService<IApplicationSettingProxyService>());
            // The argument order must match the view's FillControls: the SMTP list, then the
            // default id, then the five flags, then the company code text.
            TypedView.FillControls(ApplicationSettingsForm.SmtpAccounts(Services), (int)settings.Number(ConfigurationOptionsType.DefaultSmtpSettingsId, 0),
                settings.Flag(ConfigurationOptionsType.CheckUpdatesBeforeStart), settings.Flag(ConfigurationOptionsType.WinterSummerTime),
                settings.Flag(ConfigurationOptionsType.CheckAbsenceLimit), settings.Flag(ConfigurationOptionsType.CheckRemoteWorkStatements),
                settings.Flag(ConfigurationOptionsType.ReportToExternalSystemsByExternalId), settings.Text(ConfigurationOptionsType.CompanyCode));
        }

        /// <summary>
        /// Stores every setting the dialog offers.
        /// </summary>
        public virtual void OnOkCommand()
        {
            try
            {
                // Each Set writes one setting on its own, so if one throws, the settings before it
                // stay stored and the rest are not written.
                OptionSettings settings = new OptionSettings(Services.GetService<IServerProxy>().GetService<IApplicationSettingProxyService>());
                // Set turns values into text in the current culture; booleans become "True" or
                // "False", which Flag reads back.
                settings.Set(ConfigurationOptionsType.DefaultSmtpSettingsId, TypedView.DefaultSmtpSettingsId);
                settings.Set(ConfigurationOptionsType.CheckUpdatesBeforeStart, TypedView.CheckUpdatesBeforeStart);
                settings.Set(ConfigurationOptionsType.WinterSummerTime, TypedView.WinterSummerTime);
                settings.Set(ConfigurationOptionsType.CheckAbsenceLimit, TypedView.CheckAbsenceLimit);
                settings.Set(ConfigurationOptionsType.CheckRemoteWorkStatements, TypedView.CheckRemoteWorkStatements);
                settings.Set(ConfigurationOptionsType.ReportToExternalSystemsByExternalId, TypedView.ReportToExternalSystemsByExtId);
                // The company code option takes the view's CompanyName value.
                settings.Set(ConfigurationOptionsType.CompanyCode, TypedView.CompanyName);
            }
            catch (Exception ex)
            {
                Logger.Error(ex, StandardErrorMessages.EditingErrorText);
                View.ShowError(StandardErrorMessages.EditingErrorText + ": " + ex.Message);
                // Returning before CloseDialog keeps the dialog open, so the user can retry or
                // cancel.
                return;
            }
            CloseDialog(EditViewDialogResult.Success);
        }

        public virtual void OnCancelCommand()
        {
            // The details presenter refreshes only on Success, so cancelling leaves it unchanged.
            CloseDialog(EditViewDialogResult.Canceled);
        }

        public void OnEditCommand()
        {
            // A change in the form hides any earlier message.
            View.HideInfo();
        }
    }
}
