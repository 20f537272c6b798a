/*
 * Declares only setters, so a presenter can push every caption into either screen that implements
 * this interface with one routine, and the screens never report the texts back.
 */
namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// The texts of the layout, filter and column bars and panels that the report center's group
    /// report and the annual work card share.
    /// </summary>
    public interface IReportCenterLayoutTexts
    {
        /// <summary>
        /// Templates and filters each have their own set of captions: the bar item, plus save,
        /// save-as or add, edit and remove. When adding an action to one set, keep the two sets
        /// matched.
        /// </summary>
        string LabelBarBtnItemTemplate { set; }
        string LabelBarBtnItemFilter { set; }
        string LabelBarSubItemTemplatesList { set; }
        string LabelSaveLayoutBarButtonItem { set; }
        string LabelSaveAsNewLayoutBarButtonItem { set; }
        string LabelEditLayoutBarButtonItem { set; }
        string LabelRemoveLayoutBarButtonItem { set; }
        string LabelSaveFilterBarButtonItem { set; }
        string LabelAddFilterBarButtonItem { set; }
        string LabelEditFilterBarButtonItem { set; }
        string LabelRemoveFilterBarButtonItem { set; }
        string LabelNoFilter { set; }
        /// <summary>
        /// Captions for the generate-result button and the header bar item.
        /// </summary>
        string LabelBtnGenerateResult { set; }
        string LabelBarBtnItemHeader { set; }
        string LabelEditHeaderBarButtonItem { set; }
        string LabelReportPrintButtonClick { set; }
        /// <summary>
        /// Captions for the three dock panels, followed by the bulk show and hide column buttons
        /// and the expand and collapse actions.
        /// </summary>
        string LabelDockPanelWorkers { set; }
        string LabelDockPanelSettings { set; }
        string LabelDockPanelAvailableColumns { set; }
        string LabelBtnShowAllColumns { set; }
        string LabelBtnHideAllColumns { set; }
        string LabelFullExpand { set; }
        string LabelFullCollapse { set; }
        /// <summary>
        /// Template button captions, kept separate from the bar item captions above.
        /// </summary>
        string ButtonAddTemplateCaption { set; }
        string ButtonSaveTemplateCaption { set; }
        string ButtonEditTemplateCaption { set; }
        string ButtonDeleteTemplateCaption { set; }
        /// <summary>
        /// Captions for the column actions: rename, three text alignments, hide, allow moving, and
        /// add or remove a summary.
        /// </summary>
        string CaptionBarButtonItemEditColumnName { set; }
        string CaptionBarButtonItemTextToCenter { set; }
        string CaptionBarButtonItemTextToLeft { set; }
        string CaptionBarButtonItemTextToRight { set; }
        string CaptionBarButtonItemHideColumn { set; }
        string CaptionBarButtonItemCanColumnMove { set; }
        string CaptionBarButtonItemAddSummary { set; }
        string CaptionBarButtonItemRemoveSummary { set; }
        /// <summary>
        /// Caption of the dialog box in which a new value is entered.
        /// </summary>
        string CaptionTextDialogBoxInputNewValue { set; }
    }
}
