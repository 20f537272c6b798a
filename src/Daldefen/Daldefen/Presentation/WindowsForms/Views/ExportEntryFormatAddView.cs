/*
 * Backs the screen for adding an export entry format by combining a details control for general
 * settings with an edit-items control for choosing which items appear in the export. Most edits on
 * either control re-run RefreshExampleTextValue, which feeds the current lists and format settings
 * into a single reused ExportSampleGenerator and shows its output in the read-only example text
 * box. The interface members mostly forward to the two child controls: getters read the entered
 * values, and write-only properties set captions. Test and data-source-type changes are passed on
 * to the events handler stored in the base view.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Commands;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public partial class ExportEntryFormatAddView : AddView, IExportEntryFormatAddView
    {
        /// <summary>
        /// Created once and reused: every refresh overwrites its inputs before generating, so no
        /// value from an earlier refresh is carried over by this class.
        /// </summary>
        private ExportSampleGenerator _sampleGenerator = new ExportSampleGenerator();
        public ExportEntryFormatAddView()
        {
            // Must run first, because every child control used below is created inside
            // InitializeComponent.
            InitializeComponent();
            exportEntryFormatDetailsControl.HideFieldId();
            exportEntryFormatDetailsControl.HidePreviewResultList();
            // Handlers are attached before SetDefaultDateFormat runs, so any text change it makes
            // to the date field triggers a refresh of the example row.
            AssignRefreshEvents();
            exportEntryFormatDetailsControl.SetDefaultDateFormat();
            exportEntryFormatDetailsControl.cmbDataSourceTypes.EditValueChanged += CmbDataSourceTypesEditValueChanged;
        }

        /// <summary>
        /// Turns a combo edit into the interface call, so the events handler can react to the newly
        /// selected data source type.
        /// </summary>
        private void CmbDataSourceTypesEditValueChanged(object sender, System.EventArgs e)
        {
            OnSelectedDataSourceTypeChanged();
        }


        /// <summary>
        /// Attaches one shared handler to list selection, drag-drop, context-button and move-button
        /// actions and to text, spin, combo and check changes. A new input that should update the
        /// example row has to be added here.
        /// </summary>
        private void AssignRefreshEvents()
        {
            exportEntryFormatEditItemsControl.resultList.SelectedIndexChanged += RefreshExample;
            exportEntryFormatEditItemsControl.resultList.DragDrop += RefreshExample;
            exportEntryFormatEditItemsControl.resultList.ContextButtonClick += RefreshExample;
            exportEntryFormatEditItemsControl.downBtn.MouseUp += RefreshExample;
            exportEntryFormatEditItemsControl.upBtn.MouseUp += RefreshExample;
            exportEntryFormatEditItemsControl.leftoToRightBtn.MouseUp += RefreshExample;
            exportEntryFormatEditItemsControl.rightToLeftBtn.MouseUp += RefreshExample;
            exportEntryFormatEditItemsControl.primaryList.MouseDoubleClick += RefreshExample;
            exportEntryFormatEditItemsControl.secondaryList.MouseDoubleClick += RefreshExample;
            exportEntryFormatEditItemsControl.secondaryList.ContextButtonClick += RefreshExample;
            exportEntryFormatDetailsControl.delimiterText.TextChanged += RefreshExample;
            exportEntryFormatDetailsControl.dateTimeText.TextChanged += RefreshExample;
            exportEntryFormatDetailsControl.taModeTypeEntryText.TextChanged += RefreshExample;
            exportEntryFormatDetailsControl.taModeTypeExitText.TextChanged += RefreshExample;
            exportEntryFormatDetailsControl.taModeTypeNoneText.TextChanged += RefreshExample;
            exportEntryFormatDetailsControl.taModeStatusBusinessText.TextChanged += RefreshExample;
            exportEntryFormatDetailsControl.taModeStatusNormalText.TextChanged += RefreshExample;
            exportEntryFormatDetailsControl.taModeStatusPrivateText.TextChanged += RefreshExample;
            exportEntryFormatDetailsControl.customTextEdit.TextChanged += RefreshExample;
            exportEntryFormatDetailsControl.cardNumberLengthSpin.TextChanged += RefreshExample;
            exportEntryFormatDetailsControl.taNumberLengthSpin.TextChanged += RefreshExample;
            exportEntryFormatDetailsControl.apNameLengthSpin.TextChanged += RefreshExample;
            exportEntryFormatDetailsControl.cmbCardNumExportFormat.EditValueChanged += RefreshExample;
            exportEntryFormatDetailsControl.cmbPaddingMode.EditValueChanged += RefreshExample;
            exportEntryFormatDetailsControl.checkCutFromLeft.CheckedChanged += RefreshExample;
            exportEntryFormatDetailsControl.rowCountStartValueSpin.TextChanged += RefreshExample;
        }

        private void RefreshExample(object sender, System.EventArgs e)
        {
            RefreshExampleTextValue();
        }

        /// <summary>
        /// Only the result list, primary list, delimiter, date-time format and custom text are
        /// passed to the generator. The other settings that trigger a refresh (padding mode,
        /// lengths, mode texts) are not read here.
        /// </summary>
        private void RefreshExampleTextValue()
        {
            string delimiter = exportEntryFormatDetailsControl.Delimiter;
            ListBoxControl resultList = exportEntryFormatEditItemsControl.resultList;
            ListBoxControl primarylist = exportEntryFormatEditItemsControl.primaryList;
            // The list item collections are handed over, not snapshots built by this method, so
            // the generator works on the lists as they stand when GenerateSampleRow runs.
            _sampleGenerator.ResultList = resultList.Items;
            _sampleGenerator.PrimaryList = primarylist.Items;
            _sampleGenerator.Delimiter = delimiter;
            _sampleGenerator.DateTimeFormat = exportEntryFormatDetailsControl.DateTimeFormat;
            _sampleGenerator.CustomText = exportEntryFormatDetailsControl.CustomText;
            exampleRowValue.Text = _sampleGenerator.GenerateSampleRow();

        }

        /// <summary>
        /// A command whose CommandCode is 1 returns early, so its state is never passed to the base
        /// view. Every other command is handled by the base implementation.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    return;
            }

            base.SetCommandState(command, commandState);
        }

        /// <summary>
        /// Only the details control is cleared. The three item lists in the edit-items control are
        /// left unchanged.
        /// </summary>
        public override void ClearControls()
        {
            exportEntryFormatDetailsControl.ClearControls();
        }

        /// <summary>
        /// Only the name box and the six mode text boxes are given to ShowErrors, so a validation
        /// result can be marked on these controls alone.
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            ShowErrors(validationResult, exportEntryFormatDetailsControl.txtName, exportEntryFormatDetailsControl.taModeTypeEntryText,
                exportEntryFormatDetailsControl.taModeTypeExitText, exportEntryFormatDetailsControl.taModeTypeNoneText,
                exportEntryFormatDetailsControl.taModeStatusBusinessText, exportEntryFormatDetailsControl.taModeStatusNormalText,
                exportEntryFormatDetailsControl.taModeStatusPrivateText);
        }

        /// <summary>
        /// Base errors are cleared first, then the details control clears its own icons, which the
        /// base call does not reach.
        /// </summary>
        public override void ClearValidatingErrors()
        {
            base.ClearValidatingErrors();
            exportEntryFormatDetailsControl.ClearValidationErrorIcons();
        }

        #region IExportEntryFormatAddView Members

        /// <summary>
        /// The explicit interface property forwards to the public EventsHandler below, so a value
        /// assigned through the interface is seen by OnTestCommand and OnSelectedDataSourceTypeChanged.
        /// </summary>
        IExportEntryFormatAddViewEvents IExportEntryFormatAddView.EventsHandler { get { return EventsHandler; } set { EventsHandler = value; } }

        /// <summary>
        /// Stores the handler in the base view so base logic and this class share one instance. The
        /// getter casts, so a base handler of any other type throws InvalidCastException on read.
        /// </summary>
        public new IExportEntryFormatAddViewEvents EventsHandler
        {
            get
            {
                return (IExportEntryFormatAddViewEvents) base.EventsHandler;
            }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// FillControls runs first and the date text is set afterwards, so this fixed pattern
        /// replaces whatever date format the entity supplied. Because that text box is wired to
        /// RefreshExample, the assignment also updates the example row when the text changes.
        /// </summary>
        public void SetDefaultValues(ExportEntryFormat exportEntryFormat)
        {
            exportEntryFormatDetailsControl.FillControls(exportEntryFormat);
            exportEntryFormatDetailsControl.dateTimeText.Text = "yyyy.MM.dd.HH:mm";
            exportEntryFormatDetailsControl.SetTabIndex(0);
        }

        /// <summary>
        /// The data source type list and the padding mode list go to the details control, which
        /// owns both combo boxes.
        /// </summary>
        public void FillLists(IList dataSourceTypes, IList paddingModes)
        {
            exportEntryFormatDetailsControl.FillLists(dataSourceTypes, paddingModes);
        }

        /// <summary>
        /// The three Fill methods fill the secondary, primary and selected (result) lists of the
        /// edit-items control. The primary and result lists are the ones the sample row is built
        /// from.
        /// </summary>
        public void FillSecondaryList(IList<ExportEntryFormatItem> items)
        {
            exportEntryFormatEditItemsControl.FillSecondaryList(items);
        }

        public void FillPrimaryList(IList<ExportEntryFormatItem> items)
        {
            exportEntryFormatEditItemsControl.FillPrimaryList(items);
        }

        public void FillSelectedList(IList<ExportEntryFormatItem> items)
        {
            exportEntryFormatEditItemsControl.FillSelectedList(items);
        }

        public string ObjectName
        {
            get { return exportEntryFormatDetailsControl.ObjectName; }
        }

        public string Description
        {
            get { return exportEntryFormatDetailsControl.Description; }
        }

        public string Delimiter
        {
            get { return exportEntryFormatDetailsControl.Delimiter; }
        }

        /// <summary>
        /// Reads the value selected in the details control's data source combo, returned as a byte.
        /// </summary>
        public byte DataSourceType
        {
            get { return exportEntryFormatDetailsControl.DataSourceType; }
        }

        public string DateTimeFormat
        {
            get { return exportEntryFormatDetailsControl.DateTimeFormat; }
        }

        public string EventTypeCodeEntry
        {
            get { return exportEntryFormatDetailsControl.EventTypeCodeEntry; }
        }

        public string EventTypeCodeExit
        {
            get { return exportEntryFormatDetailsControl.EventTypeCodeExit; }
        }

        public byte DaldefenNumberPaddingMode
        {
            get { return exportEntryFormatDetailsControl.DaldefenNumberPaddingMode; }
        }

        public int DaldefenNumberLength
        {
            get { return exportEntryFormatDetailsControl.DaldefenNumberLength; }
        }

        public string CustomText
        {
            get { return exportEntryFormatDetailsControl.CustomText; }
        }

        public int TerminalNameLength
        {
            get { return exportEntryFormatDetailsControl.TerminalNameLength; }
        }

        public int RowCounterStart
        {
            get { return exportEntryFormatDetailsControl.RowCounterStart; }
        }

        /// <summary>
        /// Built from the edit-items control's result list through GetResultItems, the same list
        /// whose items drive the sample row.
        /// </summary>
        public ICollection<ExportEntryFormatItem> FormatItems
        {
            get
            {
                return exportEntryFormatEditItemsControl.GetResultItems();
            }
        }

        /// <summary>
        /// The null-conditional call means nothing happens when no events handler has been assigned
        /// yet.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        /// <summary>
        /// Called from the data-source combo handler; like OnTestCommand, it is skipped when
        /// EventsHandler is null.
        /// </summary>
        public void OnSelectedDataSourceTypeChanged()
        {
            EventsHandler?.OnSelectedDataSourceTypeChanged();
        }


        /// <summary>
        /// The write-only caption properties below hand each text to the control that displays it,
        /// mostly the details control.
        /// </summary>
        public string GroupGeneralText
        {
            set { exportEntryFormatDetailsControl.GroupGeneralText = value; }
        }
        public string TabCaptionDateFormat
        {
            set { exportEntryFormatDetailsControl.TabCaptionDateFormat = value; }
        }
        public string TabCaptionEventTypeCode
        {
            set { exportEntryFormatDetailsControl.TabCaptionEventTypeCode  = value; }
        }
        public string TabCaptionDaldefenNumber
        {
            set { exportEntryFormatDetailsControl.TabCaptionDaldefenNumber = value; }
        }
        public string TabCaptionOthers
        {
            set { exportEntryFormatDetailsControl.TabCaptionOthers = value; }
        }
        public string LabelName
        {
            set { exportEntryFormatDetailsControl.LabelName = value; }
        }
        public string LabelDescription
        {
            set { exportEntryFormatDetailsControl.LabelDescription = value; }
        }
        public string LabelDataSourceType
        {
            set { exportEntryFormatDetailsControl.LabelDataSourceType = value; }
        }
        public string LabelDelimiter
        {
            set { exportEntryFormatDetailsControl.LabelDelimiter = value; }
        }
        public string LabelDateTimeFormat
        {
            set { exportEntryFormatDetailsControl.LabelDateTimeFormat = value; }
        }
        public string LabelEventTypeCodeEntry
        {
            set { exportEntryFormatDetailsControl.LabelEventTypeCodeEntry = value; }
        }
        public string LabelEventTypeCodeExit
        {
            set { exportEntryFormatDetailsControl.LabelEventTypeCodeExit = value; }
        }
        public string LabelDaldefenNumberPaddingMode
        {
            set { exportEntryFormatDetailsControl.LabelDaldefenNumberPaddingMode = value; }
        }
        public string LabelDaldefenNumberLength
        {
            set { exportEntryFormatDetailsControl.LabelDaldefenNumberLength = value; }
        }
        public string LabelCustomText
        {
            set { exportEntryFormatDetailsControl.LabelCustomText = value; }
        }
        public string LabelTerminalNameLength
        {
            set { exportEntryFormatDetailsControl.LabelTerminalNameLength = value; }
        }
        public string LabelRowCounterStart
        {
            set { exportEntryFormatDetailsControl.LabelRowCounterStart = value; }
        }
        public string ShowDesignerBarButtonText { private get; set; }
        public string LabelExampleRow
        {
            // Sets the caption of the layout item around the example text box, not the text box's
            // own contents.
            set { exampleRow.Text = value; }
        }
        public string LabelListParameters
        {
            // Captions for the two parameter lists belong to the edit-items control, so they are
            // forwarded there.
            set { exportEntryFormatEditItemsControl.LabelListParameters = value; }
        }
        public string LabelListSelectedParameters
        {
            set { exportEntryFormatEditItemsControl.LabelListSelectedParameters = value; }
        }



        #endregion
    }
}
