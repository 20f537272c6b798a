/*
 * Edits one ExportEntryFormat: FillLists binds the data-source-type and padding-mode lookups,
 * FillControls copies an entity's fields into the editors and lists its items by OrderIndex, and
 * the read-only properties read the edited values back as strings, bytes and ints. Write-only
 * string properties replace captions and labels so the host can supply display text. The remaining
 * methods hide, disable, clear or select parts of the layout, and the constructor hides the
 * mode-status and card-number tabs plus two rows for good, though ClearControls still empties some
 * of those hidden editors.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraRichEdit.API.Native;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Daldefen.Domain.Entities;
using DevExpress.Utils.Behaviors;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public partial class ExportEntryFormatDetailsControl : XtraUserControl
    {
        public ExportEntryFormatDetailsControl()
        {
            InitializeComponent();
            // The three length spins share one handler so a zero length reads "0 (Auto)"; the
            // row-counter spin is not hooked and shows a plain 0.
            cardNumberLengthSpin.CustomDisplayText += CustomTextOnSpinEdit;
            apNameLengthSpin.CustomDisplayText += CustomTextOnSpinEdit;
            taNumberLengthSpin.CustomDisplayText += CustomTextOnSpinEdit;
            // The two tabbed rich editors take their font and background from the plain editors so
            // they look like the other fields.
            delimiterText.Font = txtName.Font;
            delimiterText.Views.SimpleView.BackColor = descriptionText.BackColor;
            // Caps typed text at 8 characters for the delimiter and 40 for the date-time format.
            delimiterText.MaxTextLength = 8;
            dateTimeText.Font = txtName.Font;
            dateTimeText.Views.SimpleView.BackColor = descriptionText.BackColor;
            dateTimeText.MaxTextLength = 40;
            // These parts are set to Never here and nothing else in this class shows them again.
            groupTaModeStatus.Visibility = LayoutVisibility.Never;
            CardNumberGroup.Visibility = LayoutVisibility.Never;
            taModeTypeNoneLayout.Visibility = LayoutVisibility.Never;
            itenNewLine.Visibility = LayoutVisibility.Never;
        }

        /// <summary>
        /// Only the shown text changes; EditValue stays 0, so getters such as DaldefenNumberLength
        /// still return 0. Convert.ToInt32 turns a null value into 0, so an empty spin also reads
        /// "0 (Auto)".
        /// </summary>
        private void CustomTextOnSpinEdit(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            if (Convert.ToInt32(e.Value) == 0)
            {
                e.DisplayText = "0 (Auto)";
            }
        }

        /// <summary>
        /// Disables the date-time editor as well as the delimiter. Because the constructor set
        /// their background by hand, the skin's ReadOnly color is looked up and applied explicitly
        /// rather than left to ReadOnly alone.
        /// </summary>
        public void SetDelimiterEditorToDisable()
        {
            Skin skin = CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel);
            string commonColors = DevExpress.Skins.CommonColors.ReadOnly;
            Color color = skin.Colors[commonColors];
            dateTimeText.Views.SimpleView.BackColor = color;
            dateTimeText.ReadOnly = true;
            delimiterText.Views.SimpleView.BackColor = color;
            delimiterText.ReadOnly = true;
        }

        /// <summary>
        /// Resets only the two mode groups' caption images; other groups keep any image they have.
        /// </summary>
        public void ClearValidationErrorIcons()
        {
            groupTaModeStatus.CaptionImage = null;
            groupTaModeType.CaptionImage = null;
        }

        public string GroupGeneralText { set => groupGeneral.Text = value; }
        public string TabCaptionDateFormat { set => groupDateFormat.Text = value; }
        public string TabCaptionEventTypeCode { set => groupTaModeType.Text = value; }
        public string TabCaptionDaldefenNumber { set => TaNumberGroup.Text = value; }
        public string TabCaptionOthers { set => groupOthers.Text = value; }
        public string LabelName { set => itemName.Text = value; }
        public string LabelDescription { set => descriptionLayout.Text = value; }
        public string LabelDataSourceType { set => itemDataSourceTypes.Text = value; }
        public string LabelDelimiter { set => delimiterLayout.Text = value; }
        public string LabelDateTimeFormat { set => dateTimeFormatLayout.Text = value; }
        public string LabelEventTypeCodeEntry { set => taModeTypeEntryLayout.Text = value; }
        public string LabelEventTypeCodeExit { set => taModeTypeExitLayout.Text = value; }
        public string LabelDaldefenNumberPaddingMode { set => layoutPaddingMode.Text = value; }
        public string LabelDaldefenNumberLength { set => taNumberLengthLayout.Text = value; }
        public string LabelCustomText { set => customTextLayout.Text = value; }
        public string LabelTerminalNameLength { set => apNameLengthLayout.Text = value; }
        public string LabelRowCounterStart { set => rowCounterStartValueLayout.Text = value; }

        public bool ShowItemsList
        {
            // Reports true only for Always, so any other visibility reads as hidden.
            get => entryFormatListItemsLayout.Visibility == LayoutVisibility.Always;
            set
            {
                entryFormatListItemsLayout.Visibility = value ? LayoutVisibility.Always : LayoutVisibility.Never;
            }
        }

        public void HidePreviewResultList()
        {
            // Hides the whole Report Columns group, while ShowItemsList hides just the list item
            // inside it.
            groupReportColumns.Visibility = LayoutVisibility.Never;
            Refresh();
        }

        public bool RemoveIdField { get; set; }

        public string ObjectName => txtName.Text;
        public string Description => descriptionText.Text;
        /// <summary>
        /// The int from ToIntValue is narrowed to byte for the entity's byte-sized fields.
        /// </summary>
        public byte DataSourceType => (byte)cmbDataSourceTypes.EditValue.ToIntValue();
        public string Delimiter => delimiterText.Text;
        public string DateTimeFormat => dateTimeText.Text;
        public string EventTypeCodeEntry => taModeTypeEntryText.Text;
        public string EventTypeCodeExit => taModeTypeExitText.Text;
        public byte DaldefenNumberPaddingMode => (byte)cmbPaddingMode.EditValue.ToIntValue();
        /// <summary>
        /// Reads the spin's Value, while the other two numeric getters read EditValue.
        /// </summary>
        public int DaldefenNumberLength => taNumberLengthSpin.Value.ToIntValue();
        public string CustomText => customTextEdit.Text;
        public int TerminalNameLength => apNameLengthSpin.EditValue.ToIntValue();
        public int RowCounterStart => rowCountStartValueSpin.EditValue.ToIntValue();

        /// <summary>
        /// The lookups, row-counter spin, new-line check and items list are not reset here; they
        /// keep old values until FillControls runs.
        /// </summary>
        public void ClearControls()
        {
            txtID.Text = string.Empty;
            txtName.Text = string.Empty;
            cardNumberLengthSpin.Text = string.Empty;
            taNumberLengthSpin.Text = string.Empty;
            taModeTypeEntryText.Text = string.Empty;
            taModeTypeExitText.Text = string.Empty;
            taModeTypeNoneText.Text = string.Empty;
            taModeStatusBusinessText.Text = string.Empty;
            taModeStatusNormalText.Text = string.Empty;
            taModeStatusPrivateText.Text = string.Empty;
            dateTimeText.Text = string.Empty;
            apNameLengthSpin.Text = string.Empty;
            customTextEdit.Text = string.Empty;
            delimiterText.Text = string.Empty;
            descriptionText.Text = string.Empty;
        }

        public void FillControls(ExportEntryFormat exportEntryFormat)
        {
            // Cleared first so filling the control again does not append a second copy of the
            // items.
            entryFormatItemsList.Items.Clear();

            if (itemID != null) txtID.Text = exportEntryFormat.ID.ToString();
            txtName.Text = exportEntryFormat.Name;
            descriptionText.Text = exportEntryFormat.Description;
            cmbDataSourceTypes.EditValue = exportEntryFormat.DataSourceType;
            delimiterText.Text = exportEntryFormat.Delimiter;
            dateTimeText.Text = exportEntryFormat.DateTimeFormat;
            taModeTypeEntryText.Text = exportEntryFormat.EventTypeCodeEntry;
            taModeTypeExitText.Text = exportEntryFormat.EventTypeCodeExit;
            cmbPaddingMode.EditValue = exportEntryFormat.DaldefenNumberPaddingMode;
            taNumberLengthSpin.EditValue = exportEntryFormat.DaldefenNumberLength;
            customTextEdit.Text = exportEntryFormat.CustomText;
            // Set through Value as a decimal, unlike the other spins, which get EditValue
            // directly.
            apNameLengthSpin.Value = Convert.ToDecimal(exportEntryFormat.TerminalNameLength);
            rowCountStartValueSpin.EditValue = exportEntryFormat.RowCounterStart;

            // OrderBy is a stable sort, so items with equal OrderIndex keep their collection
            // order.
            IOrderedEnumerable<ExportEntryFormatItem> entryFormat = exportEntryFormat.ExportEntryFormatItems.OrderBy(x => x.OrderIndex);
            foreach (ExportEntryFormatItem item in entryFormat) entryFormatItemsList.Items.Add(item);
        }

        public void FillLists(IList dataSourceTypes, IList paddingModes)
        {
            cmbDataSourceTypes.Properties.DataSource = dataSourceTypes;
            cmbPaddingMode.Properties.DataSource = paddingModes;
        }

        public void HideFieldId()
        {
            // Disposing the layout item takes the ID row out of the layout, and nothing here
            // brings it back.
            itemID.Dispose();
            txtID.Visible = false;
        }

        public void SetTabIndex(int index)
        {
            // Indexes run over all six tab pages, hidden ones included: 0 date format, 1 mode
            // type, 2 mode status, 3 card number, 4 TA number, 5 others; SetTabIndex(4) selects
            // the TA number tab.
            tabbedControlGroup1.SelectedTabPageIndex = index;
        }

        public void SetDefaultDateFormat()
        {
            // "d" is the .NET standard short-date format specifier.
            dateTimeText.Text = "d";
        }

        public void EnableDataSourceType(bool enable)
        {
            // Disabling the layout item disables the data-source lookup and its caption together.
            this.itemDataSourceTypes.Enabled = enable;
        }
    }
}
