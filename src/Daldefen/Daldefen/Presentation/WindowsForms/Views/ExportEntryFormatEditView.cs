/*
 * Builds an editor for an export entry format by combining a details control and an item-list
 * control, and shows a live sample export row beneath them. The constructor creates the controls
 * and then attaches one refresh handler to many of their inputs. Each refresh copies the current
 * lists, delimiter, date format and custom text into a single shared sample generator and writes
 * its result into the read-only example box. Changes to the data source type combo go to the
 * presenter through EventsHandler instead. The getters read the edited values from the child
 * controls, and the write-only properties push captions and labels into them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Infrastructure.Data.Validation;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.MainView;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Most members delegate to exportEntryFormatDetailsControl or
    /// exportEntryFormatEditItemsControl, so the view stores no format data of its own apart from
    /// the generator's inputs.
    /// </summary>
    public class ExportEntryFormatEditView : EditView, IExportEntryFormatEditView
    {
        #region Fields
        /// <summary>
        /// One generator serves every refresh. RefreshExampleTextValue overwrites all five of its
        /// inputs before each call, so no value carries over from an earlier refresh.
        /// </summary>
        private ExportSampleGenerator _sampleGenerator = new ExportSampleGenerator();
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup1;
        private ExportEntryFormatDetailsControl exportEntryFormatDetailsControl;
        private LayoutControlItem layoutControlItem1;
        private ExportEntryFormatEditItemsControl exportEntryFormatEditItemsControl;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem exampleRow;
        private TextEdit exampleRowValue;
        /// <summary>
        /// Filled by InitializeComponent and disposed in Dispose when disposing is true.
        /// </summary>
        private IContainer components = null;
        #endregion Fields

        #region Constructor
        public ExportEntryFormatEditView()
        {
            // Must run first, because the handler wiring and the calls below use child controls
            // that are created here; in any other order they would dereference null fields.
            InitializeComponent();
            AssignRefreshEvents();
            this.exportEntryFormatDetailsControl.HidePreviewResultList();
            exportEntryFormatDetailsControl.SetDefaultDateFormat();
            // This combo goes to the presenter rather than to the example refresh, since a data
            // source change is handled outside the view.
            this.exportEntryFormatDetailsControl.cmbDataSourceTypes.EditValueChanged += CmbDataSourceTypesEditValueChanged;
        }
        #endregion Constructor

        #region EventHandlers

        private void CmbDataSourceTypesEditValueChanged(object sender, EventArgs e) { OnSelectedDataSourceTypeChanged(); }

        /// <summary>
        /// Does nothing while no EventsHandler is assigned, so changes raised during construction
        /// or before the presenter attaches are dropped.
        /// </summary>
        public void OnSelectedDataSourceTypeChanged()
        {
            if(EventsHandler != null)
            {
                EventsHandler.OnSelectedDataSourceTypeChanged();
            }
        }

        /// <summary>
        /// Every input that can change the sample row is routed to one handler. The handler
        /// rebuilds the whole row from current control state, so the order in which these events
        /// fire does not matter. The move buttons use MouseUp and the lists use double-click,
        /// drag-drop and context-button events, so each way a user can move an item triggers a
        /// refresh.
        /// </summary>
        private void AssignRefreshEvents()
        {
            this.exportEntryFormatEditItemsControl.resultList.SelectedIndexChanged += RefreshExample;
            this.exportEntryFormatEditItemsControl.resultList.DragDrop += RefreshExample;
            this.exportEntryFormatEditItemsControl.resultList.ContextButtonClick += RefreshExample;
            this.exportEntryFormatEditItemsControl.downBtn.MouseUp += RefreshExample;
            this.exportEntryFormatEditItemsControl.upBtn.MouseUp += RefreshExample;
            this.exportEntryFormatEditItemsControl.leftoToRightBtn.MouseUp += RefreshExample;
            this.exportEntryFormatEditItemsControl.rightToLeftBtn.MouseUp += RefreshExample;
            this.exportEntryFormatEditItemsControl.primaryList.MouseDoubleClick += RefreshExample;
            this.exportEntryFormatEditItemsControl.secondaryList.MouseDoubleClick += RefreshExample;
            this.exportEntryFormatEditItemsControl.secondaryList.ContextButtonClick += RefreshExample;
            this.exportEntryFormatDetailsControl.delimiterText.TextChanged += RefreshExample;
            this.exportEntryFormatDetailsControl.dateTimeText.TextChanged += RefreshExample;
            this.exportEntryFormatDetailsControl.taModeTypeEntryText.TextChanged += RefreshExample;
            this.exportEntryFormatDetailsControl.taModeTypeExitText.TextChanged += RefreshExample;
            this.exportEntryFormatDetailsControl.taModeTypeNoneText.TextChanged += RefreshExample;
            this.exportEntryFormatDetailsControl.taModeStatusBusinessText.TextChanged += RefreshExample;
            this.exportEntryFormatDetailsControl.taModeStatusNormalText.TextChanged += RefreshExample;
            this.exportEntryFormatDetailsControl.taModeStatusPrivateText.TextChanged += RefreshExample;
            this.exportEntryFormatDetailsControl.customTextEdit.TextChanged += RefreshExample;
            this.exportEntryFormatDetailsControl.cardNumberLengthSpin.TextChanged += RefreshExample;
            this.exportEntryFormatDetailsControl.taNumberLengthSpin.TextChanged += RefreshExample;
            this.exportEntryFormatDetailsControl.apNameLengthSpin.TextChanged += RefreshExample;
            this.exportEntryFormatDetailsControl.cmbCardNumExportFormat.EditValueChanged += RefreshExample;
            this.exportEntryFormatDetailsControl.cmbPaddingMode.EditValueChanged += RefreshExample;
            this.exportEntryFormatDetailsControl.checkCutFromLeft.CheckedChanged += RefreshExample;
            this.exportEntryFormatDetailsControl.rowCountStartValueSpin.TextChanged += RefreshExample;
        }

        /// <summary>
        /// Ignores sender and args; the row is recomputed from the controls themselves.
        /// </summary>
        private void RefreshExample(object sender, EventArgs e)
        {
            RefreshExampleTextValue();
        }
        #endregion EventHandlers

        #region Methods
        /// <summary>
        /// The details control's tab order is set before base loading runs.
        /// </summary>
        public override void OnLoaded()
        {
            exportEntryFormatDetailsControl.SetTabIndex(0);
            base.OnLoaded();
        }

        /// <summary>
        /// Command code 1 is swallowed and never reaches the base class, so this view leaves that
        /// command's state untouched. For code 4, base handling runs first and the ID field is then
        /// set enabled but read-only, with the example box read-only too, so these settings
        /// override whatever the base applied.
        /// </summary>
        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 4:
                    base.SetCommandState(command, commandState);
                    this.exportEntryFormatDetailsControl.txtID.Enabled = true;
                    this.exportEntryFormatDetailsControl.txtID.Properties.ReadOnly = true;
                    exampleRowValue.ReadOnly = true;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Clears only the details control; the item lists and the example text are left as they
        /// are, and the base implementation is not called.
        /// </summary>
        public override void ClearControls()
        {
            this.exportEntryFormatDetailsControl.ClearControls();
        }

        /// <summary>
        /// Only these seven detail fields are given to ShowErrors as targets for validation
        /// messages; the item lists receive none.
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            this.ShowErrors(validationResult,
             new Control[] {
                    this.exportEntryFormatDetailsControl.txtName,
                    this.exportEntryFormatDetailsControl.taModeTypeEntryText,
                    this.exportEntryFormatDetailsControl.taModeTypeExitText,
                    this.exportEntryFormatDetailsControl.taModeTypeNoneText,
                    this.exportEntryFormatDetailsControl.taModeStatusBusinessText,
                    this.exportEntryFormatDetailsControl.taModeStatusNormalText,
                    this.exportEntryFormatDetailsControl.taModeStatusPrivateText});
        }

        /// <summary>
        /// Base errors are cleared first, and then the icons that the details control shows itself.
        /// </summary>
        public override void ClearValidatingErrors()
        {
            base.ClearValidatingErrors();
            exportEntryFormatDetailsControl.ClearValidationErrorIcons();
        }

        /// <summary>
        /// Hides the base property with a typed view of the same stored handler. The explicit cast
        /// throws if the stored handler does not implement IExportEntryFormatEditViewEvents, while
        /// null passes through the cast, so the null checks in this class still work.
        /// </summary>
        public new IExportEntryFormatEditViewEvents EventsHandler
        {
            get { return (IExportEntryFormatEditViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Tab order is reset after filling, so focus starts at the first detail field for every
        /// loaded format.
        /// </summary>
        public void FillControls(ExportEntryFormat exportEntryFormat)
        {
            this.exportEntryFormatDetailsControl.FillControls(exportEntryFormat);
            this.exportEntryFormatDetailsControl.SetTabIndex(0);
        }

        public void FillLists(IList exportFormatTypes, IList paddingModes)
        {
            this.exportEntryFormatDetailsControl.FillLists(exportFormatTypes, paddingModes);
        }

        public void FillSecondaryList(IList<ExportEntryFormatItem> items)
        {
            this.exportEntryFormatEditItemsControl.FillSecondaryList(items);
        }

        public void FillPrimaryList(IList<ExportEntryFormatItem> items)
        {
            this.exportEntryFormatEditItemsControl.FillPrimaryList(items);
        }

        /// <summary>
        /// Refreshes explicitly after loading so the example matches the new items without waiting
        /// for a user event.
        /// </summary>
        public void FillSelectedList(IList<ExportEntryFormatItem> items)
        {
            this.exportEntryFormatEditItemsControl.FillSelectedList(items);
            RefreshExampleTextValue();
        }

        public void EnableDataSourceType(bool enable)
        {
            this.exportEntryFormatDetailsControl.EnableDataSourceType(enable);
        }

        public string ObjectName
        {
            get { return this.exportEntryFormatDetailsControl.ObjectName; }
        }

        public string Description
        {
            get { return this.exportEntryFormatDetailsControl.Description; }
        }

        public string Delimiter
        {
            get { return this.exportEntryFormatDetailsControl.Delimiter; }
        }

        public byte DataSourceType
        {
            get { return this.exportEntryFormatDetailsControl.DataSourceType; }
        }

        public string DateTimeFormat
        {
            get { return this.exportEntryFormatDetailsControl.DateTimeFormat; }
        }

        public string EventTypeCodeEntry
        {
            get { return this.exportEntryFormatDetailsControl.EventTypeCodeEntry; }
        }

        public string EventTypeCodeExit
        {
            get { return this.exportEntryFormatDetailsControl.EventTypeCodeExit; }
        }

        public byte DaldefenNumberPaddingMode
        {
            get { return this.exportEntryFormatDetailsControl.DaldefenNumberPaddingMode; }
        }

        public int DaldefenNumberLength
        {
            get { return this.exportEntryFormatDetailsControl.DaldefenNumberLength; }
        }

        public string CustomText
        {
            get { return this.exportEntryFormatDetailsControl.CustomText; }
        }

        public int TerminalNameLength
        {
            get { return this.exportEntryFormatDetailsControl.TerminalNameLength; }
        }

        public int RowCounterStart
        {
            get { return this.exportEntryFormatDetailsControl.RowCounterStart; }
        }

        /// <summary>
        /// Calls GetResultItems on every read rather than caching the items, so it reflects the
        /// list as it is at that moment.
        /// </summary>
        public ICollection<ExportEntryFormatItem> FormatItems
        {
            get { return this.exportEntryFormatEditItemsControl.GetResultItems(); }
        }

        /// <summary>
        /// Does nothing when no EventsHandler is attached.
        /// </summary>
        public void OnTestCommand()
        {
            if(EventsHandler != null)
            {
                EventsHandler.OnTestCommand();
            }
        }

        /// <summary>
        /// This and the following write-only properties only pass localized texts down to the child
        /// controls.
        /// </summary>
        public string GroupGeneralText
        {
            set { this.exportEntryFormatDetailsControl.GroupGeneralText = value; }
        }

        public string TabCaptionDateFormat
        {
            set { this.exportEntryFormatDetailsControl.TabCaptionDateFormat = value; }
        }

        public string TabCaptionEventTypeCode
        {
            set { this.exportEntryFormatDetailsControl.TabCaptionEventTypeCode = value; }
        }

        public string TabCaptionDaldefenNumber
        {
            set { this.exportEntryFormatDetailsControl.TabCaptionDaldefenNumber = value; }
        }

        public string TabCaptionOthers
        {
            set { this.exportEntryFormatDetailsControl.TabCaptionOthers = value; }
        }

        public string LabelName
        {
            set { this.exportEntryFormatDetailsControl.LabelName = value; }
        }

        public string LabelDescription
        {
            set { this.exportEntryFormatDetailsControl.LabelDescription = value; }
        }

        public string LabelDataSourceType
        {
            set { this.exportEntryFormatDetailsControl.LabelDataSourceType = value; }
        }

        public string LabelDelimiter
        {
            set { this.exportEntryFormatDetailsControl.LabelDelimiter = value; }
        }

        public string LabelDateTimeFormat
        {
            set { this.exportEntryFormatDetailsControl.LabelDateTimeFormat = value; }
        }

        public string LabelEventTypeCodeEntry
        {
            set { this.exportEntryFormatDetailsControl.LabelEventTypeCodeEntry = value; }
        }

        public string LabelEventTypeCodeExit
        {
            set { this.exportEntryFormatDetailsControl.LabelEventTypeCodeExit = value; }
        }

        public string LabelDaldefenNumberPaddingMode
        {
            set { this.exportEntryFormatDetailsControl.LabelDaldefenNumberPaddingMode = value; }
        }

        public string LabelDaldefenNumberLength
        {
            set { this.exportEntryFormatDetailsControl.LabelDaldefenNumberLength = value; }
        }

        public string LabelCustomText
        {
            set { this.exportEntryFormatDetailsControl.LabelCustomText = value; }
        }

        public string LabelTerminalNameLength
        {
            set { this.exportEntryFormatDetailsControl.LabelTerminalNameLength = value; }
        }

        public string LabelRowCounterStart
        {
            set { this.exportEntryFormatDetailsControl.LabelRowCounterStart = value; }
        }

        /// <summary>
        /// Sets the caption of the layout item around the example box, not the box's content.
        /// </summary>
        public string LabelExampleRow
        {
            set { this.exampleRow.Text = value; }
        }

        public string LabelListParameters
        {
            set { this.exportEntryFormatEditItemsControl.LabelListParameters = value; }
        }

        public string LabelListSelectedParameters
        {
            set { this.exportEntryFormatEditItemsControl.LabelListSelectedParameters = value; }
        }

        /// <summary>
        /// The generator's ResultList is the items control's resultList (held here under the name
        /// secList), not secondaryList. Both lists hand their Items collections to the generator,
        /// and all inputs are assigned before GenerateSampleRow runs. Any text the user types into
        /// the box is replaced on every refresh.
        /// </summary>
        private void RefreshExampleTextValue()
        {
            string delimiter = this.exportEntryFormatDetailsControl.Delimiter;
            ListBoxControl secList = this.exportEntryFormatEditItemsControl.resultList;
            ListBoxControl primaryList = this.exportEntryFormatEditItemsControl.primaryList;

            _sampleGenerator.ResultList = secList.Items;
            _sampleGenerator.PrimaryList = primaryList.Items;
            _sampleGenerator.Delimiter = delimiter;
            _sampleGenerator.DateTimeFormat = this.exportEntryFormatDetailsControl.DateTimeFormat;
            _sampleGenerator.CustomText = this.exportEntryFormatDetailsControl.CustomText;
            this.exampleRowValue.Text = _sampleGenerator.GenerateSampleRow();
        }
        #endregion Methods

        #region Component Designer generated code
        /// <summary>
        /// Disposes the designer components container before base disposal, and only on an explicit
        /// dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The view is 776 by 752. The error label takes the top 20 pixels, and
        /// layoutControl2 fills the next 704 (20 + 704 = 724), where the base button bar starts
        /// with a height of 28 (724 + 28 = 752). Inside layoutControl2, the details item spans y 0
        /// to 320, the items list spans 320 to 676 (320 + 356) and the example row spans 676 to
        /// 704. Each BeginInit and SuspendLayout is paired with an EndInit and ResumeLayout at the
        /// end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ExportEntryFormatEditView));
            this.layoutControl2 = new LayoutControl();
            this.exportEntryFormatEditItemsControl = new ExportEntryFormatEditItemsControl();
            this.exportEntryFormatDetailsControl = new ExportEntryFormatDetailsControl();
            this.exampleRowValue = new TextEdit();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.exampleRow = new LayoutControlItem();
            ((ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((ISupportInitialize)(this.layoutControlGroupBase)).BeginInit();
            ((ISupportInitialize)(this.editBottomEmptySpaceItem)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItemOk)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItemCancel)).BeginInit();
            ((ISupportInitialize)(this.errorProvider)).BeginInit();
            ((ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((ISupportInitialize)(this.exampleRowValue.Properties)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((ISupportInitialize)(this.exampleRow)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new Point(598, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new Point(688, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new Point(0, 724);
            this.layoutControlBase.OptionsFocus.AllowFocusTabbedGroups = false;
            this.layoutControlBase.Size = new Size(776, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // layoutControlGroupBase
            // 
            this.layoutControlGroupBase.Size = new Size(776, 28);
            // 
            // editBottomEmptySpaceItem
            // 
            this.editBottomEmptySpaceItem.Size = new Size(596, 28);
            // 
            // layoutControlItemOk
            // 
            this.layoutControlItemOk.Location = new Point(596, 0);
            // 
            // layoutControlItemCancel
            // 
            this.layoutControlItemCancel.Location = new Point(686, 0);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = SystemColors.Info;
            this.lblError.Appearance.ForeColor = Color.Red;
            this.lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.Options.UseImageList = true;
            this.lblError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblError.ImageOptions.SvgImage")));
            this.lblError.ImageOptions.SvgImageSize = new Size(16, 16);
            this.lblError.Size = new Size(776, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.exportEntryFormatEditItemsControl);
            this.layoutControl2.Controls.Add(this.exportEntryFormatDetailsControl);
            this.layoutControl2.Controls.Add(this.exampleRowValue);
            this.layoutControl2.Dock = DockStyle.Fill;
            this.layoutControl2.Location = new Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new Size(776, 704);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // exportEntryFormatEditItemsControl
            // 
            this.exportEntryFormatEditItemsControl.Anchor = AnchorStyles.Top;
            this.exportEntryFormatEditItemsControl.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.controlIdExtender.SetControlId(this.exportEntryFormatEditItemsControl, null);
            this.exportEntryFormatEditItemsControl.Location = new Point(2, 322);
            this.exportEntryFormatEditItemsControl.Name = "exportEntryFormatEditItemsControl";
            this.exportEntryFormatEditItemsControl.Size = new Size(772, 352);
            this.exportEntryFormatEditItemsControl.TabIndex = 5;
            // 
            // exportEntryFormatDetailsControl
            // 
            this.exportEntryFormatDetailsControl.Anchor = AnchorStyles.Top;
            this.exportEntryFormatDetailsControl.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.controlIdExtender.SetControlId(this.exportEntryFormatDetailsControl, null);
            this.exportEntryFormatDetailsControl.Location = new Point(2, 2);
            this.exportEntryFormatDetailsControl.MaximumSize = new Size(0, 340);
            this.exportEntryFormatDetailsControl.Name = "exportEntryFormatDetailsControl";
            this.exportEntryFormatDetailsControl.RemoveIdField = false;
            this.exportEntryFormatDetailsControl.ShowItemsList = false;
            this.exportEntryFormatDetailsControl.Size = new Size(772, 316);
            this.exportEntryFormatDetailsControl.TabIndex = 1;
            // 
            // exampleRowValue
            // 
            this.controlIdExtender.SetControlId(this.exampleRowValue, null);
            this.exampleRowValue.Location = new Point(81, 680);
            this.exampleRowValue.Name = "exampleRowValue";
            this.exampleRowValue.Properties.ReadOnly = true;
            this.exampleRowValue.Size = new Size(691, 20);
            this.exampleRowValue.StyleController = this.layoutControl2;
            this.exampleRowValue.TabIndex = 8;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.exampleRow});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new Size(776, 704);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.exportEntryFormatDetailsControl;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.MaxSize = new Size(0, 344);
            this.layoutControlItem1.MinSize = new Size(576, 288);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(776, 320);
            this.layoutControlItem1.SizeConstraintsType = SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.exportEntryFormatEditItemsControl;
            this.layoutControlItem2.Location = new Point(0, 320);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(776, 356);
            this.layoutControlItem2.TextSize = new Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // exampleRow
            // 
            this.exampleRow.Control = this.exampleRowValue;
            this.exampleRow.Location = new Point(0, 676);
            this.exampleRow.Name = "exampleRow";
            this.exampleRow.Padding = new DevExpress.XtraLayout.Utils.Padding(8, 4, 4, 4);
            this.exampleRow.Size = new Size(776, 28);
            // 
            // ExportEntryFormatEditView
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "ExportEntryFormatEditView";
            this.ParentHeight = 752;
            this.ParentWidth = 776;
            this.Size = new Size(776, 752);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((ISupportInitialize)(this.layoutControlGroupBase)).EndInit();
            ((ISupportInitialize)(this.editBottomEmptySpaceItem)).EndInit();
            ((ISupportInitialize)(this.layoutControlItemOk)).EndInit();
            ((ISupportInitialize)(this.layoutControlItemCancel)).EndInit();
            ((ISupportInitialize)(this.errorProvider)).EndInit();
            ((ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((ISupportInitialize)(this.exampleRowValue.Properties)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((ISupportInitialize)(this.exampleRow)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion Component Designer generated code
    }
}
