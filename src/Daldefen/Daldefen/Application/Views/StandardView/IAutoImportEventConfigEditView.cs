/*
 * Edit form for automatic event import: FillControls loads the current settings and the getters
 * return the edited ones, with file import and external-source import as separate sections that
 * the presenter can show or hide.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IAutoImportEventConfigEditView : IEditView
    {
        new IAutoImportEventConfigEditViewEvents EventsHandler { get; set; }
        string LabelCheckBoxAutoImportDALDEFENEvents { set; }
        string LabelTextBoxImportFilePath { set; }
        string LabelTextBoxButtonImportFilePathSelect { set; }
        string LabelRadioGroupOptions { set; }
        string LabelRadioGroupUpdateDuplicates { set; }
        string LabelRadioGroupDoNotImportDuplicates { set; }
        string LabelFormName { set; }
        string LabelRunEvery { set; }
        /// <summary>
        /// Parameter order differs from the details view's FillControls: automaticUpdateMode and
        /// updateDuplicates come before the file path here.
        /// </summary>
        void FillControls(bool automaticUpdateMode, bool updateDuplicates, string importFilePath, decimal runEveryValue, bool automaticImportDaldefenEventsFromExternalSource);
        string ImportFilePath { get; }
        bool AutomaticUpdateMode { get; }
        decimal RunEvery { get; }
        /// <summary>
        /// A single bool where the form has two radio labels, for updating or not importing
        /// duplicates.
        /// </summary>
        bool UpdateDuplicates { get; }
        string LayoutControlGroupAutoImportEventFromFile { set; }
        string LayoutControlGroupAutomaticImportEventsFromExternalSource { set; }
        string LabelCheckBoxAutoImportVISOEvents { set; }
        string LabelDescriptionCheckBoxAutoImportVISOEvents { set; }
        bool AutomaticUpdateEventsMode { get; }
        void SetVisibleExternalConnectionConfigurationGroup(bool visiblity);
        void SetVisibleControlGroupAutoImportEventFromFile(bool visiblity);
    }
}
