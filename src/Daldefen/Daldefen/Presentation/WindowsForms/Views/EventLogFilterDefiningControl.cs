/*
 * A Windows Forms control for building an event log filter: a time range combo box, a result limit
 * lookup, and seven editors that each open a checked list (employees, groups, terminals, event
 * types, added, deleted, statuses). The caller first hands over the current filter with
 * SaveFilterBeforeFilling. It then calls the Fill methods, which load each list and pre-check the
 * entries found in that filter. Last, FinishSettingViewAfterFilling writes a summary of the
 * checked items into each editor. Each list snapshots its state when opened and rolls back unless
 * closed normally, and the read-only properties turn the current selections back into filter
 * values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Helpers;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public class EventLogFilterDefiningControl : XtraUserControl, IEventLogFilterDefiningControlLocalizableElements
    {
        #region Fields

        /// <summary>
        /// Time range type code that opens the custom range dialog when chosen in the combo box;
        /// TimeRangeType also reports it whenever the custom range item is selected.
        /// </summary>
        private const byte CustomTimeRangeType = 6;
        /// <summary>
        /// Value of the extra combo item that shows the chosen custom range. It differs from 6, so
        /// selecting that item never reopens the dialog, and it still fits in a byte for
        /// AsByteValue.
        /// </summary>
        private const int CustomTimeRangeItemValue = 127;

        /// <summary>
        /// Filter stored by SaveFilterBeforeFilling. When it is null, the Fill methods select first
        /// or zero defaults and leave every list entry unchecked.
        /// </summary>
        private EventLogFilter _currentFilter;
        /// <summary>
        /// Custom range bounds, taken from the dialog or from the stored filter; TimeRangeStart and
        /// TimeRangeEnd return them whatever type is selected.
        /// </summary>
        private DateTime? _startDate;
        private DateTime? _endDate;

        /// <summary>
        /// Each checked list sits inside a PopupContainerControl attached to its matching editor;
        /// GetPopupFromPopupEdit finds it again as that container's first child.
        /// </summary>
        private CheckedListWithAnyItemControl _popupEmployees;
        private CheckedListWithAnyItemControl _popupGroups;
        private CheckedListWithAnyItemControl _popupTerminals;
        private CheckedListWithAnyItemControl _popupEventTypes;
        private CheckedListWithAnyItemControl _popupIsAdded;
        private CheckedListWithAnyItemControl _popupIsDeleted;
        private CheckedListWithAnyItemControl _popupStatuses;

        /// <summary>
        /// The seven editors in a fixed order, which every per-editor loop walks; it is filled
        /// after InitializeComponent, because the designer fields are null before then.
        /// </summary>
        private IList<PopupContainerEditOKButton> _popupEdits;

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.LookUpEdit lueResultLimit;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbLoggedOn;
        private DevExpress.XtraLayout.LayoutControlItem itemLoggedOn;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem itemResultLimit;
        private PopupContainerEditOKButton popupEditIsDeleted;
        private PopupContainerEditOKButton popupEditIsAdded;
        private PopupContainerEditOKButton popupEditDaldefenModes;
        private PopupContainerEditOKButton popupEditTerminals;
        private PopupContainerEditOKButton popupEditGroups;
        private PopupContainerEditOKButton popupEditEmployees;
        private DevExpress.XtraLayout.LayoutControlItem itemEmployees;
        private DevExpress.XtraLayout.LayoutControlItem itemGroups;
        private DevExpress.XtraLayout.LayoutControlItem itemTerminals;
        private DevExpress.XtraLayout.LayoutControlItem itemDaldefenModes;
        private DevExpress.XtraLayout.LayoutControlItem itemIsAdded;
        private DevExpress.XtraLayout.LayoutControlItem itemIsDeleted;
        private PopupContainerEditOKButton popupEditStatuses;
        private DevExpress.XtraLayout.LayoutControlItem itemStatuses;
        private System.ComponentModel.IContainer components = null;

        #endregion Fields

        #region Constructor

        public EventLogFilterDefiningControl()
        {
            // Must run first: each later step reads the editors that the designer code creates
            // here.
            InitializeComponent();

            InitPopups();
            SavePopupEdits();
            SetHandlersForPopupEdits();
            // Runs last, because it reads each editor's width as the designer set it (401 pixels).
            ChangePopupsSize();
        }

        /// <summary>
        /// Creates one list per editor and pairs them up; the event types list goes to the editor
        /// named popupEditDaldefenModes.
        /// </summary>
        private void InitPopups()
        {
            _popupEmployees = CreateNewPopup();
            _popupGroups = CreateNewPopup();
            _popupTerminals = CreateNewPopup();
            _popupEventTypes = CreateNewPopup();
            _popupIsAdded = CreateNewPopup();
            _popupIsDeleted = CreateNewPopup();
            _popupStatuses = CreateNewPopup();

            AddPopupToPopupEdit(_popupEmployees, popupEditEmployees);
            AddPopupToPopupEdit(_popupGroups, popupEditGroups);
            AddPopupToPopupEdit(_popupTerminals, popupEditTerminals);
            AddPopupToPopupEdit(_popupEventTypes, popupEditDaldefenModes);
            AddPopupToPopupEdit(_popupIsAdded, popupEditIsAdded);
            AddPopupToPopupEdit(_popupIsDeleted, popupEditIsDeleted);
            AddPopupToPopupEdit(_popupStatuses, popupEditStatuses);
        }

        private CheckedListWithAnyItemControl CreateNewPopup()
        {
            return new CheckedListWithAnyItemControl
            {
                Dock = System.Windows.Forms.DockStyle.Fill
            };
        }

        /// <summary>
        /// A new container is made for each list, so the list is always Controls[0] of its
        /// container, which is the index GetPopupFromPopupEdit depends on.
        /// </summary>
        private void AddPopupToPopupEdit(CheckedListWithAnyItemControl popup, PopupContainerEditOKButton popupEdit)
        {
            var popupControl = new DevExpress.XtraEditors.PopupContainerControl();
            popupControl.Controls.Add(popup);
            popupEdit.Properties.PopupControl = popupControl;
        }

        private void SavePopupEdits()
        {
            _popupEdits = new List<PopupContainerEditOKButton>
                              {
                                  popupEditEmployees,
                                  popupEditGroups,
                                  popupEditTerminals,
                                  popupEditDaldefenModes,
                                  popupEditIsAdded,
                                  popupEditIsDeleted,
                                  popupEditStatuses
                              };
        }

        private void SetHandlersForPopupEdits()
        {
            foreach (var popupEdit in _popupEdits)
            {
                popupEdit.Popup += PopupEditPopupOpened;
                popupEdit.Closed += PopupEditClosed;
            }
        }

        /// <summary>
        /// The snapshot taken on open is what RollbackChanges restores if the popup is later closed
        /// in any mode other than Normal.
        /// </summary>
        private void PopupEditPopupOpened(object sender, EventArgs e)
        {
            var popupEdit = (PopupContainerEditOKButton)sender;
            var popup = GetPopupFromPopupEdit(popupEdit);
            popup.SaveCurrentDataSourceState();
        }

        /// <summary>
        /// A Normal close keeps the new checks and shows their summary in the editor; any other
        /// close mode puts the list back to the snapshot from PopupEditPopupOpened.
        /// </summary>
        private void PopupEditClosed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            var popupEdit = (PopupContainerEditOKButton)sender;
            var popup = GetPopupFromPopupEdit(popupEdit);
            if (e.CloseMode == PopupCloseMode.Normal)
            {
                popupEdit.Text = popup.GetCheckedItemsText();
            }
            else
            {
                popup.RollbackChanges();
            }
        }

        private CheckedListWithAnyItemControl GetPopupFromPopupEdit(PopupContainerEditOKButton popupEdit)
        {
            // The cast assumes the container still holds exactly the list added in
            // AddPopupToPopupEdit at index 0.
            return (CheckedListWithAnyItemControl)popupEdit.Properties.PopupControl.Controls[0];
        }

        /// <summary>
        /// Example: picking the item whose value is 6 opens the dialog with empty bounds. On OK,
        /// any earlier custom item is removed, the new bounds are stored, and an item with value
        /// 127 is added and selected. On cancel, the combo goes back to its first item.
        /// </summary>
        private void CmbLoggedOnSelectedIndexChanged(object sender, EventArgs e)
        {
            var selectedTimeRangeType = ConversionHelper.AsByteValue(cmbLoggedOn.EditValue);
            if (selectedTimeRangeType == CustomTimeRangeType)
            {
                var customTimeRangeForm = new CustomTimeRangeForm(null, null, "T");
                if (customTimeRangeForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Removing the earlier custom item keeps at most one item with value 127,
                    // which the Single call in ClearCustomTimeRange needs.
                    if (CustomTimeRangeIsAlreadyAdded())
                    {
                        ClearCustomTimeRange();
                    }

                    _startDate = customTimeRangeForm.StartDate;
                    _endDate = customTimeRangeForm.EndDate;
                    cmbLoggedOn.Properties.Items.Add(new ImageComboBoxItem(TimeRangeFormater.Format(_startDate, _endDate), CustomTimeRangeItemValue, -1));
                    // Selecting value 127 does not match 6, so even if this re-enters the handler,
                    // the dialog does not open again.
                    cmbLoggedOn.EditValue = CustomTimeRangeItemValue;
                }
                else
                {
                    // Cancelling leaves _startDate and _endDate holding whatever bounds they had
                    // before.
                    cmbLoggedOn.SelectedIndex = 0;
                }
            }
        }

        private bool CustomTimeRangeIsAlreadyAdded()
        {
            return cmbLoggedOn.Properties.Items.Cast<ImageComboBoxItem>().AsEnumerable().Any(item => ConversionHelper.AsByteValue(item.Value) == CustomTimeRangeItemValue);
        }

        private void ClearCustomTimeRange()
        {
            // Single throws when there is no item with value 127 or more than one, so the caller
            // checks CustomTimeRangeIsAlreadyAdded first.
            cmbLoggedOn.Properties.Items.Remove(cmbLoggedOn.Properties.Items.Cast<ImageComboBoxItem>().AsEnumerable().Single(item => ConversionHelper.AsByteValue(item.Value) == CustomTimeRangeItemValue));
        }

        #endregion Constructor

        #region Methods for filling

        /// <summary>
        /// Items are added with byte values, so the byte TimeRangeType from the filter can match
        /// them directly. A stored custom type (6) is rebuilt as the value-127 item from the
        /// filter's saved bounds, without opening the dialog.
        /// </summary>
        public void FillTimeRangeTypes(IList<ListItem> timeRangeTypes)
        {
            cmbLoggedOn.AddItemsFromListItems(timeRangeTypes, typeof(byte), false);
            if (_currentFilter == null)
                cmbLoggedOn.SelectedIndex = 0;
            else
            {
                if (_currentFilter.TimeRangeType == CustomTimeRangeType)
                {
                    // Copying the bounds here means TimeRangeStart and TimeRangeEnd return the
                    // stored range even if the user never opens the dialog.
                    _startDate = _currentFilter.TimeRangeStart;
                    _endDate = _currentFilter.TimeRangeEnd;
                    cmbLoggedOn.Properties.Items.Add(new ImageComboBoxItem(TimeRangeFormater.Format(_currentFilter.TimeRangeStart, _currentFilter.TimeRangeEnd), CustomTimeRangeItemValue, -1));
                    cmbLoggedOn.EditValue = CustomTimeRangeItemValue;
                }
                else
                {
                    cmbLoggedOn.EditValue = _currentFilter.TimeRangeType;
                }
            }
        }

        /// <summary>
        /// The lookup matches EditValue against the "ID" member of each item; 0 is the default when
        /// there is no stored filter.
        /// </summary>
        public void FillResultLimits(IList<ListItem> resultLimits)
        {
            lueResultLimit.Properties.DataSource = resultLimits;
            if (_currentFilter == null)
                lueResultLimit.EditValue = 0;
            else
                lueResultLimit.EditValue = _currentFilter.LimitResult; ;
        }

        /// <summary>
        /// Each employee becomes a checkable entry named by UserFriendlyName. It is checked when
        /// its ID appears in the filter's comma-separated Employees string, and it keeps its
        /// Deleted flag.
        /// </summary>
        public void FillEmployees(IList<Employee> employees)
        {
            var filterIds = _currentFilter?.Employees;
            var tmp = employees.Select(employee => ToCheckableEmployee(employee, filterIds)).ToList();
            _popupEmployees.Fill(tmp);
        }

        private CheckableEntity ToCheckableEmployee(Employee entity, string filterIds)
        {
            return new DeletableCheckableEntity
            {
                ID = entity.ID,
                Name = entity.UserFriendlyName,
                IsChecked = ShouldBeChecked(entity.ID, filterIds),
                Deleted = entity.Deleted
            };
        }

        /// <summary>
        /// Groups, terminals and event types share ToCheckableEntity and differ only in which
        /// property supplies the shown name.
        /// </summary>
        public void FillGroups(IList<Group> groups)
        {
            var filterIds = _currentFilter?.Groups;
            var tmp = groups.Select(group => ToCheckableEntity(group, filterIds, group.UserFriendlyName)).ToList();
            _popupGroups.Fill(tmp);
        }

        public void FillTerminals(IList<Terminal> terminals)
        {
            var filterIds = _currentFilter?.Terminals;
            var tmp = terminals.Select(terminal => ToCheckableEntity(terminal, filterIds, terminal.Name)).ToList();
            _popupTerminals.Fill(tmp);
        }

        public void FillEventTypes(IList<EventType> eventTypes)
        {
            var filterIds = _currentFilter?.EventTypes;
            var tmp = eventTypes.Select(eventType => ToCheckableEntity(eventType, filterIds, eventType.CodeAndName)).ToList();
            _popupEventTypes.Fill(tmp);
        }

        /// <summary>
        /// The added and deleted lists are yes/no lists driven by a nullable bool in the filter,
        /// not by an ID string; see YesNoShouldBeChecked.
        /// </summary>
        public void FillIsAdded(IList<ListItem> added)
        {
            var filterIds = _currentFilter?.IsAdded;
            var tmp = added.Select(add => ToCheckableYesNo(add, filterIds)).ToList();
            _popupIsAdded.Fill(tmp);
        }

        public void FillIsDeleted(IList<ListItem> deleted)
        {
            var filterIds = _currentFilter?.IsDeleted;
            var tmp = deleted.Select(del => ToCheckableYesNo(del, filterIds)).ToList();
            _popupIsDeleted.Fill(tmp);
        }

        /// <summary>
        /// Status values come from list items, whose values are converted to int IDs and matched
        /// against the filter's comma-separated Statuses string.
        /// </summary>
        public void FillStatuses(IList<ListItem> statuses)
        {
            var filterIds = _currentFilter?.Statuses;
            var tmp = statuses.Select(status => ToCheckableStatus(status, filterIds)).ToList();
            _popupStatuses.Fill(tmp);
        }

        private CheckableEntity ToCheckableYesNo(ListItem listItem, bool? filterIds)
        {
            // A value that does not convert falls back to ID 0. For yes/no lists,
            // YesNoShouldBeChecked never checks ID 0.
            var id = ConversionHelper.ToIntValue(listItem.Value, 0);
            return new DeletableCheckableEntity
            {
                ID = id,
                Name = listItem.Name,
                IsChecked = YesNoShouldBeChecked(id, filterIds),
                Deleted = false
            };
        }

        private CheckableEntity ToCheckableStatus(ListItem listItem, string filterIds)
        {
            var id = ConversionHelper.ToIntValue(listItem.Value, 0);
            return new DeletableCheckableEntity
            {
                ID = id,
                Name = listItem.Name,
                IsChecked = ShouldBeChecked(id, filterIds),
                Deleted = false
            };
        }

        private CheckableEntity ToCheckableEntity(NamedEntityBase entity, string filterIds, string name)
        {
            return new DeletableCheckableEntity
            {
                ID = entity.ID,
                Name = name,
                IsChecked = ShouldBeChecked(entity.ID, filterIds),
                Deleted = entity.Deleted
            };
        }

        /// <summary>
        /// Example: filterIds "3,7,12" with entityId 7 gives true, and with 4 gives false; a null
        /// or empty string checks nothing.
        /// </summary>
        private bool ShouldBeChecked(int entityId, string filterIds)
        {
            if (filterIds.IsNullOrEmpty()) return false;
            return filterIds.ContainsIntValue(",", entityId);
        }

        /// <summary>
        /// Example: a filter value of true checks only ID 1, false checks only ID 2, and null
        /// checks neither. GetReturnYesNoValue turns these back into the same values.
        /// </summary>
        private bool YesNoShouldBeChecked(int id, bool? filterIds)
        {
            if (!filterIds.HasValue) return false;
            if (id == 1 && filterIds.Value) return true;
            if (id == 2 && !filterIds.Value) return true;
            return false;
        }

        #endregion Methods for filling

        #region Implementation of IEventLogFilterDefiningControlLocalizableElements

        /// <summary>
        /// Must be called before the Fill methods, which read this filter to decide the selected
        /// and checked entries.
        /// </summary>
        public void SaveFilterBeforeFilling(EventLogFilter filter)
        {
            _currentFilter = filter;
        }

        /// <summary>
        /// Without this, the editors stay blank after filling until each popup is closed normally
        /// once, even though their lists already have checked entries.
        /// </summary>
        public void FinishSettingViewAfterFilling()
        {
            SetTextForPopupEdits();
        }

        public void EnableTimeRangeTypes(bool enable)
        {
            // Both the layout item and the combo box are switched, so the caption and the editor
            // change state together.
            itemLoggedOn.Enabled = enable;
            cmbLoggedOn.Enabled = enable;
        }

        private void SetTextForPopupEdits()
        {
            foreach (var popupEdit in _popupEdits)
            {
                var popup = GetPopupFromPopupEdit(popupEdit);
                popupEdit.Text = popup.GetCheckedItemsText();
            }
        }

        private void ChangePopupsSize()
        {
            foreach (var popupEdit in _popupEdits)
            {
                // The popup's minimum width follows the editor width at construction and its
                // minimum height is 227 pixels; later resizing of the editor does not update it.
                popupEdit.Properties.PopupFormMinSize = new Size(popupEdit.Width, 227);
            }
        }

        #endregion Implementation of IEventLogFilterDefiningControlLocalizableElements

        #region IEventLogFilterDefiningControlOutputElements implementation

        /// <summary>
        /// Example: with the custom item selected, EditValue 127 is reported as 6; any other
        /// selected value, such as 2, is returned unchanged.
        /// </summary>
        public byte TimeRangeType
        {
            get
            {
                var timeRangeType = ConversionHelper.AsByteValue(cmbLoggedOn.EditValue);
                return timeRangeType == CustomTimeRangeItemValue ? CustomTimeRangeType : timeRangeType;
            }
        }

        /// <summary>
        /// These return the last custom bounds even after a different type is selected, so read
        /// them together with TimeRangeType.
        /// </summary>
        public DateTime? TimeRangeStart
        {
            get { return _startDate; }
        }

        public DateTime? TimeRangeEnd
        {
            get { return _endDate; }
        }

        public int ResultLimit
        {
            // Reads the ID that the lookup selected, through the "ID" value member.
            get { return ConversionHelper.AsIntValue(lueResultLimit.EditValue); }
        }

        public string Employees
        {
            // The list's EditValue string is passed through unchanged, in the same comma-separated
            // form that ShouldBeChecked reads back.
            get { return GetReturnValue(popupEditEmployees); }
        }

        public string Groups
        {
            get { return GetReturnValue(popupEditGroups); }
        }

        public string Terminals
        {
            get { return GetReturnValue(popupEditTerminals); }
        }

        public string EventTypes
        {
            get { return GetReturnValue(popupEditDaldefenModes); }
        }

        public bool? IsAdded
        {
            get { return GetReturnYesNoValue(popupEditIsAdded); }
        }

        public bool? IsDeleted
        {
            get { return GetReturnYesNoValue(popupEditIsDeleted); }
        }

        public string Statuses
        {
            get { return GetReturnValue(popupEditStatuses); }
        }

        private string GetReturnValue(PopupContainerEditOKButton popupEdit)
        {
            var popup = GetPopupFromPopupEdit(popupEdit);
            return popup.EditValue;
        }

        private bool? GetReturnYesNoValue(PopupContainerEditOKButton popupEdit)
        {
            var popup = GetPopupFromPopupEdit(popupEdit);
            var editValue = popup.EditValue;
            // Example: "1" gives true and "2" gives false, while "1,2" (both checked) or an empty
            // value gives null, the same as a filter with no stored yes/no value.
            if (editValue.IsNullOrEmpty() || editValue.Contains(",")) return null;
            return editValue == "1";
        }

        #endregion IEventLogFilterDefiningControlOutputElements implementation

        #region Localization

        public string LabelLoggedOn
        {
            set { itemLoggedOn.Text = value; }
        }

        public string LabelEmployees
        {
            set { itemEmployees.Text = value; }
        }

        public string LabelGroups
        {
            set { itemGroups.Text = value; }
        }

        public string LabelTerminals
        {
            set { itemTerminals.Text = value; }
        }

        public string LabelEventTypes
        {
            set { itemDaldefenModes.Text = value; }
        }

        public string LabelIsAdded
        {
            set { itemIsAdded.Text = value; }
        }

        public string LabelIsDeleted
        {
            set { itemIsDeleted.Text = value; }
        }

        public string LabelStatus
        {
            set { itemStatuses.Text = value; }
        }

        public string LabelResultLimit
        {
            set { itemResultLimit.Text = value; }
        }

        public string TimeRangeFormaterAllToText
        {
            // These setters write to TimeRangeFormater's own static texts, so they affect every
            // later Format call, including the custom range captions built by this control.
            set { TimeRangeFormater.AllToText = value; }
        }

        public string TimeRangeFormaterAnyTimeText
        {
            set { TimeRangeFormater.AnyTimeText = value; }
        }

        public string TimeRangeFormaterFromToLastText
        {
            set { TimeRangeFormater.FromToLastText = value; }
        }

        public string TimeRangeFormaterFromToText
        {
            set { TimeRangeFormater.FromToText = value; }
        }

        /// <summary>
        /// The same text is copied to all seven lists through _popupEdits, so this only works after
        /// the constructor has built that list.
        /// </summary>
        public string AnyText
        {
            set
            {
                foreach (var popupEdit in _popupEdits)
                {
                    var popup = GetPopupFromPopupEdit(popupEdit);
                    popup.AnyText = value;
                }
            }
        }

        public string SearchText
        {
            set
            {
                foreach (var popupEdit in _popupEdits)
                {
                    var popup = GetPopupFromPopupEdit(popupEdit);
                    popup.SearchText = value;
                }
            }
        }

        /// <summary>
        /// Title for the question each list asks before switching to its "any" filter; applied to
        /// all seven lists.
        /// </summary>
        public string QuestionSwitchToAnyFilterTitleText
        {
            set
            {
                foreach (var popupEdit in _popupEdits)
                {
                    var popup = GetPopupFromPopupEdit(popupEdit);
                    popup.QuestionSwitchToAnyTitle = value;
                }
            }
        }

        /// <summary>
        /// The question text itself, copied to all seven lists like the title above.
        /// </summary>
        public string QuestionSwitchToAnyText
        {
            set
            {
                foreach (var popupEdit in _popupEdits)
                {
                    var popup = GetPopupFromPopupEdit(popupEdit);
                    popup.SwitchToAnyQuestion = value;
                }
            }
        }

        /// <summary>
        /// Caption for each list's select-all button.
        /// </summary>
        public string ButtonSelectAllText
        {
            set
            {
                foreach (var popupEdit in _popupEdits)
                {
                    var popup = GetPopupFromPopupEdit(popupEdit);
                    popup.ButtonSelectAllText = value;
                }
            }
        }

        /// <summary>
        /// Caption for each list's unselect-all button.
        /// </summary>
        public string ButtonUnselectAllText
        {
            set
            {
                foreach (var popupEdit in _popupEdits)
                {
                    var popup = GetPopupFromPopupEdit(popupEdit);
                    popup.ButtonUnselectAllText = value;
                }
            }
        }

        #endregion Localization

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            // Only the designer's component container is disposed here; the popup containers made
            // in AddPopupToPopupEdit are not added to it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: one 28-pixel row per editor, with statuses at y 196 above the result
        /// limit at y 224, and empty space below. It also wires the combo box's
        /// SelectedIndexChanged to CmbLoggedOnSelectedIndexChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.popupEditStatuses = new PopupContainerEditOKButton();
            this.popupEditIsDeleted = new PopupContainerEditOKButton();
            this.popupEditIsAdded = new PopupContainerEditOKButton();
            this.popupEditDaldefenModes = new PopupContainerEditOKButton();
            this.popupEditTerminals = new PopupContainerEditOKButton();
            this.popupEditGroups = new PopupContainerEditOKButton();
            this.popupEditEmployees = new PopupContainerEditOKButton();
            this.lueResultLimit = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbLoggedOn = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemLoggedOn = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemEmployees = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemGroups = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemTerminals = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDaldefenModes = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemIsAdded = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemIsDeleted = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemResultLimit = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemStatuses = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupEditStatuses.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupEditIsDeleted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupEditIsAdded.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupEditDaldefenModes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupEditTerminals.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupEditGroups.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupEditEmployees.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueResultLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLoggedOn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLoggedOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEmployees)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTerminals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDaldefenModes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIsAdded)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIsDeleted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemResultLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemStatuses)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.popupEditStatuses);
            this.layoutControl1.Controls.Add(this.popupEditIsDeleted);
            this.layoutControl1.Controls.Add(this.popupEditIsAdded);
            this.layoutControl1.Controls.Add(this.popupEditDaldefenModes);
            this.layoutControl1.Controls.Add(this.popupEditTerminals);
            this.layoutControl1.Controls.Add(this.popupEditGroups);
            this.layoutControl1.Controls.Add(this.popupEditEmployees);
            this.layoutControl1.Controls.Add(this.lueResultLimit);
            this.layoutControl1.Controls.Add(this.cmbLoggedOn);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(512, 344);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // popupEditStatuses
            // 
            this.popupEditStatuses.Location = new System.Drawing.Point(97, 210);
            this.popupEditStatuses.Name = "popupEditStatuses";
            this.popupEditStatuses.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupEditStatuses.Size = new System.Drawing.Size(401, 20);
            this.popupEditStatuses.StyleController = this.layoutControl1;
            this.popupEditStatuses.TabIndex = 12;
            // 
            // popupEditIsDeleted
            // 
            this.popupEditIsDeleted.Location = new System.Drawing.Point(97, 182);
            this.popupEditIsDeleted.Name = "popupEditIsDeleted";
            this.popupEditIsDeleted.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupEditIsDeleted.Size = new System.Drawing.Size(401, 20);
            this.popupEditIsDeleted.StyleController = this.layoutControl1;
            this.popupEditIsDeleted.TabIndex = 11;
            // 
            // popupEditIsAdded
            // 
            this.popupEditIsAdded.Location = new System.Drawing.Point(97, 154);
            this.popupEditIsAdded.Name = "popupEditIsAdded";
            this.popupEditIsAdded.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupEditIsAdded.Size = new System.Drawing.Size(401, 20);
            this.popupEditIsAdded.StyleController = this.layoutControl1;
            this.popupEditIsAdded.TabIndex = 10;
            // 
            // popupEditDaldefenModes
            // 
            this.popupEditDaldefenModes.Location = new System.Drawing.Point(97, 126);
            this.popupEditDaldefenModes.Name = "popupEditDaldefenModes";
            this.popupEditDaldefenModes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupEditDaldefenModes.Size = new System.Drawing.Size(401, 20);
            this.popupEditDaldefenModes.StyleController = this.layoutControl1;
            this.popupEditDaldefenModes.TabIndex = 9;
            // 
            // popupEditTerminals
            // 
            this.popupEditTerminals.Location = new System.Drawing.Point(97, 98);
            this.popupEditTerminals.Name = "popupEditTerminals";
            this.popupEditTerminals.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupEditTerminals.Size = new System.Drawing.Size(401, 20);
            this.popupEditTerminals.StyleController = this.layoutControl1;
            this.popupEditTerminals.TabIndex = 8;
            // 
            // popupEditGroups
            // 
            this.popupEditGroups.Location = new System.Drawing.Point(97, 70);
            this.popupEditGroups.Name = "popupEditGroups";
            this.popupEditGroups.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupEditGroups.Size = new System.Drawing.Size(401, 20);
            this.popupEditGroups.StyleController = this.layoutControl1;
            this.popupEditGroups.TabIndex = 7;
            // 
            // popupEditEmployees
            // 
            this.popupEditEmployees.Location = new System.Drawing.Point(97, 42);
            this.popupEditEmployees.Name = "popupEditEmployees";
            this.popupEditEmployees.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupEditEmployees.Size = new System.Drawing.Size(401, 20);
            this.popupEditEmployees.StyleController = this.layoutControl1;
            this.popupEditEmployees.TabIndex = 6;
            // 
            // lueResultLimit
            // 
            this.lueResultLimit.Location = new System.Drawing.Point(97, 238);
            this.lueResultLimit.Name = "lueResultLimit";
            this.lueResultLimit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueResultLimit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.lueResultLimit.Properties.DisplayMember = "Name";
            this.lueResultLimit.Properties.ShowHeader = false;
            this.lueResultLimit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueResultLimit.Properties.ValueMember = "ID";
            this.lueResultLimit.Size = new System.Drawing.Size(401, 20);
            this.lueResultLimit.StyleController = this.layoutControl1;
            this.lueResultLimit.TabIndex = 5;
            // 
            // cmbLoggedOn
            // 
            this.cmbLoggedOn.Location = new System.Drawing.Point(97, 14);
            this.cmbLoggedOn.Name = "cmbLoggedOn";
            this.cmbLoggedOn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLoggedOn.Size = new System.Drawing.Size(401, 20);
            this.cmbLoggedOn.StyleController = this.layoutControl1;
            this.cmbLoggedOn.TabIndex = 4;
            this.cmbLoggedOn.SelectedIndexChanged += new System.EventHandler(this.CmbLoggedOnSelectedIndexChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemLoggedOn,
            this.emptySpaceItem1,
            this.itemEmployees,
            this.itemGroups,
            this.itemTerminals,
            this.itemDaldefenModes,
            this.itemIsAdded,
            this.itemIsDeleted,
            this.itemResultLimit,
            this.itemStatuses});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(512, 344);
            this.Root.TextVisible = false;
            // 
            // itemLoggedOn
            // 
            this.itemLoggedOn.Control = this.cmbLoggedOn;
            this.itemLoggedOn.Location = new System.Drawing.Point(0, 0);
            this.itemLoggedOn.Name = "itemLoggedOn";
            this.itemLoggedOn.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemLoggedOn.Size = new System.Drawing.Size(492, 28);
            this.itemLoggedOn.TextSize = new System.Drawing.Size(71, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 252);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(492, 72);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemEmployees
            // 
            this.itemEmployees.Control = this.popupEditEmployees;
            this.itemEmployees.Location = new System.Drawing.Point(0, 28);
            this.itemEmployees.Name = "itemEmployees";
            this.itemEmployees.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemEmployees.Size = new System.Drawing.Size(492, 28);
            this.itemEmployees.TextSize = new System.Drawing.Size(71, 13);
            // 
            // itemGroups
            // 
            this.itemGroups.Control = this.popupEditGroups;
            this.itemGroups.Location = new System.Drawing.Point(0, 56);
            this.itemGroups.Name = "itemGroups";
            this.itemGroups.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemGroups.Size = new System.Drawing.Size(492, 28);
            this.itemGroups.TextSize = new System.Drawing.Size(71, 13);
            // 
            // itemTerminals
            // 
            this.itemTerminals.Control = this.popupEditTerminals;
            this.itemTerminals.Location = new System.Drawing.Point(0, 84);
            this.itemTerminals.Name = "itemTerminals";
            this.itemTerminals.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemTerminals.Size = new System.Drawing.Size(492, 28);
            this.itemTerminals.TextSize = new System.Drawing.Size(71, 13);
            // 
            // itemDaldefenModes
            // 
            this.itemDaldefenModes.Control = this.popupEditDaldefenModes;
            this.itemDaldefenModes.Location = new System.Drawing.Point(0, 112);
            this.itemDaldefenModes.Name = "itemDaldefenModes";
            this.itemDaldefenModes.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDaldefenModes.Size = new System.Drawing.Size(492, 28);
            this.itemDaldefenModes.TextSize = new System.Drawing.Size(71, 13);
            // 
            // itemIsAdded
            // 
            this.itemIsAdded.Control = this.popupEditIsAdded;
            this.itemIsAdded.Location = new System.Drawing.Point(0, 140);
            this.itemIsAdded.Name = "itemIsAdded";
            this.itemIsAdded.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemIsAdded.Size = new System.Drawing.Size(492, 28);
            this.itemIsAdded.TextSize = new System.Drawing.Size(71, 13);
            // 
            // itemIsDeleted
            // 
            this.itemIsDeleted.Control = this.popupEditIsDeleted;
            this.itemIsDeleted.Location = new System.Drawing.Point(0, 168);
            this.itemIsDeleted.Name = "itemIsDeleted";
            this.itemIsDeleted.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemIsDeleted.Size = new System.Drawing.Size(492, 28);
            this.itemIsDeleted.TextSize = new System.Drawing.Size(71, 13);
            // 
            // itemResultLimit
            // 
            this.itemResultLimit.Control = this.lueResultLimit;
            this.itemResultLimit.Location = new System.Drawing.Point(0, 224);
            this.itemResultLimit.Name = "itemResultLimit";
            this.itemResultLimit.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemResultLimit.Size = new System.Drawing.Size(492, 28);
            this.itemResultLimit.TextSize = new System.Drawing.Size(71, 13);
            // 
            // itemStatuses
            // 
            this.itemStatuses.Control = this.popupEditStatuses;
            this.itemStatuses.Location = new System.Drawing.Point(0, 196);
            this.itemStatuses.Name = "itemStatuses";
            this.itemStatuses.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemStatuses.Size = new System.Drawing.Size(492, 28);
            this.itemStatuses.TextSize = new System.Drawing.Size(71, 13);
            // 
            // EventLogFilterDefiningControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "EventLogFilterDefiningControl";
            this.Size = new System.Drawing.Size(512, 344);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupEditStatuses.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupEditIsDeleted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupEditIsAdded.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupEditDaldefenModes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupEditTerminals.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupEditGroups.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupEditEmployees.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueResultLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLoggedOn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLoggedOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEmployees)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTerminals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDaldefenModes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIsAdded)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIsDeleted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemResultLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemStatuses)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion Component Designer generated code
    }
}
