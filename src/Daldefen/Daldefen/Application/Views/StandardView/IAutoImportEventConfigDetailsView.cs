/*
 * Read-only display of the automatic event import settings: FillControls takes the file import
 * flag, its path, the duplicate policy, the run interval and the external-source flag in one call.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IAutoImportEventConfigDetailsView : IDetailsView
    {
        new IAutoImportEventConfigDetailsViewEvents EventsHandler { get; set; }
        /// <summary>
        /// runEveryValue is a decimal, matching the RunEvery value the edit view returns.
        /// </summary>
        void FillControls(bool automaticImportDaldefenEventsAfterLogin, string automaticImportDaldefenEventsFilePath, bool automaticImportDaldefenEventsUpdateDuplicates, decimal runEveryValue, bool importStateAutomaticImportDaldefenEventsFromExternalSource);
        void SetControlsDisabled();
        /// <summary>
        /// The two Set methods show or hide the external-source and file-import groups separately,
        /// so either section can appear alone.
        /// </summary>
        void SetVisibleExternalConnectionConfigurationGroup(bool visiblity);
        void SetVisibleControlGroupAutoImportEventFromFile(bool visiblity);
        string LabelName { set; }
        string LabelCheckBoxAutoImportDALDEFENEvents { set; }
        string LabelTextBoxImportFilePath { set; }
        string LabelTextBoxButtonImportFilePathSelect { set; }
        string LabelRadioGroupOptions { set; }
        string LabelRunEvery { set; }
        string LabelRadioGroupUpdateDuplicates { set; }
        string LabelRadioGroupDoNotImportDuplicates { set; }
        string LayoutControlGroupAutoImportEventFromFile { set; }
        string LayoutControlGroupAutomaticImportEventsFromExternalSource { set; }
        string LabelCheckBoxAutoImportVISOEvents { set; }
        string LabelDescriptionCheckBoxAutoImportVISOEvents { set; }
    }
}
