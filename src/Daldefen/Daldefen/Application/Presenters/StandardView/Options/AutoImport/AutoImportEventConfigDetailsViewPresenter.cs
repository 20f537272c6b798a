/*
 * Shows the automatic import settings read only on their options tab. FillView reads the enabled
 * flag, file path, duplicate handling, schedule and external source flag through OptionSettings,
 * fills the view and disables it. The edit command opens the edit dialog and refreshes only when
 * it reports success. The test, delete and print commands just refresh.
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

    public class AutoImportEventConfigDetailsViewPresenter : StandardViewPresenter<IAutoImportEventConfigDetailsView>, IAutoImportEventConfigDetailsViewPresenter, IAutoImportEventConfigDetailsViewEvents
    {
        protected AutoImportEventConfigDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IAutoImportEventConfigDetailsViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new AutoImportEventConfigDetailsViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            // Only the run-every label is set here, from AutoImportEventConfigLocalization.
            TypedView.LabelRunEvery = AutoImportEventConfigLocalization.RunEveryText;
        }

        public void OnTestCommand()
        {
            OnRefreshCommand();
        }

        /// <summary>
        /// Each read builds a new OptionSettings, so FillView takes it once into a local.
        /// </summary>
        private OptionSettings Settings => new OptionSettings(Services.GetService<IServerProxy>().GetService<IApplicationSettingProxyService>());

        /// <summary>
        /// Shows the automatic import's settings, read only.
        /// </summary>
        public override void FillView()
        {
            OptionSettings settings = Settings;
            // The order here is the path before the duplicates flag, unlike the edit view's
            // FillControls, which takes the duplicates flag first.
            TypedView.FillControls(settings.Flag(ConfigurationOptionsType.AutomaticImportOfDaldefenEvents),
                settings.Text(ConfigurationOptionsType.AutomaticImportDaldefenEventsFilePath),
                settings.Flag(ConfigurationOptionsType.AutomaticImportDaldefenEventsUpdateDuplicates),
                settings.Number(ConfigurationOptionsType.ScheduleAutomaticImportOfDaldefenEvents, 0.5m),
                settings.Flag(ConfigurationOptionsType.AutomaticImportDaldefenEventsFromExternalSource));
            // The controls are disabled after filling, so the tab only displays the values.
            TypedView.SetControlsDisabled();
        }

        /// <summary>
        /// Edits the settings in their dialog, then shows them again.
        /// </summary>
        public void OnEditCommand()
        {
            object result = null;
            // The result stays null unless the dialog's callback sets it.
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IAutoImportEventConfigEditPresenter>().ShowDialog(r => result = r, null, View);
            // Only Success refreshes, since any other result means nothing was stored.
            if (Equals(result, EditViewDialogResult.Success))
                RefreshView();
        }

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
