/*
 * Wizard dialog that exports data to a file. Its pages are welcome, export settings, export data
 * and complete, and GoToNextPage and GoToPreviousPage move between them. It validates its
 * parameters, shows or clears validation errors, holds the destination path and shows a wait
 * dialog during the export.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;

namespace Dratara.Daldefen.Application.Views.StandardView.Core
{
    public interface IDataExportView : IDialogView
    {
        new IDataExportViewEvents EventsHandler { get; set; }
        void ClearValidatingErrors();
        void ShowValidatingErrors(ValidationResult validationResult);
        void GoToNextPage();
        void GoToPreviousPage();
        /// <summary>
        /// Reports whether the entered parameters pass validation.
        /// </summary>
        bool ValidateParameters();
        void ClearExportSourceParametersEdit();
        string DestinationFilePath { get; }
        void ShowExportingWaitDialog(string text);
        void HideExportingWaitDialog();
        /// <summary>
        /// Fills the destination field, for example with the path chosen last time.
        /// </summary>
        void SetDestinationFilePath(string lastSelectDestinationFilePath);
        string WizardTitle { set; }
        string WizardPageWelcomeTitle { set; }
        string WizardPageWelcomeDescription { set; }
        string WizardPageExportSettingsTitle { set; }
        string WizardPageExportSettingsDescription { set; }
        string WizardPageExportDataTitle { set; }
        string WizardPageExportDataDescription { set; }
        string WizardPageCompleteTitle { set; }
        string WizardPageCompleteSuccessDescription { set; }
        string ButtonNextText { set; }
        string ButtonPrevText { set; }
        string ButtonCancelText { set; }
        string ButtonDestinationFileText { set; }
        string LabelDestinationFilePath { set; }
    }
}
