/*
 * Shows acceptance-test results as a DevExpress user control, with a checklist of groups on the
 * left and a result grid on the right, plus search and print buttons. Search and print clicks go
 * through OnSearch and OnPrint to the events handler held by the base View. The handler side fills
 * the view through FillGroups, FillEmployees and FillResultData, and reads back SelectedGroups and
 * GetSelectedResultRow. The caption properties must be set, then CreateGridColumns called, before
 * FillEmployees, because the employee lookup editor only exists once the columns are built. The
 * handle of the last clicked hyperlink cell is kept between events and read back when a row is
 * requested.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using View = Dratara.Presentation.WindowsForms.Core.View;
using Dratara.Daldefen.Application.Services.CalculationEngine.Common.TaWorkResults;
using Dratara.Daldefen.Application.Views.StandardView.AcceptanceTests;
using Dratara.Daldefen.Domain.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.AcceptanceTests
{
    public class AcceptanceTestsView : View, IAcceptanceTestsView
    {
        #region private fields

        /// <summary>
        /// Lookup editor of the Comment column. It is null until CreateGridColumns runs, and each
        /// run replaces it with a new instance, so data given to the previous instance through
        /// FillEmployees is not carried over by this class.
        /// </summary>
        private RepositoryItemLookUpEdit _employeesRepository;
        /// <summary>
        /// Row handle of the last hyperlink click. It starts at 0, so before any click
        /// GetSelectedResultRow reads the first row whenever the focused handle is non-negative.
        /// </summary>
        private int _lastSectedRowToOpen;

        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private GridControl gridControlResult;
        private GridView gridViewResult;
        private LayoutControlGroup layoutControlGroupResultGrid;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlGroup layoutControlGroupSearchFilter;
        private LayoutControlGroup layoutControlGroupGroupList;
        private LayoutControlGroup layoutControlGroupDateRange;
        private SimpleButton btnSearch;
        private LayoutControlItem layoutControlItem10;
        private EmptySpaceItem emptySpaceItem1;
        private SimpleButton btnPrint;
        private LayoutControlItem layoutControlItem4;
        private EmptySpaceItem emptySpaceItem5;
        private CheckedListBoxControl checkedListBoxControlGroups;
        private LayoutControlItem layoutControlItem2;
        private GridColumn gridColumn1;
        private SimpleButton btnSelectAll;
        private LayoutControlItem layoutControlItem5;
        private EmptySpaceItem emptySpaceItem6;
        private SimpleButton btnUnselectAll;
        private LayoutControlItem layoutControlItem6;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlGroup layoutControlGroup2;
        /// <summary>
        /// Created in InitializeComponent and released in Dispose only when disposing is true.
        /// </summary>
        private IContainer components = null;

        #endregion private fields

        #region constructor

        /// <summary>
        /// After construction the grid holds only the designer column, and the group list stays
        /// empty until FillGroups is called.
        /// </summary>
        public AcceptanceTestsView()
        {
            InitializeComponent();
        }

        #endregion constructor

        #region Implementation of ICommandExecutor

        /// <summary>
        /// Sets the command state.
        /// </summary>
        /// <param name="command">The command.</param>
        /// <param name="commandState">State of the command.</param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            var commandCode = command.CommandCode;
        }

        #endregion Implementation of ICommandExecutor

        #region Implementation of IView<IAcceptanceTestsPresenter>

        /// <summary>
        ///  Gets or sets <see cref="IViewEvents"/>.
        /// </summary>
        /// <value>IViewEvents</value>
        public new IAcceptanceTestsViewEvents EventsHandler
        {
            // The cast throws if the base handler is set to an object that does not implement
            // IAcceptanceTestsViewEvents. A null handler passes through as null.
            get { return (IAcceptanceTestsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        #endregion Implementation of IView<IAcceptanceTestsPresenter>

        #region Implementation of IAcceptanceTestsView

        private void AcceptanceTestsView_Load(object sender, EventArgs e)
        {
            // Search, print and grid clicks are wired here on Load, while the select and unselect
            // buttons are wired in InitializeComponent. Clicking these before Load does nothing.
            btnSearch.Click += btnSearch_Click;
            btnPrint.Click += btnPrint_Click;
            gridViewResult.MouseDown += gridViewResult_MouseDown;
                    }
        /// <summary>
        /// Forwards to OnPrint, so the print request ends at the events handler, or nowhere if none
        /// is set.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            OnPrint();
        }
        private void gridViewResult_MouseDown(object sender, MouseEventArgs e)
        {
            // Hit info comes from the mouse position, so a click on a header, an empty area or a
            // plain cell does nothing. Only cells whose editor is a hyperlink open the work
            // history, and CreateGridColumns gives that editor to the "Name" column only.
            GridHitInfo hInfo = (sender as GridView).CalcHitInfo(new Point(e.X, e.Y));
            if (hInfo.InRowCell && hInfo.Column.ColumnEdit is RepositoryItemHyperLinkEdit)
            {
                // The clicked row handle is stored before the event is raised, so a handler
                // reading LastSelectedRowToOpen or GetSelectedResultRow gets the clicked row rather
                // than whatever row was last opened.
                _lastSectedRowToOpen = hInfo.RowHandle;
                OnOpenWorkHistoryInEmployeeCard();
            }
        }

        /// <summary>
        /// Sets each item directly, so after this call SelectedGroups returns every group ID. On an
        /// empty list nothing changes.
        /// </summary>
        public void SetCheckedAllGroups()
        {
            if (checkedListBoxControlGroups.Items != null)
            {
                foreach (CheckedListBoxItem item in checkedListBoxControlGroups.Items)
                {
                    item.CheckState = CheckState.Checked;
                }
            }
        }

        /// <summary>
        /// After this call SelectedGroups returns an empty list, and CheckGroups can then check
        /// exactly a saved set of IDs.
        /// </summary>
        public void SetUnCheckedAllGroups()
        {
            if (checkedListBoxControlGroups.Items != null)
            {
                foreach (CheckedListBoxItem item in checkedListBoxControlGroups.Items)
                {
                    item.CheckState = CheckState.Unchecked;
                }
            }
        }


        /// <summary>
        /// Builds five columns: a status image, the work day date, the name as a hyperlink, the
        /// comment shown through the employee lookup, and the work day name. Each field name must
        /// match a property of the items passed to FillResultData for its cells to show a value.
        /// </summary>
        public void CreateGridColumns()
        {
            // Clearing first lets the method run again without doubling the columns. It also drops
            // the column added in the designer.
            gridViewResult.Columns.Clear();
            // Captions are read from the Caption properties at this moment, so they must be set
            // before the columns are built. Changing them later has no effect on the grid.
            gridViewResult.Columns.Add(AddColumnToGrid("StatusImg", CaptionGridColumnTypeCaption, 50, 1));
            gridViewResult.Columns.Add(AddColumnToGrid("WorkDayDate", CaptionGridColumnDateCaption, 80, 2));
            // A new hyperlink editor is made on each call, and gridViewResult_MouseDown checks for
            // its type to decide whether a click opens the work history.
            var employeeNameHyperLInk = new RepositoryItemHyperLinkEdit();
            var employeeNameColumn = AddColumnToGrid("Name", CaptionGridColumnInformationCaption, 350, 3); employeeNameColumn.ColumnEdit = employeeNameHyperLInk;
            gridViewResult.Columns.Add(employeeNameColumn);
            // The helper's value member "ID" is replaced below by "DaldefenID", so each Comment value
            // is matched against an employee's DaldefenID and shown as UserFriendlyName.
            _employeesRepository = RepositoryItemHelper.CreateItemLookUpEdit("DisplayName", "ID", 0);
            _employeesRepository.NullText = CaptionGridColumnNullTextCaption;
            _employeesRepository.ValueMember = "DaldefenID";
            _employeesRepository.DisplayMember = "UserFriendlyName";
            // The drop-down lists three columns: the first two show raw IDs, and the third shows
            // the name under the employee-name caption.
            _employeesRepository.Columns.Add(new LookUpColumnInfo("ID", "ID", 20));
            _employeesRepository.Columns.Add(new LookUpColumnInfo("DaldefenID", "DaldefenID", 20));
            _employeesRepository.Columns.Add(new LookUpColumnInfo("UserFriendlyName", CaptionGridColumnEmployeeNameCaption, 80));
            // This column relies on _employeesRepository, which FillEmployees also uses.
            // CreateGridColumns must run before FillEmployees, or that call meets a null
            // repository.
            var employeeComment = AddColumnToGrid("Comment", CaptionGridColumnEmployeeNameCaption, 150, 3); employeeComment.ColumnEdit = _employeesRepository;
            gridViewResult.Columns.Add(employeeComment);
            gridViewResult.Columns.Add(AddColumnToGrid("WorkDayName", CaptionGridColumnWorkDayNameCaption, 200, 5));
        }

        /// <summary>
        /// Wraps the helper so every column of this grid is created with the same fixed third and
        /// last arguments. Only the field, position, width and caption vary.
        /// </summary>
        private GridColumn AddColumnToGrid(string fieldName, string caption, int width, int visibleIndex)
        {
            return GridControlHelper.CreateColumn(fieldName, visibleIndex, false, width, caption, -1);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            OnSearch();
        }

        private void radioBtnMonth_CheckedChanged(object sender, EventArgs e)
        {
            SetDateRange();
        }

        private void radioBtnDateRange_CheckedChanged(object sender, EventArgs e)
        {
            SetDateRange();
        }

        /// <summary>
        /// Unlike the caption properties below, these label setters write straight to the controls,
        /// so they take effect at once and can be set at any time after construction.
        /// </summary>
        public string FormCaption { set { Text = value; } }
        public string LabelControlGroupDateRange { set { layoutControlGroupDateRange.Text = value; } }
        public string LabelButtonSearch { set { btnSearch.Text = value; } }
        public string LabelButtonPrint { set { btnPrint.Text = value; } }
        public string LabelButtonSelectAllGroups { set { btnSelectAll.Text = value; } }
        public string LabelButtonUnSelectAllGroups { set { btnUnselectAll.Text = value; } }

        public string LabelControlGroupSearchFilter { set { layoutControlGroupSearchFilter.Text = value; } }
        public string LabelControlGroupGroupList { set { layoutControlGroupGroupList.Text = value; } }
        public string LabelControlGroupResultGrid { set { layoutControlGroupResultGrid.Text = value; } }


        /// <summary>
        /// These properties are set from outside and read only inside this view, when the columns
        /// are built.
        /// </summary>
        public string CaptionGridColumnTypeCaption { private get; set; } 
        public string CaptionGridColumnDateCaption { private get; set; }
        public string CaptionGridColumnInformationCaption { private get; set; }
        public string CaptionGridColumnNullTextCaption { private get; set; }
        public string CaptionGridColumnEmployeeNameCaption { private get; set; }
        public string CaptionGridColumnWorkDayNameCaption { private get; set; }

        public void SetDateRange()
        {
        }
        public void SetDateRange(bool isMonth, DateTime from, DateTime to)
        {
        }

        /// <summary>
        /// Заполняет список подразделений
        /// </summary>
        public void FillGroups(List<Group> groups)
        {
            // Clearing first means a new list fully replaces the old one, and any previous checks
            // are lost.
            checkedListBoxControlGroups.Items.Clear();
            // A null list throws here, after the old items have already been cleared. A duplicate
            // group is added twice, and SelectedGroups then returns that ID twice when both items
            // are checked.
            foreach (var group in groups)
            {
                // Every group starts unchecked and enabled, with its ID as the value, so
                // SelectedGroups and CheckGroups can match on it.
                checkedListBoxControlGroups.Items.Add(group.ID, group.UserFriendlyName, CheckState.Unchecked, true);
            }
        }
        /// <summary>
        /// Заполняет список сотрудников
        /// </summary>
        public void FillEmployees(List<Domain.Entities.Employee> employees)
        {
            // The list is bound by reference, so the lookup reads from the caller's list.
            _employeesRepository.DataSource = employees;
        }
        /// <summary>
        /// Заполняет результирующую сетку
        /// </summary>
        public void FillResultData(List<TaDaysListItem> input)
        {
            // The list is bound by reference; the grid shows the caller's list as given.
            gridControlResult.DataSource = input;
        }
        /// <summary>
        /// Заполняет список месяцев
        /// </summary>
        public void FillListOfMonths()
        {
            DataTable srcTable = new DataTable();
            srcTable.Columns.Add("id", typeof(int));
            srcTable.Columns.Add("nazwa", typeof(string));
            // The loop stops at 12 so only the twelve named months are taken from MonthNames. The
            // id is one-based: index 0 gives id 1 with the current culture's first month name.
            for (int month = 0; month < 12; month++)
            {
                DataRow row = srcTable.NewRow();
                row[0] = month + 1;
                // Names come from the culture that is current when this runs, so a Polish culture
                // yields Polish month names. A later culture change is not reflected.
                row[1] = CultureInfo.CurrentCulture.DateTimeFormat.MonthNames[month];
                srcTable.Rows.Add(row);
            }
        }

        /// <summary>
        /// Exposes the stored handle as is: 0 before any hyperlink click, otherwise the handle from
        /// the last click, even if the grid has been refilled since.
        /// </summary>
        public int LastSelectedRowToOpen
        {
            get { return _lastSectedRowToOpen; }
        }

        /// <summary>
        /// For example, with items for IDs 4, 7 and 9 where 4 and 9 are checked, the result holds 4
        /// and 9. With nothing checked it is an empty list, never null.
        /// </summary>
        public List<int> SelectedGroups 
        {
            get
            {
                List<int> result ;
                // Only items whose state is exactly Checked count; indeterminate ones are left
                // out. Each Value is the group ID stored by FillGroups, converted to int.
                result = checkedListBoxControlGroups.CheckedItems.Cast<CheckedListBoxItem>().Where(selectedItem => selectedItem.CheckState == CheckState.Checked).Select(selectedItem => Convert.ToInt32(selectedItem.Value)).ToList();
                return result;
            }
        }
        /// <summary>
        /// The focused handle only gates the call, and the row returned is the one at the stored
        /// click handle. For example, after a click on the Name cell of handle 2, the result is the
        /// item at handle 2 even if focus has moved to another row since.
        /// </summary>
        public TaDaysListItem GetSelectedResultRow
        {
            get
            {
                TaDaysListItem result;
                // A negative handle means no data row, so the result is null then. Both the
                // focused handle and the stored handle must be non-negative before GetRow is used.
                if (gridViewResult != null && gridViewResult.FocusedRowHandle >= 0 && _lastSectedRowToOpen >= 0)
                    result = (TaDaysListItem)gridViewResult.GetRow(_lastSectedRowToOpen);
                else 
                    result = null;
                return result;

            }
        }

        public DevExpress.XtraPrinting.IPrintable PrintableGridControl
        {
            // The grid itself is handed out for printing, so the printout follows the grid's
            // current columns and rows.
            get { return gridControlResult; }
        }
        /// <summary>
        /// A null list throws. For example, with items 1, 2 and 3 and only 3 checked, passing a
        /// list holding 1 leaves 1 and 3 checked. Call SetUnCheckedAllGroups first to end up with
        /// exactly the listed set.
        /// </summary>
        public void CheckGroups(List<int> groups)
        {
            foreach (CheckedListBoxItem item in checkedListBoxControlGroups.Items)
            {
                // Only listed groups are checked; items not in the list keep their current state.
                // An empty list changes nothing.
                if (groups.Contains(Convert.ToInt32(item.Value)))
                {
                    item.CheckState = CheckState.Checked;
                }
            }
        }

        #endregion  implementation of IAcceptanceTestsView


        #region Implementation of IAcceptanceTestsViewEvents

        public void OnTestCommand()
        {

        }

        /// <summary>
        /// EventsHandler is read twice, once for the check and once for the call, and each read
        /// casts the base handler again.
        /// </summary>
        public void OnSearch()
        {
            // With no handler attached, the click is ignored.
            if (EventsHandler == null) return;

            {
                EventsHandler.OnSearch();
            }
        }
        /// <summary>
        /// Same pattern as OnSearch: nothing happens without a handler, and otherwise the print
        /// request goes straight to it.
        /// </summary>
        public void OnPrint()
        {
            // With no handler attached, the click is ignored.
            if (EventsHandler == null) return;

            {
                EventsHandler.OnPrint();
            }
        }

        public void OnOpenWorkHistoryInEmployeeCard()
        {
        }

        public void OnSelectAllGroups()
        {
        }
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            OnSelectAllGroups();
        }

        public void OnUnSelectAllGroups()
        {
        }
        private void btnUnselectAll_Click(object sender, EventArgs e)
        {
            OnUnSelectAllGroups();
        }
        #endregion Implementation of IAcceptanceTestsViewEvents

        #region Component Designer generated code

        /// <summary>
        /// Child controls are disposed by base.Dispose through the Controls collection. The
        /// components container is released only on an explicit dispose, not when disposing is
        /// false.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid and every layout item are put into BeginInit, and the layout suspended, before
        /// their properties are set. EndInit and ResumeLayout then run at the end, so the layout is
        /// computed once rather than after each property. lblError and controlIdExtender are
        /// inherited from the base View. The two SetChildIndex calls each move a control to index
        /// 0, so lblError ends at index 0 and layoutControl1 at 1, which keeps the error label in
        /// front of the docked layout. Only the select and unselect buttons and Load get handlers
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.layoutControl1 = new LayoutControl();
            this.btnUnselectAll = new SimpleButton();
            this.btnSelectAll = new SimpleButton();
            this.checkedListBoxControlGroups = new CheckedListBoxControl();
            this.btnPrint = new SimpleButton();
            this.btnSearch = new SimpleButton();
            this.gridControlResult = new GridControl();
            this.gridViewResult = new GridView();
            this.gridColumn1 = new GridColumn();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlGroupResultGrid = new LayoutControlGroup();
            this.layoutControlItem4 = new LayoutControlItem();
            this.emptySpaceItem5 = new EmptySpaceItem();
            this.layoutControlGroupDateRange = new LayoutControlGroup();
            this.emptySpaceItem2 = new EmptySpaceItem();
            this.layoutControlGroup2 = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlGroupSearchFilter = new LayoutControlGroup();
            this.layoutControlGroupGroupList = new LayoutControlGroup();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItem5 = new LayoutControlItem();
            this.emptySpaceItem6 = new EmptySpaceItem();
            this.layoutControlItem6 = new LayoutControlItem();
            this.layoutControlItem10 = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.checkedListBoxControlGroups)).BeginInit();
            ((ISupportInitialize)(this.gridControlResult)).BeginInit();
            ((ISupportInitialize)(this.gridViewResult)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroupResultGrid)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroupDateRange)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroupSearchFilter)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroupGroupList)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = SystemColors.Info;
            this.lblError.Appearance.ForeColor = Color.Red;
            this.lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Size = new Size(959, 20);
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.btnUnselectAll);
            this.layoutControl1.Controls.Add(this.btnSelectAll);
            this.layoutControl1.Controls.Add(this.checkedListBoxControlGroups);
            this.layoutControl1.Controls.Add(this.btnPrint);
            this.layoutControl1.Controls.Add(this.btnSearch);
            this.layoutControl1.Controls.Add(this.gridControlResult);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(959, 647);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnUnselectAll
            // 
            this.controlIdExtender.SetControlId(this.btnUnselectAll, null);
            this.btnUnselectAll.Location = new Point(73, 583);
            this.btnUnselectAll.Name = "btnUnselectAll";
            this.btnUnselectAll.Size = new Size(65, 22);
            this.btnUnselectAll.StyleController = this.layoutControl1;
            this.btnUnselectAll.TabIndex = 19;
            this.btnUnselectAll.Text = "Unselect all";
            this.btnUnselectAll.Click += new EventHandler(this.btnUnselectAll_Click);
            // 
            // btnSelectAll
            // 
            this.controlIdExtender.SetControlId(this.btnSelectAll, null);
            this.btnSelectAll.Location = new Point(16, 583);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new Size(53, 22);
            this.btnSelectAll.StyleController = this.layoutControl1;
            this.btnSelectAll.TabIndex = 18;
            this.btnSelectAll.Text = "Select all";
            this.btnSelectAll.Click += new EventHandler(this.btnSelectAll_Click);
            // 
            // checkedListBoxControlGroups
            // 
            this.checkedListBoxControlGroups.CheckOnClick = true;
            this.controlIdExtender.SetControlId(this.checkedListBoxControlGroups, null);
            this.checkedListBoxControlGroups.Location = new Point(16, 54);
            this.checkedListBoxControlGroups.Name = "checkedListBoxControlGroups";
            this.checkedListBoxControlGroups.Size = new Size(225, 525);
            this.checkedListBoxControlGroups.StyleController = this.layoutControl1;
            this.checkedListBoxControlGroups.TabIndex = 17;
            // 
            // btnPrint
            // 
            this.controlIdExtender.SetControlId(this.btnPrint, null);
            this.btnPrint.Image = Properties.Resources.print_16x16;
            this.btnPrint.Location = new Point(855, 616);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(95, 22);
            this.btnPrint.StyleController = this.layoutControl1;
            this.btnPrint.TabIndex = 16;
            this.btnPrint.Text = "Drukuj";
            // 
            // btnSearch
            // 
            this.controlIdExtender.SetControlId(this.btnSearch, null);
            this.btnSearch.Image = Properties.Resources.find_16x16;
            this.btnSearch.Location = new Point(187, 616);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(61, 22);
            this.btnSearch.StyleController = this.layoutControl1;
            this.btnSearch.TabIndex = 13;
            this.btnSearch.Text = "Szukaj";
            // 
            // gridControlResult
            // 
            this.controlIdExtender.SetControlId(this.gridControlResult, null);
            this.gridControlResult.Location = new Point(267, 230);
            this.gridControlResult.MainView = this.gridViewResult;
            this.gridControlResult.Name = "gridControlResult";
            this.gridControlResult.Size = new Size(678, 377);
            this.gridControlResult.TabIndex = 4;
            this.gridControlResult.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewResult});
            // 
            // gridViewResult
            // 
            this.gridViewResult.Columns.AddRange(new GridColumn[] {
            this.gridColumn1});
            this.gridViewResult.GridControl = this.gridControlResult;
            this.gridViewResult.Name = "gridViewResult";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlGroupResultGrid,
            this.layoutControlGroupSearchFilter});
            this.layoutControlGroup1.Location = new Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new Size(959, 647);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroupResultGrid
            // 
            this.layoutControlGroupResultGrid.CustomizationFormText = "Lista niekompletnych danych w podanym zakresie czasu";
            this.layoutControlGroupResultGrid.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem4,
            this.emptySpaceItem5,
            this.layoutControlGroupDateRange,
            this.layoutControlGroup2});
            this.layoutControlGroupResultGrid.Location = new Point(253, 0);
            this.layoutControlGroupResultGrid.Name = "layoutControlGroupResultGrid";
            this.layoutControlGroupResultGrid.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupResultGrid.Size = new Size(702, 643);
            this.layoutControlGroupResultGrid.Text = "Lista niekompletnych danych w podanym zakresie czasu";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnPrint;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new Point(593, 588);
            this.layoutControlItem4.MaxSize = new Size(99, 26);
            this.layoutControlItem4.MinSize = new Size(99, 26);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new Size(99, 26);
            this.layoutControlItem4.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new Point(0, 588);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new Size(593, 26);
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new Size(0, 0);
            // 
            // layoutControlGroupDateRange
            // 
            this.layoutControlGroupDateRange.CustomizationFormText = "Podaj zakres czasowy:";
            this.layoutControlGroupDateRange.Items.AddRange(new BaseLayoutItem[] {
            this.emptySpaceItem2});
            this.layoutControlGroupDateRange.Location = new Point(0, 0);
            this.layoutControlGroupDateRange.Name = "layoutControlGroupDateRange";
            this.layoutControlGroupDateRange.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlGroupDateRange.Size = new Size(692, 178);
            this.layoutControlGroupDateRange.Text = "Dane wejściowe:";
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new Point(0, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new Size(678, 145);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new Size(0, 0);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "Testy podrzędne:";
            this.layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup2.Location = new Point(0, 178);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup2.Size = new Size(692, 410);
            this.layoutControlGroup2.Text = "Testy podrzędne:";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControlResult;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(682, 381);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroupSearchFilter
            // 
            this.layoutControlGroupSearchFilter.CustomizationFormText = "Filtr wyszukiwania:";
            this.layoutControlGroupSearchFilter.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlGroupGroupList,
            this.layoutControlItem10,
            this.emptySpaceItem1});
            this.layoutControlGroupSearchFilter.Location = new Point(0, 0);
            this.layoutControlGroupSearchFilter.Name = "layoutControlGroupSearchFilter";
            this.layoutControlGroupSearchFilter.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupSearchFilter.Size = new Size(253, 643);
            this.layoutControlGroupSearchFilter.Text = "Filtr wyszukiwania:";
            // 
            // layoutControlGroupGroupList
            // 
            this.layoutControlGroupGroupList.CustomizationFormText = "Wybierz grupy:";
            this.layoutControlGroupGroupList.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem5,
            this.emptySpaceItem6,
            this.layoutControlItem6});
            this.layoutControlGroupGroupList.Location = new Point(0, 0);
            this.layoutControlGroupGroupList.Name = "layoutControlGroupGroupList";
            this.layoutControlGroupGroupList.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlGroupGroupList.Size = new Size(243, 588);
            this.layoutControlGroupGroupList.Text = "Wybierz test:";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.checkedListBoxControlGroups;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(229, 529);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnSelectAll;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new Point(0, 529);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new Size(57, 26);
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new Point(126, 529);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new Size(103, 26);
            this.emptySpaceItem6.Text = "emptySpaceItem6";
            this.emptySpaceItem6.TextSize = new Size(0, 0);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btnUnselectAll;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new Point(57, 529);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new Size(69, 26);
            this.layoutControlItem6.Text = "layoutControlItem6";
            this.layoutControlItem6.TextSize = new Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.btnSearch;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new Point(178, 588);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new Size(65, 26);
            this.layoutControlItem10.Text = "layoutControlItem10";
            this.layoutControlItem10.TextSize = new Size(0, 0);
            this.layoutControlItem10.TextToControlDistance = 0;
            this.layoutControlItem10.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new Point(0, 588);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(178, 26);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // AcceptanceTestsView
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.Name = "AcceptanceTestsView";
            this.Size = new Size(959, 647);
            this.Load += new EventHandler(this.AcceptanceTestsView_Load);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.checkedListBoxControlGroups)).EndInit();
            ((ISupportInitialize)(this.gridControlResult)).EndInit();
            ((ISupportInitialize)(this.gridViewResult)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroupResultGrid)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroupDateRange)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroupSearchFilter)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroupGroupList)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion Component Designer generated code
    }
}
