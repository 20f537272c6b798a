/*
 * Edits the automatic import settings in a modal dialog. FillView loads the stored values through
 * OptionSettings. OnOkCommand first checks that an enabled import has a file path, then writes the
 * five settings and closes with Success, which makes the details tab refresh. A missing path marks
 * the field and keeps the dialog open, and a failing write logs and shows the error and also keeps
 * it open. Cancel closes with Canceled and writes nothing.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.Options.AutoImport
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

    public class AutoImportEventConfigEditPresenter : DialogViewPresenter<IAutoImportEventConfigEditView>, IAutoImportEventConfigEditPresenter, IAutoImportEventConfigEditViewEvents
    {
        protected AutoImportEventConfigEditPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IAutoImportEventConfigEditPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new AutoImportEventConfigEditPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            TypedView.LabelRunEvery = AutoImportEventConfigLocalization.RunEveryText;
        }

        protected IAutoImportEventConfigEditView TypedView => (IAutoImportEventConfigEditView)(object)View;

        /// <summary>
        /// The test command only hides an earlier message.
        /// </summary>
        public void OnTestCommand()
        {
            View.HideInfo();
        }

        /// <summary>
        /// A new OptionSettings is built on each read, so callers take it once.
        /// </summary>
        private OptionSettings Settings => new OptionSettings(Services.GetService<IServerProxy>().GetService<IApplicationSettingProxyService>());

        public override void FillView()
        {
            OptionSettings settings = Settings;
            // Here the duplicates flag comes before the path, matching this view's FillControls.
            // The schedule defaults to 0.5 when it is missing or unparsable.
            TypedView.FillControls(settings.Flag(ConfigurationOptionsType.AutomaticImportOfDaldefenEvents),
                settings.Flag(ConfigurationOptionsType.AutomaticImportDaldefenEventsUpdateDuplicates),
                settings.Text(ConfigurationOptionsType.AutomaticImportDaldefenEventsFilePath),
                settings.Number(ConfigurationOptionsType.ScheduleAutomaticImportOfDaldefenEvents, 0.5m),
                settings.Flag(ConfigurationOptionsType.AutomaticImportDaldefenEventsFromExternalSource));
        }

        /// <summary>
        /// Stores the settings; switching the import on needs the file or folder it reads.
        /// </summary>
        public virtual void OnOkCommand()
        {
            // Old marks are cleared first, so a field fixed since the last try is no longer
            // flagged.
            TypedView.ClearValidatingErrors();
            // Only an enabled import needs a path, and a null, empty or blank path such as "  "
            // fails. With the import off, an empty path is stored as it is.
            if (TypedView.AutomaticUpdateMode && string.IsNullOrWhiteSpace(TypedView.ImportFilePath))
            {
                var result = new global::Dratara.Infrastructure.Data.Validation.ValidationResult();
                result.AddError("ImportFile", Dratara.Application.Presenters.StandardView.Core.StandardViewLocalization.RequiredFieldText);
                TypedView.ShowValidatingErrors(result);
                View.ShowWarning("Podaj plik do importu.");
                // Returning here stores nothing and leaves the dialog open, with the field marked
                // and a warning shown.
                return;
            }
            try
            {
                OptionSettings settings = Settings;
                // Each Set writes on its own, so a failure partway leaves the earlier settings
                // stored.
                settings.Set(ConfigurationOptionsType.AutomaticImportOfDaldefenEvents, TypedView.AutomaticUpdateMode);
                settings.Set(ConfigurationOptionsType.AutomaticImportDaldefenEventsFilePath, TypedView.ImportFilePath);
                settings.Set(ConfigurationOptionsType.AutomaticImportDaldefenEventsUpdateDuplicates, TypedView.UpdateDuplicates);
                // RunEvery is written in the current culture, the same culture Number parses with.
                // So 0.5 is stored as "0.5" or "0,5", depending on the culture, and reads back as
                // 0.5.
                settings.Set(ConfigurationOptionsType.ScheduleAutomaticImportOfDaldefenEvents, TypedView.RunEvery);
                settings.Set(ConfigurationOptionsType.AutomaticImportDaldefenEventsFromExternalSource, TypedView.AutomaticUpdateEventsMode);
            }
            catch (Exception ex)
            {
                Logger.Error(ex, StandardErrorMessages.EditingErrorText);
                View.ShowError(StandardErrorMessages.EditingErrorText + ": " + ex.Message);
                // Returning before CloseDialog keeps the dialog open after an error, so the user
                // can retry or cancel.
                return;
            }
            CloseDialog(EditViewDialogResult.Success);
        }

        public virtual void OnCancelCommand()
        {
            CloseDialog(EditViewDialogResult.Canceled);
        }

        public void OnEditCommand()
        {
            View.HideInfo();
        }
    }
}
