using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Assigning absences to days: a multi-month calendar whose days are selected through the
    /// selection menu, the absence types (assigned to the selected days with the row button or the
    /// assign button) and the calendar day types for reference. The host wires the public items.
    /// </summary>
    public class EmployeeAbsenceDayEditControl : UserControl
    {
        private BarManager barManager1;
        private Bar bar1;
        private BarDockControl barDockControlTop;
        private XtraScrollableControl xtraScrollableControl1;
        private LayoutControl layoutControl1;
        public CustomDateNavigator DateNavigator;
        public BarSubItem menuSelection;
        public BarButtonItem btnSelectAll;
        public BarButtonItem btnSelectFromMondayToFriday;
        public BarButtonItem btnSelectWeekends;
        public BarButtonItem btnSelectByRule;
        public BarButtonItem btnClearSelection;
        public LayoutControlGroup groupAbsenceTypes;
        public LayoutControlGroup groupCalendarDayTypes;
        public GridControl GridControlAbsenceTypes;
        public GridView GridViewAbsenceTypes;
        public GridControl GridControlCalendarDayTypes;
        public GridView GridViewCalendarDayTypes;
        public RepositoryItemButtonEdit RepositoryItemButtonEdit;
        public SimpleButton btnAssignToSelectedDates;
        public SimpleButton btnDeleteAssigned;
        private GridColumn columnAbsenceTypeName;
        private GridColumn columnAbsenceTypeCode;
        private GridColumn columnAbsenceTypeColor;
        private GridColumn columnCalendarDayTypeName;
        private GridColumn columnCalendarDayTypeCode;
        private GridColumn columnCalendarDayTypeColor;

        public EmployeeAbsenceDayEditControl()
        {
            InitializeComponent();
            DateNavigator.DateTimeChanged += (sender, e) => AdjustAutoScroll();
            DateNavigator.SizeChanged += (sender, e) => AdjustAutoScroll();
        }

        public string GridColumnNameCaption
        {
            set => columnAbsenceTypeName.Caption = columnCalendarDayTypeName.Caption = value;
        }

        public string GridColumnCodeCaption
        {
            set => columnAbsenceTypeCode.Caption = columnCalendarDayTypeCode.Caption = value;
        }

        public string GridColumnColorCaption
        {
            set => columnAbsenceTypeColor.Caption = columnCalendarDayTypeColor.Caption = value;
        }

        private void AdjustAutoScroll()
        {
            xtraScrollableControl1.AutoScrollMinSize = new System.Drawing.Size(0, DateNavigator.MinHeightToDisplayAllCalendars);
        }

        private void InitializeComponent()
        {
            barManager1 = new BarManager { Form = this };
            bar1 = new Bar(barManager1, "Tools") { DockStyle = BarDockStyle.Top, Text = "Tools" };
            bar1.OptionsBar.UseWholeRow = true;
            bar1.OptionsBar.DrawDragBorder = false;
            menuSelection = new BarSubItem(barManager1, "Zaznacz dni") { Name = "menuSelection" };
            btnSelectAll = new BarButtonItem(barManager1, "Wszystkie") { Name = "btnSelectAll" };
            btnSelectFromMondayToFriday = new BarButtonItem(barManager1, "Pon-Pt") { Name = "btnSelectFromMondayToFriday" };
            btnSelectWeekends = new BarButtonItem(barManager1, "Weekendy (sob., niedz.)") { Name = "btnSelectWeekends" };
            btnSelectByRule = new BarButtonItem(barManager1, "Według reguły...") { Name = "btnSelectByRule" };
            btnClearSelection = new BarButtonItem(barManager1, "Wyczyść zaznaczenie") { Name = "btnClearSelection" };
            menuSelection.LinksPersistInfo.AddRange(new[]
            {
                new LinkPersistInfo(btnSelectAll),
                new LinkPersistInfo(btnSelectFromMondayToFriday),
                new LinkPersistInfo(btnSelectWeekends),
                new LinkPersistInfo(btnSelectByRule, true)
            });
            bar1.LinksPersistInfo.AddRange(new[] { new LinkPersistInfo(menuSelection), new LinkPersistInfo(btnClearSelection) });
            barDockControlTop = new BarDockControl { Dock = DockStyle.Top, Manager = barManager1, CausesValidation = false };
            barManager1.DockControls.Add(barDockControlTop);

            DateNavigator = new CustomDateNavigator { Name = "DateNavigator", Dock = DockStyle.Fill };
            xtraScrollableControl1 = new XtraScrollableControl { Name = "xtraScrollableControl1", Dock = DockStyle.Fill };
            xtraScrollableControl1.Controls.Add(DateNavigator);

            RepositoryItemButtonEdit = new RepositoryItemButtonEdit { TextEditStyle = TextEditStyles.HideTextEditor };
            RepositoryItemButtonEdit.Buttons.Clear();
            RepositoryItemButtonEdit.Buttons.Add(new EditorButton(ButtonPredefines.Plus));
            GridControlAbsenceTypes = CreateGrid("GridControlAbsenceTypes", out GridViewAbsenceTypes,
                out columnAbsenceTypeName, out columnAbsenceTypeCode, out columnAbsenceTypeColor);
            GridControlAbsenceTypes.RepositoryItems.Add(RepositoryItemButtonEdit);
            var columnAssign = GridViewAbsenceTypes.Columns.AddVisible("Assign", string.Empty);
            columnAssign.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            columnAssign.ColumnEdit = RepositoryItemButtonEdit;
            columnAssign.Width = 30;
            GridViewAbsenceTypes.OptionsBehavior.Editable = true;
            foreach (var column in new[] { columnAbsenceTypeName, columnAbsenceTypeCode, columnAbsenceTypeColor })
            {
                column.OptionsColumn.AllowEdit = false;
            }
            GridControlCalendarDayTypes = CreateGrid("GridControlCalendarDayTypes", out GridViewCalendarDayTypes,
                out columnCalendarDayTypeName, out columnCalendarDayTypeCode, out columnCalendarDayTypeColor);
            btnAssignToSelectedDates = new SimpleButton { Name = "btnAssignToSelectedDates", Text = "Przypisz do zaznaczonych dni" };
            btnDeleteAssigned = new SimpleButton { Name = "btnDeleteAssigned", Text = "Usuń przypisane" };

            layoutControl1 = new LayoutControl { Name = "layoutControl1", Dock = DockStyle.Right, Width = 380 };
            groupAbsenceTypes = layoutControl1.AddGroup("Rodzaje nieobecności");
            groupAbsenceTypes.AddItem(string.Empty, GridControlAbsenceTypes).TextVisible = false;
            groupAbsenceTypes.AddItem(string.Empty, btnAssignToSelectedDates).TextVisible = false;
            groupAbsenceTypes.AddItem(string.Empty, btnDeleteAssigned).TextVisible = false;
            groupCalendarDayTypes = layoutControl1.AddGroup("Rodzaje dni kalendarza");
            groupCalendarDayTypes.AddItem(string.Empty, GridControlCalendarDayTypes).TextVisible = false;

            SuspendLayout();
            Controls.Add(xtraScrollableControl1);
            Controls.Add(layoutControl1);
            Controls.Add(barDockControlTop);
            Name = "EmployeeAbsenceDayEditControl";
            Size = new System.Drawing.Size(1076, 503);
            ResumeLayout(false);
        }

        private static GridControl CreateGrid(string name, out GridView gridView, out GridColumn columnName, out GridColumn columnCode, out GridColumn columnColor)
        {
            var gridControl = new GridControl { Name = name };
            gridView = new GridView { Name = name.Replace("GridControl", "GridView") };
            gridControl.MainView = gridView;
            gridView.GridControl = gridControl;
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsView.ShowGroupPanel = false;
            columnName = gridView.Columns.AddVisible("Name", "Nazwa");
            columnCode = gridView.Columns.AddVisible("Code", "Kod");
            columnColor = gridView.Columns.AddVisible("Color", "Kolor");
            columnColor.ColumnEdit = new RepositoryItemColorEdit();
            return gridControl;
        }
    }
}
