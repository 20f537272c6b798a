/*
 * Brings the database schema up to date by running the scripts it still lacks through the schema
 * migration service. FillView shows how many scripts are pending and lists them. OnOkCommand
 * applies them with the buttons disabled, passing progress and each script into the view. It
 * closes with Success only when no exception escapes; on failure the dialog stays open with the
 * error logged and shown.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.Common
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.DatabaseConnectionView;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Views.DatabaseConnectionView;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Daldefen.Infrastructure.Data.Schema;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class DaldefenDatabaseSchemaMigrationViewPresenter : DialogViewPresenter<IDatabaseSchemaMigrationView>, IDatabaseSchemaMigrationViewPresenter, IDialogViewEvents
    {
        protected DaldefenDatabaseSchemaMigrationViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IDatabaseSchemaMigrationViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new DaldefenDatabaseSchemaMigrationViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        protected IDatabaseSchemaMigrationView TypedView => (IDatabaseSchemaMigrationView)(object)View;

        /// <summary>
        /// Resolved on each access; the pending list and the apply call each go to the service
        /// returned at that moment.
        /// </summary>
        private IDatabaseSchemaMigrationService Migration => Services.GetService<IDatabaseSchemaMigrationService>();

        /// <summary>
        /// Shows the schema scripts the database still lacks.
        /// </summary>
        public override void FillView()
        {
            IList<string> pending = Migration.GetPendingScripts();
            // With three pending scripts, the header holds 3 and the body holds the three entries
            // separated by Environment.NewLine; an empty list gives 0 and an empty body.
            TypedView.FillControls(string.Format("Skrypty do wykonania: {0}", pending.Count), string.Join(Environment.NewLine, pending));
        }

        /// <summary>
        /// Applies the pending scripts, showing each one and the progress; Success once all are applied.
        /// </summary>
        public virtual void OnOkCommand()
        {
            // Buttons are disabled before the scripts run and re-enabled only on failure, since
            // success closes the dialog.
            TypedView.SetButtonsEnabled(false);
            try
            {
                Migration.ApplyPendingScripts((script, percent) =>
                {
                    TypedView.SetProgress(percent);
                    // A null script means the callback reports progress alone, and nothing is
                    // logged.
                    if (script != null)
                        TypedView.AddLogMessage(script);
                });
            }
            catch (Exception ex)
            {
                // The exception is kept in LastException and logged. Its message goes to the view
                // log and an error box, and the re-enabled buttons let the operator retry or
                // cancel.
                LastException = ex;
                Logger.Error(ex, "Schema migration failed");
                TypedView.AddLogMessage(ex.Message);
                TypedView.SetButtonsEnabled(true);
                View.ShowError(ex.Message);
                return;
            }

            CloseDialog(EditViewDialogResult.Success);
        }

        public virtual void OnCancelCommand()
        {
            // Cancel closes with Canceled without running any script.
            CloseDialog(EditViewDialogResult.Canceled);
        }
    }
}
