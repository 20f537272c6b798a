/*
 * Shows employees in a DevExpress grid inside a list view, adding four toolbar buttons whose
 * clicks reach the presenter only through EventsHandler. FillControls wraps the incoming employees
 * in an EmployeeCollection and binds it, and the row methods (update, add, remove, mark deleted)
 * then change that one collection. SetCommandState enables each button from its command's state
 * and hides Add and Delete in the TrackMe work modes. Some calls depend on order: FillControls
 * must run before any row method, and FillGroups only works after InitGridColumns has created the
 * group lookup editor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

using Dratara.Application.Commands;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Collections;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Enumerations.WorkMode;
using Dratara.Daldefen.Presentation.Utils.Extensions;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public class EmployeeListView : ListView, IEmployeeListView
    {
        /// <summary>
        /// The grid's data source; it is null until FillControls runs, so every row method here
        /// needs that call first.
        /// </summary>
        private EmployeeCollection _employees;
        private BarButtonItem _toolbarAddSerialAbsence, _toolbarAddSerialAbsenceLimit, _toolbarCopySerialAbsenceLimit;
        private BarButtonItem _toolbarAddSerialEventLogEntry;
        private RepositoryItemLookUpEdit _groupRepository;
        private RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private IContainer components = null;

        public EmployeeListView() : base()
        {
            // Designer setup runs before the toolbar buttons are added, so the four button fields,
            // and the caption setters that use them, are usable only once the constructor returns.
            InitializeComponent();
            InitializeToolbarItems();
        }

        private void InitializeToolbarItems()
        {
            // BeginGroup on the first link of the first bar draws a separator before that link.
            ListControlToolbar.BarManager.Bars[0].LinksPersistInfo[0].BeginGroup = true;
            ListControlToolbar.ReportButtonClick += new ItemClickEventHandler(ToolbarReport_ItemClick);

            // The four buttons get indices 6 to 9, and only this one passes true as the boolean
            // argument; each click handler below just calls the matching Show method, which
            // forwards to EventsHandler.
            _toolbarAddSerialAbsence = ListControlToolbar.AddBarButton("_toolbarAddSerialAbsence", "AddSerialAbsence", 6, Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.V372_16x16, true, BarItemLinkAlignment.Default);
            _toolbarAddSerialAbsence.ItemClick += new ItemClickEventHandler(ToolbarAddSerialAbsence_ItemClick);

            _toolbarAddSerialAbsenceLimit = ListControlToolbar.AddBarButton("_toolbarAddSerialAbsenceLimit", "AddSerialAbsenceLimit", 7, Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.V373_16x16, false, BarItemLinkAlignment.Default);
            _toolbarAddSerialAbsenceLimit.ItemClick += new ItemClickEventHandler(ToolbarAddSerialAbsenceLimit_ItemClick);
            
            _toolbarCopySerialAbsenceLimit = ListControlToolbar.AddBarButton("_toolbarCopySerialAbsenceLimit", "CopySerialAbsenceLimit", 8, Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.copy_16x16, false, BarItemLinkAlignment.Default);
            _toolbarCopySerialAbsenceLimit.ItemClick += new ItemClickEventHandler(ToolbarCopyLimitLeaves_ItemClick);

            _toolbarAddSerialEventLogEntry = ListControlToolbar.AddBarButton("_toolbarAddSerialEvent", "AddSerialEvent", 9, Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.event_16x16, false, BarItemLinkAlignment.Default);
            _toolbarAddSerialEventLogEntry.ItemClick += new ItemClickEventHandler(ToolbarAddSerialEventLogEntryItemClick);
        }

        private void ToolbarAddSerialAbsenceLimit_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowModalAddSerialAbsenceLimitView();
        }

        private void ToolbarCopyLimitLeaves_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowModalCopySerialLeavesView();
        }

        private void ToolbarAddSerialAbsence_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowModalAddSerialAbsenceView();
        }

        void ToolbarReport_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void ToolbarAddSerialEventLogEntryItemClick(object sender, ItemClickEventArgs e)
        {
            ShowModalAddSerialEventView();
        }

        protected override void InitGridColumns()
        {
            // Columns bind by property name, and the second argument is their position; only
            // DaldefenID has a fixed width.
            AddColumnToGrid(GridControlHelper.CreateColumn("DaldefenID", 2).Caption(GridColumnDaldefenIDCaption).FixedWidth().Width(60));
            AddColumnToGrid(GridControlHelper.CreateColumn("FirstName", 3).Caption(GridColumnFirstNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("LastName", 4).Caption(GridColumnLastNameCaption).Width(200));

            // The lookup shows DisplayName for a GroupID equal to a group's ID, and its popup
            // lists ID and DisplayName at widths 20 and 80; the group list itself arrives later
            // through FillGroups.
            _groupRepository = RepositoryItemHelper.CreateItemLookUpEdit("DisplayName", "ID", 0)
                .NullText(GridColumnGroupNullText)
                .AddColumn("ID", "ID", 20)
                .AddColumn("DisplayName", GridColumnGroupRepositoryColumnNameCaption, 80);
            AddColumnToGrid(GridControlHelper.CreateColumn("GroupID", 5).Caption(GridColumnGroupCaption).Width(200).RepositoryItem(_groupRepository));

            AddColumnToGrid(GridControlHelper.CreateColumn("EmploymentDate", 6).Caption(GridColumnEmploymentDateCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("ReleaseDate", 7).Caption(GridColumnReleaseDateCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Email", 8).Caption(GridColumnEmailCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("OperatorName", 9).Caption(GridColumnOperatorCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("PersonalIdentityNumber", 10).Caption(GridColumnPersonalIdentityNumberCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("ExternalSystemID", 10).Caption(GridColumnExternalSystemIDCaption).Width(150));
        }

        #region IListView Members

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // This runs on every call, whatever the command, and nothing in this method makes Add
            // or Delete visible again.
            if (WorkMode == DaldefenMasterWorkModeTypes.TrackMe || WorkMode == DaldefenMasterWorkModeTypes.TrackMeSecurity)
            {
                AddButtonVisibility = BarItemVisibility.Never;
                DeleteButtonVisibility = BarItemVisibility.Never;
            }
            // Refresh and Print stop here, so base never handles them; one limit command drives
            // both the add-limit and copy-limit buttons, and any other code goes to base.
            switch (command.CommandCode)
            {
                case CommonCommands.RefreshCommand : break;
                case CommonCommands.PrintCommand: break;
                case ModuleDaldefenMasterCommands.AddSerialAbsenceCommand:
                    _toolbarAddSerialAbsence.Enabled = IsEnabled(commandState);
                    break;
                case ModuleDaldefenMasterCommands.AddSerialAbsenceLimitCommand:
                    _toolbarAddSerialAbsenceLimit.Enabled = IsEnabled(commandState);
                    _toolbarCopySerialAbsenceLimit.Enabled = IsEnabled(commandState);
                    break;
                case ModuleDaldefenMasterCommands.AddSerialEventCommand:
                    _toolbarAddSerialEventLogEntry.Enabled = IsEnabled(commandState);
                    break;
                default: base.SetCommandState(command, commandState); break;
            }
        }

        #endregion

        #region IListViewData Members

        /// <summary>
        /// Returns -7000 when no row is focused or the focused row isn't an Employee.
        /// </summary>
        public override Object GetSelectedRowId()
        {            
            Employee currentEmployee = FocusedRow as Employee;

            if (currentEmployee != null)
            {
                return currentEmployee.ID;                
            }
            else
            {
                return -7000;
            }
        }

        /// <summary>
        /// Changes only the focused employee object and does nothing when none is focused.
        /// </summary>
        public void SetSelectedRowId(Int32 updatedId)
        {
            Employee currentEmployee = FocusedRow as Employee;

            if (currentEmployee != null)
            {
                currentEmployee.ID = updatedId;
            }
        }

        public override void UpdateSelectedRow(Object data)
        {
            // The is test is also false for null, so null data throws here too.
            if (!(data is Employee)) throw new ArgumentException("Invalid param type", "data");

            Employee employee = data as Employee;
            // Replaces the cached row whose ID matches the incoming employee, so an edited DaldefenID
            // still finds its row. If no row has that ID, FirstOrDefault returns null, IndexOf gives -1
            // and the indexer assignment throws.
            _employees[_employees.IndexOf(_employees.FirstOrDefault(ap => ap.ID == employee.ID))] = employee;
        }

        public override void AddRowAndSelectIt(Object data)
        {
            // After the add, MoveLast focuses the grid's last row.
            if (!(data is Employee)) throw new ArgumentException("Invalid param type", "data");

            _employees.Add(data as Employee);
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            // Raising OnSelectedRowChanged after the removal tells listeners that focus moved to
            // another row.
            _employees.Remove(FocusedRow as Employee);
            OnSelectedRowChanged();
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            Employee deletedPerson = FocusedRow as Employee;
            // Needs a focused Employee, since the cast result is used without a check;
            // ResetBindings is then called so the bound grid re-reads its rows and shows the
            // changed State.
            deletedPerson.State = 4;

            _employees.ResetBindings();
        }

        #endregion

        #region IEmployeeListView Members

        /// <summary>
        /// Hides the base property with the typed interface; the getter casts, so a handler of
        /// another type set through the base reference throws InvalidCastException here.
        /// </summary>
        public new IEmployeeListViewEvents EventsHandler
        {
            get { return (IEmployeeListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillGroups(IList<Group> groups)
        {
            // _groupRepository exists only after InitGridColumns, so this needs that call first.
            _groupRepository.DataSource = groups;
        }
        
        /// <summary>
        /// SetCommandState reads this, so FillWorkMode must run before command states are applied
        /// if the TrackMe hiding is to happen.
        /// </summary>
        public DaldefenMasterWorkModeTypes WorkMode 
        { 
            get; 
            set;
        }
        public void FillWorkMode(DaldefenMasterWorkModeTypes workMode)
        {
            WorkMode = workMode;
        }

        public void FillControls(IList<Employee> Employees)
        {
            // ToList copies the incoming list, so later adds and removes in this view don't touch
            // the caller's list; each call replaces the collection and rebinds the grid.
            _employees = new EmployeeCollection(Employees.ToList());
            DataSource = _employees;
        }

        public void OnTestCommand()
        {
            // This and each Show method below do nothing when no EventsHandler is set.
            if (EventsHandler != null) { EventsHandler.OnTestCommand(); }
        }

        public void ShowModalAddSerialAbsenceView()
        {
            if (EventsHandler != null) { EventsHandler.ShowModalAddSerialAbsenceView(); }
        }

        public void ShowModalAddSerialAbsenceLimitView()
        {
            if (EventsHandler != null) { EventsHandler.ShowModalAddSerialAbsenceLimitView(); }
        }
        public void ShowModalCopySerialLeavesView()
        {
            if (EventsHandler != null) { EventsHandler.ShowModalCopySerialLeavesView(); }
        }

        public void ShowModalAddSerialEventView()
        {
            if (EventsHandler != null) { EventsHandler.ShowModalAddSerialEventView(); }
        }

        #endregion

        #region IEmployeeListViewLocalizableElements Members

        /// <summary>
        /// InitGridColumns reads these captions once as it builds the columns, so they must be set
        /// first; setting them afterwards doesn't relabel existing columns.
        /// </summary>
        public string GridColumnDaldefenIDCaption { get; set; }
        public string GridColumnFirstNameCaption { get; set; }
        public string GridColumnLastNameCaption { get; set; }
        public string GridColumnGroupCaption { get; set; }
        public string GridColumnCalendarNameCaption { get; set; }
        public string GridColumnCalendarYearCaption { get; set; }
        public string GridColumnEmploymentDateCaption { get; set; }
        public string GridColumnReleaseDateCaption { get; set; }
        public string GridColumnEmailCaption { get; set; }
        public string GridColumnOperatorCaption { get; set; }
        public string GridColumnPersonalIdentityNumberCaption { get; set; }
        public string GridColumnExternalSystemIDCaption { get; set; }
        public string GridColumnManagerCaption { get; set; }
        public string GridColumnGroupNullText { get; set; }
        public string GridColumnGroupRepositoryColumnNameCaption { get; set; }
        /// <summary>
        /// Write-only captions go straight to the toolbar buttons, so they work only after the
        /// constructor has created those buttons.
        /// </summary>
        public string ButtonSerialAbsenceCaption
        {
            set
            {
                _toolbarAddSerialAbsence.Caption = value;
            }
        }

        public string ButtonAddSerialAbsenceLimitCaption
        {
            set
            {
                _toolbarAddSerialAbsenceLimit.Caption = value;
            }
        }

        public string ButtonCopySerialAbsenceLimitCaption
        {
            set
            {
                _toolbarCopySerialAbsenceLimit.Caption = value;
            }
        }

        public string ButtonAddSerialEventCaption
        {
            set
            {
                _toolbarAddSerialEventLogEntry.Caption = value;
            }
        }

        #endregion

        /// <summary>
        /// Disposes the designer container, if there is one, before handing off to the base
        /// disposal.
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
        /// Designer layout, with every control wrapped in matching BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout calls; it registers two image combo editors with the grid,
        /// but only repositoryItemImageComboBox1 is kept in a field.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(EmployeeListView));
            RepositoryItemImageComboBox repositoryItemImageComboBox2 = new RepositoryItemImageComboBox();
            this.repositoryItemImageComboBox1 = new RepositoryItemImageComboBox();
            ((ISupportInitialize)(this.popupMenu)).BeginInit();
            ((ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((ISupportInitialize)(this.gridView)).BeginInit();
            ((ISupportInitialize)(this.gridControl)).BeginInit();
            ((ISupportInitialize)(repositoryItemImageComboBox2)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // ListControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.ListControlToolbar, null);
            this.ListControlToolbar.Size = new Size(678, 30);
            // 
            // notificationColumn
            // 
            this.notificationColumn.OptionsColumn.AllowEdit = false;
            this.notificationColumn.OptionsColumn.AllowFocus = false;
            this.notificationColumn.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.notificationColumn.OptionsColumn.AllowIncrementalSearch = false;
            this.notificationColumn.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.notificationColumn.OptionsColumn.AllowMove = false;
            this.notificationColumn.OptionsColumn.AllowShowHide = false;
            this.notificationColumn.OptionsColumn.AllowSize = false;
            this.notificationColumn.OptionsColumn.FixedWidth = true;
            this.notificationColumn.OptionsColumn.ReadOnly = true;
            this.notificationColumn.OptionsColumn.ShowCaption = false;
            this.notificationColumn.OptionsColumn.ShowInCustomizationForm = false;
            this.notificationColumn.OptionsColumn.ShowInExpressionEditor = false;
            this.notificationColumn.OptionsFilter.AllowAutoFilter = false;
            this.notificationColumn.OptionsFilter.AllowFilter = false;
            // 
            // barAdd
            // 
            this.barAdd.Glyph = Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.person_add_16x16;
            // 
            // splitContainerControl1
            // 
            this.controlIdExtender.SetControlId(this.splitContainerControl1, null);
            this.splitContainerControl1.Size = new Size(678, 488);
            // 
            // gridView
            // 
            this.gridView.OptionsView.AnimationType = GridAnimationType.NeverAnimate;
            this.gridView.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridControl
            // 
            this.controlIdExtender.SetControlId(this.gridControl, null);
            // 
            // repositoryItemImageComboBox2
            // 
            repositoryItemImageComboBox2.AutoHeight = false;
            repositoryItemImageComboBox2.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            repositoryItemImageComboBox2.GlyphAlignment = HorzAlignment.Center;
            repositoryItemImageComboBox2.Items.AddRange(new ImageComboBoxItem[] {
                new ImageComboBoxItem("", ((byte)(4)), 3)});
            repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            repositoryItemImageComboBox2.SmallImages = this.imageList;
            this.gridControl.RepositoryItems.AddRange(new RepositoryItem[] {
                repositoryItemImageComboBox2,
                this.repositoryItemImageComboBox1});
            this.gridControl.Size = new Size(678, 433);
            // 
            // toolTipController
            // 
            this.toolTipController.Appearance.BackColor = Color.White;
            this.toolTipController.Appearance.BackColor2 = Color.Red;
            this.toolTipController.Appearance.Options.UseBackColor = true;
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = SystemColors.Info;
            this.lblError.Appearance.ForeColor = Color.Red;
            this.lblError.Appearance.Image = ((Image)(resources.GetObject("lblError.Appearance.Image")));
            this.lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblError.Size = new Size(678, 20);
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.GlyphAlignment = HorzAlignment.Center;
            this.repositoryItemImageComboBox1.Items.AddRange(new ImageComboBoxItem[] {
                new ImageComboBoxItem("", ((byte)(4)), 3)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.SmallImages = this.imageList;
            // 
            // EmployeeListView
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "EmployeeListView";
            this.Size = new Size(682, 512);
            ((ISupportInitialize)(this.popupMenu)).EndInit();
            ((ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.gridView)).EndInit();
            ((ISupportInitialize)(repositoryItemImageComboBox2)).EndInit();
            ((ISupportInitialize)(this.gridControl)).EndInit();
            ((ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
