/*
 * Shows a work schedule as a grid of employees against days, in one of two layouts: one column per
 * employee with one row per day, or one column per day with one row per employee. FillResult keeps
 * the loaded employees, calendar corrections, absences and days. RefreshResult then builds a
 * DataTable's columns, fills its rows while recording one RowCellEmployeeWorkSchedule per employee
 * and day, and applies grid settings. The cell style, custom-draw and selection code look those
 * records up again by employee ID and date to colour, stripe and choose a font for each cell.
 * Option buttons flip flags and raise events through EventsHandler. ShowReport rebuilds the grid
 * in a paged print layout, previews it, then rebuilds the screen layout.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using Dratara.Application.Commands;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Daldefen.Application;
using Dratara.Daldefen.Application.Services.CalculationEngine.DrataraTaCalculationEngine.DALDEFEN3Adapter;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Enumerations;
using Dratara.Daldefen.Domain.Helpers;
using Dratara.Daldefen.Infrastructure.Utils.Helpers;
using Dratara.Daldefen.Presentation.Utils.Helpers;
using Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Common;
using Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Common.TimeRangeSelector;
using Dratara.Daldefen.Application.Views.TreeView;
using Dratara.Daldefen.Presentation.WindowsForms.Properties;
using View = Dratara.Presentation.WindowsForms.Core.View;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard
{
    public partial class WorkScheduleListView : View, IWorkScheduleListView
    {
        #region Fields

        /// <summary>
        /// Results handed over by FillResult; the list references are kept as given and read again
        /// by every rebuild.
        /// </summary>
        private List<Domain.Entities.Employee> _resultEmployees;
        private List<EmployeeCalendarDay> _resultEmployeesCalendarDays;
        private List<EmployeeAbsenceDay> _resultAbsenceDays;
        private List<EmployeeAbsenceHour> _resultAbsenceHours;
        private List<DateTime> _resultDays;
        /// <summary>
        /// One record per employee and day, made by the last AddRows; the style, draw and selection
        /// code find cells here by employee ID and calendar date, so it has to match what the grid
        /// currently shows.
        /// </summary>
        private List<RowCellEmployeeWorkSchedule> _resultEmployeesRowCellInfo;

        /// <summary>
        /// Field names of the DataTable columns; in print mode the repeated label columns get the
        /// running counter appended, for example Date14, which is why the column tests use Contains
        /// rather than equality.
        /// </summary>
        private const string COLUMN_DATE = "Date";
        /// <summary>
        /// The same format writes date text into the grid and parses it back in the lookups;
        /// changing only one side makes DateTime.ParseExact throw.
        /// </summary>
        private const string COLUMN_DATE_FORMAT = "dd.MM.yyyy";
        private const string COLUMN_DAY_OF_WEEK = "DayOfWeek";
        private const string COLUMN_EMPLOYEE = "Employee";
        private const string COLUMN_EMPLOYEE_ID = "EmployeeID";
        private const string COLUMN_NUMBER_OF_HOURS_TO_WORK = "NumberOfHoursToWork";

        /// <summary>
        /// The DataTable bound to the grid; CreateGridColumns replaces it on every rebuild and the
        /// AddRows helpers fill it.
        /// </summary>
        private DataTable _employeesDataSourceForReport;

        /// <summary>
        /// Filter text saved from the grid before a print rebuild and applied again after each
        /// rebuild while it is not empty.
        /// </summary>
        private string _activeFilterString;
        /// <summary>
        /// Set by SetCommandState; the report button is enabled only when this is true and results
        /// with employees are loaded.
        /// </summary>
        private bool _hasPermissionToShowReport;

        // Report Area
        private string _reportHeader, _reportFooter, _reportDateText, _reportCreatedBy;

        // Options
        private bool _optionShowNamesOfDays = true;
        /// <summary>
        /// The click handlers keep names and codes of days from both being on, but both can be off,
        /// and then CreateRowCellEmployee blanks every cell value.
        /// </summary>
        private bool _optionShowCodesOfDays = false;
        private bool _optionShowCorrectedDays = true;
        private bool _optionShowAbsences = true;
        private bool _optionShowWorkingDays = true;
        private bool _optionShowAdditionalDays = true;
        private bool _optionShowBackgroundColor = true;
        private bool _optionShowHolidaysAndDaysOff = true;
        private bool _optionShowAbsenceNames = true;
        private bool _optionShowNumberOfHoursToWork = true;
        private bool _optionShowGroups = true;
        /// <summary>
        /// True gives one column per employee and one row per day; false gives one row per employee
        /// and one column per day. Almost every lookup and setting branches on this flag.
        /// </summary>
        private bool _optionEmployeesAsColumns = true;

        /// <summary>
        /// Data columns per printed block: in print mode the label columns are repeated before
        /// every seventh employee or day, and data columns are printed 860 / 7 = 122 pixels wide.
        /// </summary>
        private int COUNT_COLUMNS_IN_REPORT_ON_PAGE = 7;
        #endregion Fields

        #region Constructors

        /// <summary>
        /// Builds the designer controls, then runs AdjustViewAllButtons, which with no results yet
        /// leaves the option buttons and the report button disabled. Cell selection in CellSelect
        /// mode with MultiSelect lets GetSelectedCells return single cells for SelectedCells.
        /// </summary>
        public WorkScheduleListView()
        {
            InitializeComponent();
            AdjustViewAllButtons();
            gridViewSource.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            gridViewSource.AppearancePrint.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            gridViewSource.OptionsSelection.EnableAppearanceFocusedRow = false;
            gridViewSource.OptionsSelection.EnableAppearanceFocusedCell = true;
            gridViewSource.OptionsSelection.MultiSelect = true;
            gridViewSource.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            gridViewSource.OptionsCustomization.AllowQuickHideColumns = false;
            // These handlers read _resultEmployeesRowCellInfo and the layout flag, so they have
            // data to show only after a rebuild has run.
            gridViewSource.RowCellStyle += GridViewSource_RowCellStyle;
            gridViewSource.CustomDrawCell += GridViewSource_CustomDrawCell;
            gridViewSource.CustomColumnSort += GridViewReportDetails_CustomColumnSort;
            gridViewSource.PopupMenuShowing += GridViewSource_PopupMenuShowing;
        }

        #endregion Constructors

        #region Private methods - events

        private void WorkScheduleView_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Styles a data cell: the record's background colour when colours are on, and a font
        /// marking corrections and full-day absences. Label columns, the group row with its empty
        /// date and cells without a record are left as they are.
        /// </summary>
        private void GridViewSource_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var day = GetDateOfTheDay(sender, e.Column.FieldName, e.RowHandle);
            if (day.IsNullOrEmpty() || !IsDataColumn(e.Column.FieldName)) return;
            var row = GetRowCellEmployeeWorkSchedule(gridViewSource, e.Column.FieldName, day, e.RowHandle);
            if (row == null) return;

            if (row.BackgroundColor != null && _optionShowBackgroundColor)
                e.Appearance.BackColor = Color.FromArgb(row.BackgroundColor.Value);

            var fontStyleRegular = FontStyle.Regular;

            // Correction plus full-day absence gives bold and underline; a correction alone gives
            // underline, an absence alone bold, anything else regular.
            if (row.IsCorrectedDay && row.IsAbsenceDaily)
                fontStyleRegular = FontStyle.Bold | FontStyle.Underline;
            else if (row.IsCorrectedDay)
                fontStyleRegular = FontStyle.Underline;
            else if (row.IsAbsenceDaily)
                fontStyleRegular = FontStyle.Bold;

            // A new Font keeps the grid's family and size and changes only the style; custom
            // drawing later uses this appearance for the text.
            e.Appearance.Font = new Font(e.Appearance.Font.FontFamily, e.Appearance.Font.Size, fontStyleRegular);
        }

        /// <summary>
        /// Picks the lookup for the layout: in employee-column mode the column field name is the
        /// employee ID and the day comes from the row; otherwise the ID comes from the row's
        /// EmployeeID cell and the day is the column name.
        /// </summary>
        private RowCellEmployeeWorkSchedule GetRowCellEmployeeWorkSchedule(GridView gridView, string columnFieldName, string day, int rowHandle)
        {
            return _optionEmployeesAsColumns
                ? GetRowCellEmployee(columnFieldName, day)
                : GetRowCellEmployee(gridView, rowHandle, day);
        }

        /// <summary>
        /// Paints each data cell by hand: a full background first, then a left-half background over
        /// it for hourly absences, then the text on top. Setting e.Handled stops the grid from
        /// drawing its own cell over this.
        /// </summary>
        private void GridViewSource_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Selected cells skip the custom paint and are left to the grid with a khaki
            // background and black text, so the selection stays visible over coloured days.
            if (gridViewSource.IsCellSelected(e.RowHandle, e.Column))
            {
                e.Appearance.BackColor = Color.FromArgb(240, 230, 140);
                e.Appearance.ForeColor = Color.Black;
                return;
            }

            var day = GetDateOfTheDay(sender, e.Column.FieldName, e.RowHandle);
            if (day.IsNullOrEmpty()) return;
            if (!IsDataColumn(e.Column.FieldName)) return;
            var rowCellEmployee = _optionEmployeesAsColumns ? GetRowCellEmployee(e.Column.FieldName, day) : GetRowCellEmployee(sender, e.RowHandle, day);
            if (rowCellEmployee == null) return;

            e.Handled = true;

            // A pending full-day absence gets grey strips over the whole cell; otherwise the
            // record's solid colour is drawn when it has one.
            if(rowCellEmployee.IsWaitingToAccept && rowCellEmployee.IsAbsenceDaily)
                DrawRowCellBackgroundStrips(e);
            else
                TryDrawRowCellBackground(rowCellEmployee.BackgroundColor, e);

            // A pending hourly absence gets strips on the left half; otherwise the half colour is
            // drawn when set. Running after the full background keeps the half on top.
            if (rowCellEmployee.IsWaitingToAccept && rowCellEmployee.IsAbsenceHourly)
                DrawRowCellHalfBackgroundWithStrips(e);
            else
                TryDrawRowCellHalfBackground(rowCellEmployee.HalfBackgroundColor, e);

            DrawRowCellText(e);
        }

        /// <summary>
        /// Returns the date text of a cell: in employee-column mode the row's Date value, in
        /// day-column mode the column field name, and null for the Employee column. Any exception
        /// yields an empty string; callers treat null and empty alike and skip the cell.
        /// </summary>
        private string GetDateOfTheDay(object gridView, string columnFieldName, int rowHandle)
        {
            try
            {
                var gView = gridView as GridView;
                if (_optionEmployeesAsColumns)
                    return gView?.GetRowCellValue(rowHandle, COLUMN_DATE) as string;

                // In print mode names such as Employee14 come back as they are and are then
                // rejected by IsDataColumn.
                return columnFieldName == COLUMN_EMPLOYEE ? null : columnFieldName;
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Strips background is when employee is waiting to accept a daily absence
        /// </summary>
        private void DrawRowCellBackgroundStrips(RowCellCustomDrawEventArgs e)
        {
            // The strip bitmap is sized to the cell bounds and disposed right after drawing.
            using (var bmp = ImageHelper.CreateImageStrips(e.Bounds.Width, e.Bounds.Height, Color.DarkGray, Color.LightGray))
                DrawImage(bmp, e);
        }

        /// <summary>
        /// A null colour draws nothing, so the cell keeps whatever the grid painted beneath it.
        /// </summary>
        private void TryDrawRowCellBackground(int? backgroundColor, RowCellCustomDrawEventArgs e)
        {
            if (!backgroundColor.HasValue) return;

            var background = Color.FromArgb(backgroundColor.Value);
            DrawRowCellBackground(background, e);
        }

        private void DrawRowCellBackground(Color color, RowCellCustomDrawEventArgs e)
        {
            using (var bmp = CreateBitmapRowCellBackground(color, e.Bounds.Height, e.Bounds.Width))
                DrawImage(bmp, e);
        }

        /// <summary>
        /// Fills a new bitmap of the cell size with one colour; the caller owns it and disposes it.
        /// </summary>
        private Bitmap CreateBitmapRowCellBackground(Color color, int height, int width)
        {
            var bmp = new Bitmap(width, height);
            using (var g = Graphics.FromImage(bmp))
                g.Clear(color);
            return bmp;
        }

        /// <summary>
        /// Draws at the cell's top-left corner at the image's own size, which fits the cell because
        /// every bitmap is created from e.Bounds.
        /// </summary>
        private void DrawImage(Bitmap image, RowCellCustomDrawEventArgs e)
        {
            var p = new Point(e.Bounds.X, e.Bounds.Y);
            e.Graphics.DrawImage(image, p);
        }

        private void TryDrawRowCellHalfBackground(int? halfBackgroundColor, RowCellCustomDrawEventArgs e)
        {
            if (!halfBackgroundColor.HasValue) return;

            var background = Color.FromArgb(halfBackgroundColor.Value);
            DrawRowCellHalfBackground(background, e);
        }
        private void DrawRowCellHalfBackgroundWithStrips(RowCellCustomDrawEventArgs e)
        {
            using (var bmp = ImageHelper.CreateImageHalfFromLeftWithStrips(e.Bounds.Width, e.Bounds.Height, Color.DarkGray, Color.LightGray))
                DrawImage(bmp, e);
        }

        private void DrawRowCellHalfBackground(Color color, RowCellCustomDrawEventArgs e)
        {
            using (var bmp = CreateBitmapRowCellHalfBackground(color, e.Bounds.Height, e.Bounds.Width))
                DrawImage(bmp, e);
        }

        /// <summary>
        /// The left-half image comes from ImageHelper; the caller disposes it.
        /// </summary>
        private Bitmap CreateBitmapRowCellHalfBackground(Color color, int height, int width)
        {
            return ImageHelper.CreateImageHalfFromLeft(width, height, color);
        }

        /// <summary>
        /// Text is drawn with the cell's own appearance, so the font set in
        /// GridViewSource_RowCellStyle still applies to cells painted by hand.
        /// </summary>
        private void DrawRowCellText(RowCellCustomDrawEventArgs e)
        {
            var bounds = e.Bounds;

            var textBounds = bounds;
            e.Appearance.DrawString(e.Cache, e.DisplayText, textBounds);
        }

        /// <summary>
        /// Tells data cells from label columns. In day-column mode any name containing Employee
        /// (Employee, Employee14, EmployeeID) is a label; in employee-column mode names containing
        /// Date or DayOfWeek are labels, which also covers the repeated print columns.
        /// </summary>
        private bool IsDataColumn(string fieldName)
        {
            if (!_optionEmployeesAsColumns) return !fieldName.Contains(COLUMN_EMPLOYEE);
            return !IsDateColumn(fieldName) && !IsDayOfWeekColumn(fieldName);
        }

        private bool IsDateColumn(string fieldName)
        {
            // In day-column mode this answers the same as IsDataColumn; the print width code
            // reaches it only after IsDataColumn returned false.
            if(!_optionEmployeesAsColumns) return !fieldName.Contains(COLUMN_EMPLOYEE);
            return fieldName.Contains(COLUMN_DATE);
        }

        private bool IsDayOfWeekColumn(string fieldName)
        {
            if (!_optionEmployeesAsColumns) return false;
            return fieldName.Contains(COLUMN_DAY_OF_WEEK);
        }

        /// <summary>
        /// Day-column lookup: the employee ID is read from the row's EmployeeID cell and fieldName
        /// is the dd.MM.yyyy column name. The hours column returns an empty record instead of being
        /// parsed as a date.
        /// </summary>
        private RowCellEmployeeWorkSchedule GetRowCellEmployee(object sender, int rowHandle, string fieldName)
        {
            var view = sender as GridView;
            var employeeId = view?.GetRowCellValue(rowHandle, COLUMN_EMPLOYEE_ID) as string;
            if (fieldName == COLUMN_NUMBER_OF_HOURS_TO_WORK) return new RowCellEmployeeWorkSchedule();

            var date = DateTime.ParseExact(fieldName, COLUMN_DATE_FORMAT, CultureInfo.InvariantCulture);
            return GetRowCellEmployeeWorkSchedule(employeeId, date);
        }

        /// <summary>
        /// Sums the work-hours norm of each Work-type day in the list, skipping nulls; a null list
        /// or no work days gives zero. Corrected days replace CurrentCalendarDay, so a correction
        /// turning a work day into another type drops it from the sum. Example: three Work days
        /// with a norm of 8 h each give 24 h, turned into text through TimeValue.
        /// </summary>
        private RowCellEmployeeWorkSchedule GetNumberOfHoursToWork(string employeeId, IList<CalendarDayBase> allCurrentCalendarDaysInRange)
        {
            var sumOfWorkingHours = allCurrentCalendarDaysInRange?.Where(t => t != null && (CalendarDayTypes)t.CalendarDayType.Type == CalendarDayTypes.Work).Sum(t => WorkHoursNormCalculator.GetWorkHoursNorm(t));

            return new RowCellEmployeeWorkSchedule
            {
                EmployeeID = employeeId,
                Value = TimeValue.FromTimeSpan(sumOfWorkingHours ?? TimeSpan.Zero).ToString()
            };
        }

        /// <summary>
        /// Employee-column lookup: employeeId is the column field name and day is the row's Date
        /// text. The totals row puts GridColumnNumberOfHoursToWorkCaption in the Date column, so
        /// that text returns an empty record before ParseExact would throw on it.
        /// </summary>
        private RowCellEmployeeWorkSchedule GetRowCellEmployee(string employeeId, string day)
        {
            if (day == GridColumnNumberOfHoursToWorkCaption) return new RowCellEmployeeWorkSchedule();

            var date = DateTime.ParseExact(day, COLUMN_DATE_FORMAT, CultureInfo.InvariantCulture);
            return GetRowCellEmployeeWorkSchedule(employeeId, date);
        }

        /// <summary>
        /// Linear search matching the employee ID text and the year, month and day, so any time
        /// part of DayDate is ignored; returns the first match or null.
        /// </summary>
        private RowCellEmployeeWorkSchedule GetRowCellEmployeeWorkSchedule(string employeeId, DateTime date)
        {
            return _resultEmployeesRowCellInfo.FirstOrDefault(t => t.EmployeeID == employeeId && t.DayDate.Year == date.Year && t.DayDate.Month == date.Month && t.DayDate.Day == date.Day);
        }

        /// <summary>
        /// Only columns whose display format is DateTime are handled, which
        /// SetSettingGridForEmployeeColumns sets on the Date column; values become DateTime with
        /// DateTime.MinValue as fallback, so rows sort by date and not by dd.MM.yyyy text. Other
        /// custom-sort columns such as Employee keep the grid's own sort because Handled stays
        /// false.
        /// </summary>
        private void GridViewReportDetails_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column.DisplayFormat.FormatType == FormatType.DateTime)
            {
                var date1 = e.Value1.ToDateTimeValue(DateTime.MinValue);
                var date2 = e.Value2.ToDateTimeValue(DateTime.MinValue);

                e.Result = Comparer.Default.Compare(date1, date2);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Adds correction entries to the row context menu only; each appears only while its option
        /// (corrected days, absences) is on, and a click raises the matching command through
        /// EventsHandler.
        /// </summary>
        private void GridViewSource_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.MenuType != GridMenuType.Row) return;

            if (_optionShowCorrectedDays)
            {
                var buttonCorrectEmployeeCalendarDay = new DXMenuItem(PopupMenuItemButtonCorrectEmployeeCalendarDayCaption, BtnPopupMenuSelectCalendarDayTypeOnClick,
                    Resources.daldefen_calendar_day_types_16x16);
                e.Menu.Items.Add(buttonCorrectEmployeeCalendarDay);
            }

            if (_optionShowAbsences)
            {
                var buttonCorrectEmployeeAbsence = new DXMenuItem(PopupMenuItemButtonCorrectEmployeeAbsenceCaption, BtnPopupMenuSelectAbsenceTypeOnClick,
                    Resources.daldefen_absence_types_16x16);
                e.Menu.Items.Add(buttonCorrectEmployeeAbsence);
            }
        }

        private void BtnPopupMenuSelectCalendarDayTypeOnClick(object sender, EventArgs e)
        {
            OnCorrectEmployeeCalendarDayCommand();
        }

        private void BtnPopupMenuSelectAbsenceTypeOnClick(object sender, EventArgs e)
        {
            OnCorrectEmployeeAbsenceCommand();
        }

        #endregion Private methods - events

        #region Public properties

        /// <summary>
        /// These setters only push captions into controls; the grid column captions below are plain
        /// properties read during the next rebuild.
        /// </summary>
        public string GroupWhoText 
        {
            set => groupWho.Text = value;
        }

        public string GroupResultText
        {
            set => groupResults.Text = value;
        }

        public string GridColumnDateCaption { get; set; }
        public string GridColumnDayOfWeekCaption { get; set; }
        public string GridColumnEmployeeCaption { get; set; }
        public string GridColumnNumberOfHoursToWorkCaption { get; set; }

        public string ButtonGetResultsCaption { set => btnGetResults.Text = value; }
        public string ButtonReportCaption { set => btnReportGenerator.Text = value; }

        public string GroupOptionsText
        {
            set => groupOptions.Text = value;
        }

        public string ButtonOptionShowNamesOfDays { set => btnShowNamesOfDays.Text = value; }
        public string ButtonOptionShowCodesOfDays { set => btnShowCodesOfDays.Text = value; }
        public string ButtonOptionShowCorrectedDays { set => btnShowCorrectsOfDays.Text = value; }
        public string ButtonOptionShowAbsences { set => btnShowAbsence.Text = value; }
        public string ButtonOptionShowWorkingDays { set => btnShowWorkingDays.Text = value; }
        public string ButtonOptionShowAdditionalDays { set => btnShowAdditionalDays.Text = value; }
        public string ButtonOptionShowHolidaysAndDaysOff { set => btnShowHolidaysAndDaysOff.Text = value; }
        public string ButtonOptionShowBackgroundColor { set => btnShowBgColor.Text = value; }
        public string ButtonOptionShowAbsenceNames { set => btnShowAbsenceNames.Text = value; }
        public string ButtonOptionShowNumberOfHoursToWork { set => btnShowNumberOfHoursToWork.Text = value; }
        public string ButtonOptionShowGroups { set => btnShowGroups.Text = value; }
        public string ButtonOptionChangeView { set => btnChangeView.Text = value; }
        public string PopupMenuItemButtonCorrectEmployeeCalendarDayCaption { get; set; }
        public string PopupMenuItemButtonCorrectEmployeeAbsenceCaption { get; set; }

        /// <summary>
        /// Maps command codes to controls: 2039 enables the results button, 7 stores the report
        /// permission, and 1 and any other code change nothing. The permission shows in the UI only
        /// the next time EnableAllButtonsOptionGroup runs.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    break;

                case 2039:
                    btnGetResults.Enabled = IsEnabled(commandState);
                    break;

                case 7:
                    _hasPermissionToShowReport = IsEnabled(commandState);
                    break;
            }
        }

        /// <summary>
        /// Hides the base property with the view-specific event interface; the getter casts, so the
        /// handler set on the base must implement IWorkScheduleListViewEvents.
        /// </summary>
        public new IWorkScheduleListViewEvents EventsHandler
        {
            get => (IWorkScheduleListViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public void FillGroupAndEmployeeSelector(List<Group> groups, List<Domain.Entities.Employee> employees)
        {
            groupAndPersonSelectorControl.SetData(employees, groups);
        }

        /// <summary>
        /// Only stores the references; nothing is redrawn until RefreshResult or ShowReport runs,
        /// and those read the employee and day lists without null checks.
        /// </summary>
        public void FillResult(List<Domain.Entities.Employee> results, List<EmployeeCalendarDay> employeeCalendarDays, List<EmployeeAbsenceDay> absenceDays, List<EmployeeAbsenceHour> absenceHours, List<DateTime> days)
        {
            _resultEmployees = results;
            _resultDays = days;
            _resultEmployeesCalendarDays = employeeCalendarDays;
            _resultAbsenceDays = absenceDays;
            _resultAbsenceHours = absenceHours;
        }

        /// <summary>
        /// Starts a fresh DataTable and adds columns for the current layout; when the list that
        /// drives the columns is empty the table gets no columns at all.
        /// </summary>
        private void CreateGridColumns(bool report = false)
        {
            _employeesDataSourceForReport = new DataTable();
            if (_optionEmployeesAsColumns && _resultEmployees.Any())
            {
                // Reads the grid columns of the previous build, which still exist because AddRows
                // clears them only afterwards, so a user's drag order of employee columns survives
                // a refresh.
                ChangeEmployeeOrderByVisibleColumns();
                CreateGridColumnsForEmployees(report);
            }
            else if(!_optionEmployeesAsColumns && _resultDays.Any())
                CreateGridColumnsForDays(report);
        }

        /// <summary>
        /// Orders employees by the visible index of their columns; field names that are not
        /// numbers, such as Date and DayOfWeek, parse to 0 and are dropped. Example: visible IDs
        /// [12, 5] and employees 5, 12, 9 give indexes 1, 0, -1, so the order becomes 9, 12, 5 and
        /// employees without a column move to the front.
        /// </summary>
        private void ChangeEmployeeOrderByVisibleColumns()
        {
            var sortedEmployeeIds = gridViewSource.Columns.OrderBy(t => t.VisibleIndex).Select(t => t.FieldName.ToIntValue(0)).Where(t => t != 0).ToArray();
            _resultEmployees = _resultEmployees.OrderBy(e => Array.IndexOf(sortedEmployeeIds, e.ID)).ToList();
        }

        /// <summary>
        /// Day-column layout: a hidden EmployeeID column, an Employee label column, one string
        /// column per day named dd.MM.yyyy, and the hours column last when that option is on. The
        /// counter starts at 7 so the first day always gets the Employee label.
        /// </summary>
        private void CreateGridColumnsForDays(bool report)
        {
            var countColumn = COUNT_COLUMNS_IN_REPORT_ON_PAGE;
            var employeeId = COLUMN_EMPLOYEE_ID;
            _employeesDataSourceForReport.Columns.Add(employeeId);

            foreach (var day in _resultDays)
            {
                var employee = countColumn == COUNT_COLUMNS_IN_REPORT_ON_PAGE;
                // In print mode the label repeats whenever the counter is a multiple of 7: days 1,
                // 8 and 15 (counter 7, 14, 21) get Employee, Employee14 and Employee21, so each
                // printed block of seven days starts with the name. The row filler uses the same
                // test so its values line up.
                if ((countColumn % COUNT_COLUMNS_IN_REPORT_ON_PAGE == 0 & report) | employee)
                {
                    var employeeColumnLabel = employee ? COLUMN_EMPLOYEE : COLUMN_EMPLOYEE + countColumn;
                    _employeesDataSourceForReport.Columns.Add(employeeColumnLabel);
                    _employeesDataSourceForReport.Columns[employeeColumnLabel].Caption = GridColumnEmployeeCaption;
                }

                var dayColumnLabel = day.ToString(COLUMN_DATE_FORMAT);
                _employeesDataSourceForReport.Columns.Add(dayColumnLabel, typeof(string));

                countColumn++;
            }

            if (_optionShowNumberOfHoursToWork)
            {
                _employeesDataSourceForReport.Columns.Add(COLUMN_NUMBER_OF_HOURS_TO_WORK, typeof(string));
                _employeesDataSourceForReport.Columns[COLUMN_NUMBER_OF_HOURS_TO_WORK].Caption = GridColumnNumberOfHoursToWorkCaption;
            }
        }

        /// <summary>
        /// Employee-column layout: Date and DayOfWeek label columns, then one string column per
        /// employee named by the ID and captioned last name then first name. In print mode the
        /// label pair repeats before employees 8, 15 and so on as Date14/DayOfWeek14, with the same
        /// counter rule as the day layout.
        /// </summary>
        private void CreateGridColumnsForEmployees(bool report)
        {
            var countColumn = COUNT_COLUMNS_IN_REPORT_ON_PAGE;
            foreach (var employee in _resultEmployees)
            {
                var columnNumber = countColumn == COUNT_COLUMNS_IN_REPORT_ON_PAGE;
                if ((countColumn % COUNT_COLUMNS_IN_REPORT_ON_PAGE == 0 & report) | columnNumber)
                {
                    var dayColumnLabel = countColumn == COUNT_COLUMNS_IN_REPORT_ON_PAGE ? COLUMN_DATE : COLUMN_DATE + countColumn;
                    _employeesDataSourceForReport.Columns.Add(dayColumnLabel, typeof(string));
                    _employeesDataSourceForReport.Columns[dayColumnLabel].Caption = GridColumnDateCaption;

                    var dayOfWeekColumnLabel = columnNumber ? COLUMN_DAY_OF_WEEK : COLUMN_DAY_OF_WEEK + countColumn;
                    _employeesDataSourceForReport.Columns.Add(dayOfWeekColumnLabel, typeof(string));
                    _employeesDataSourceForReport.Columns[dayOfWeekColumnLabel].Caption = GridColumnDayOfWeekCaption;
                }

                var employeeColumnLabel = employee.ID.ToString();
                _employeesDataSourceForReport.Columns.Add(employeeColumnLabel, typeof(string));
                _employeesDataSourceForReport.Columns[employeeColumnLabel].Caption = "{0} {1}".FormatWith(employee.LastName, employee.FirstName);
                countColumn++;
            }
        }

        /// <summary>
        /// Clears the grid's columns and format conditions, resets the cell records, fills the
        /// DataTable built by CreateGridColumns and binds it. BeginInit/EndInit and
        /// BeginUpdate/EndUpdate batch the change into one rebuild. With no days or no employees
        /// the table is bound without rows.
        /// </summary>
        private void AddRows(bool report = false)
        {
            gridViewSource.BeginInit();
            gridViewSource.Columns.Clear();
            gridViewSource.FormatConditions.Clear();
            _resultEmployeesRowCellInfo = new List<RowCellEmployeeWorkSchedule>();

            if (_resultDays.Any() && _resultEmployees.Any())
            {
                if(_optionEmployeesAsColumns) AddRowsForColumnEmployees(report);
                else AddRowsForColumnDays(report);
            }

            gridControlSource.BeginUpdate();
            gridControlSource.DataSource = _employeesDataSourceForReport;
            gridControlSource.EndUpdate();

            gridViewSource.EndInit();
        }

        /// <summary>
        /// One row per employee, written as a positional array that must follow the column order
        /// exactly: ID, name label, each day with another name label at every block start in print
        /// mode, and the hours total last when on.
        /// </summary>
        private void AddRowsForColumnDays(bool report)
        {
            foreach (var employee in _resultEmployees)
            {
                var countColumn = COUNT_COLUMNS_IN_REPORT_ON_PAGE;
                var employeeId = employee.ID.ToString();
                var currentEmployeeValues = new List<string> {employeeId};
                var allCurrentEmployeesCalendarDays = new List<CalendarDayBase>();
                foreach (var day in _resultDays)
                {
                    if (countColumn % COUNT_COLUMNS_IN_REPORT_ON_PAGE == 0 & report || countColumn == COUNT_COLUMNS_IN_REPORT_ON_PAGE)
                    {
                        // The row label is first name then last name, with the group in brackets
                        // while groups are shown; the employee-column captions put the last name
                        // first.
                        var employeeFullName = employee.FirstName + " " + employee.LastName;
                        if (_optionShowGroups)
                            employeeFullName += " (" + employee.GroupName + ")";
                        currentEmployeeValues.Add(employeeFullName);
                    }

                    // Days before hiring or after dismissal get an empty record, which still joins
                    // both the cell list and the hours list; GetNumberOfHoursToWork skips any null
                    // calendar day it brings.
                    var rowCellEmployee = employee.IsHiredAndNotDismissed(day) ? CreateRowCellEmployee(day, employee) : new RowCellEmployeeWorkSchedule();
                    allCurrentEmployeesCalendarDays.Add(rowCellEmployee.CurrentCalendarDay);

                    _resultEmployeesRowCellInfo.Add(rowCellEmployee);
                    currentEmployeeValues.Add(rowCellEmployee.Value);

                    countColumn++;
                }
                if (_optionShowNumberOfHoursToWork)
                    currentEmployeeValues.Add(GetNumberOfHoursToWork(employeeId, allCurrentEmployeesCalendarDays).Value);
                // The array length has to equal the number of columns CreateGridColumnsForDays
                // made with the same report flag, or DataRowCollection.Add throws.
                _employeesDataSourceForReport.Rows.Add(currentEmployeeValues.ToArray());
            }
        }

        /// <summary>
        /// One row per day, with an optional first row of group names and an optional last row of
        /// hours totals. Calendar days are collected per employee ID across all day rows so the
        /// totals can be worked out after the loop.
        /// </summary>
        private void AddRowsForColumnEmployees(bool report)
        {
            if (_optionShowGroups) CreateRowGroups();

            var allEmployeesCalendarDays = new Dictionary<string, IList<CalendarDayBase>>();

            foreach (var day in _resultDays)
            {
                var currentEmployeeValues = new List<string>();
                var countColumn = COUNT_COLUMNS_IN_REPORT_ON_PAGE;
                foreach (var employee in _resultEmployees)
                {
                    // & binds tighter than ||, so this is the same block test as in
                    // CreateGridColumnsForEmployees: a block starts at counter 7, and at each
                    // further multiple of 7 in print mode.
                    if (countColumn % COUNT_COLUMNS_IN_REPORT_ON_PAGE == 0 & report || countColumn == COUNT_COLUMNS_IN_REPORT_ON_PAGE)
                    {
                        // The date is written with the invariant culture so the lookups can parse
                        // it back with ParseExact; the day name uses the current culture and is
                        // only shown.
                        currentEmployeeValues.Add(day.ToString(COLUMN_DATE_FORMAT, CultureInfo.InvariantCulture));
                        currentEmployeeValues.Add(CultureInfo.CurrentCulture.DateTimeFormat.GetDayName(day.DayOfWeek));
                    }
                    var rowCellEmployee = employee.IsHiredAndNotDismissed(day) ? CreateRowCellEmployee(day, employee) : new RowCellEmployeeWorkSchedule();

                    if (allEmployeesCalendarDays.ContainsKey(employee.ID.ToString()))
                        allEmployeesCalendarDays[employee.ID.ToString()].Add(rowCellEmployee.CurrentCalendarDay);
                    else
                        allEmployeesCalendarDays[employee.ID.ToString()] = new List<CalendarDayBase> { rowCellEmployee.CurrentCalendarDay };


                    _resultEmployeesRowCellInfo.Add(rowCellEmployee);

                    currentEmployeeValues.Add(rowCellEmployee.Value);

                    countColumn++;
                }
                _employeesDataSourceForReport.Rows.Add(currentEmployeeValues.ToArray());
            }

            // The totals row puts the caption into the Date column and an empty string into
            // DayOfWeek; the lookups recognise this row by that caption text.
            if (_optionShowNumberOfHoursToWork)
            {
                var currentEmployeePerHourValues = new List<string>();
                var countColumn = COUNT_COLUMNS_IN_REPORT_ON_PAGE;
                foreach (var employee in _resultEmployees)
                {
                    if (countColumn == COUNT_COLUMNS_IN_REPORT_ON_PAGE || (report && countColumn % COUNT_COLUMNS_IN_REPORT_ON_PAGE == 0))
                    {
                        currentEmployeePerHourValues.Add(GridColumnNumberOfHoursToWorkCaption);
                        currentEmployeePerHourValues.Add("");
                    }

                    // Each employee has an entry here once the day loop has run, which AddRows
                    // guarantees by requiring a non-empty day list.
                    var cellEmployeeAllHours = GetNumberOfHoursToWork(employee.ID.ToString(), allEmployeesCalendarDays[employee.ID.ToString()]);
                    currentEmployeePerHourValues.Add(cellEmployeeAllHours.Value);
                    countColumn++;
                }
                _employeesDataSourceForReport.Rows.Add(currentEmployeePerHourValues.ToArray());
            }
        }

        /// <summary>
        /// Two empty leading cells fill the Date and DayOfWeek columns; the empty date makes the
        /// style, draw and selection code skip this row.
        /// </summary>
        private void CreateRowGroups()
        {
            var currentEmployeeValues = new List<string>{string.Empty, string.Empty};
            foreach (var employee in _resultEmployees) currentEmployeeValues.Add(employee.GroupName);
            _employeesDataSourceForReport.Rows.Add(currentEmployeeValues.ToArray());
        }

        /// <summary>
        /// Builds a cell record in stages, each later stage overriding the text: calendar day from
        /// the employee's yearly calendar, then a correction, an hourly absence, a full-day
        /// absence, hiding by day type, colour removal and final blanking. Example: a corrected day
        /// with a full-day absence shows the absence name and colour with IsCorrectedDay still
        /// true, so it is drawn bold and underlined.
        /// </summary>
        private RowCellEmployeeWorkSchedule CreateRowCellEmployee(DateTime day, Domain.Entities.Employee employee)
        {
            var resultEmployee = _resultEmployees.FirstOrDefault(e => e.ID == employee.ID);

            var currentCalendarDay = GetEmployeeCalendarDay(day, resultEmployee);
            var calendarDayType = currentCalendarDay.CalendarDayType;
            // When no calendar day is found the default CalendarDay has no type, so the colour
            // stays null and CalendarDayTypes and CurrentCalendarDay are not set.
            int? backgroundColor = calendarDayType?.Color;

            var rowCellEmployee = new RowCellEmployeeWorkSchedule
            {
                EmployeeID = employee.ID.ToString(),
                BackgroundColor = backgroundColor,
                DayDate = day,
                IsCorrectedDay = false,
                IsAbsenceDaily = false
            };

            if (calendarDayType != null)
            {
                rowCellEmployee.CalendarDayTypes = (CalendarDayTypes)calendarDayType.Type;
                rowCellEmployee.CurrentCalendarDay = currentCalendarDay;
            }

            var employeeAbsenceDay = GetEmployeeAbsenceDay(day, resultEmployee);
            var employeeAbsenceHour = GetEmployeeAbsenceHour(day, resultEmployee);
            var employeeCorrectDay = GetEmployeeCorrectDay(day, resultEmployee);

            if (calendarDayType != null && (_optionShowNamesOfDays || _optionShowCodesOfDays))
            {
                rowCellEmployee.Value = GetDisplayCalendarDayType(currentCalendarDay.CalendarDayType);
            }

            // A correction replaces the text, colour, day type and the calendar day used for the
            // hours total.
            if (_optionShowCorrectedDays)
                if (employeeCorrectDay != null)
                {
                    rowCellEmployee.IsCorrectedDay = true;
                    rowCellEmployee.BackgroundColor = employeeCorrectDay.CalendarDayType.Color;
                    rowCellEmployee.Value = GetDisplayCalendarDayType(employeeCorrectDay.CalendarDayType);
                    rowCellEmployee.CalendarDayTypes = (CalendarDayTypes)employeeCorrectDay.CalendarDayType.Type;
                    rowCellEmployee.CurrentCalendarDay = employeeCorrectDay;
                }

            // An hourly absence sets only the half colour, drawn on the left half; when pending
            // the half is dark grey and custom draw shows strips there.
            if (_optionShowAbsences && employeeAbsenceHour != null)
            {
                rowCellEmployee.HalfBackgroundColor = employeeAbsenceHour.AbsenceType.Color;
                rowCellEmployee.IsAbsenceHourly = true;
                rowCellEmployee.IsWaitingToAccept = employeeAbsenceHour.IsWaitingToAccept;
                if (employeeAbsenceHour.IsWaitingToAccept)
                    rowCellEmployee.HalfBackgroundColor = Color.DarkGray.ToArgb();
                rowCellEmployee.Value = _optionShowAbsenceNames ? employeeAbsenceHour.AbsenceType.Name : employeeAbsenceHour.AbsenceType.Code;
            }

            // A full-day absence replaces the text and full background; when both kinds exist on
            // one day its text and waiting flag win because it runs last.
            if (_optionShowAbsences && employeeAbsenceDay != null)
            {
                rowCellEmployee.IsAbsenceDaily = true;
                rowCellEmployee.BackgroundColor = employeeAbsenceDay.Color;
                rowCellEmployee.Value = _optionShowAbsenceNames ? employeeAbsenceDay.AbsenceType.Name : employeeAbsenceDay.AbsenceType.Code;
                rowCellEmployee.IsAbsenceDaily = true;
                rowCellEmployee.IsWaitingToAccept = employeeAbsenceDay.IsWaitingToAccept;
                if (employeeAbsenceDay.IsWaitingToAccept)
                    rowCellEmployee.BackgroundColor = Color.DarkGray.ToArgb();
            }

            // Hiding checks the day type after any correction and also blanks absence text on such
            // days; the half colour is kept.
            if ((!_optionShowWorkingDays && rowCellEmployee.CalendarDayTypes == CalendarDayTypes.Work) ||
                (!_optionShowAdditionalDays && rowCellEmployee.CalendarDayTypes == CalendarDayTypes.NonWork) ||
                (!_optionShowHolidaysAndDaysOff && (rowCellEmployee.CalendarDayTypes == CalendarDayTypes.DayOff || rowCellEmployee.CalendarDayTypes == CalendarDayTypes.Holiday)))
            {
                rowCellEmployee.Value = string.Empty;
                rowCellEmployee.BackgroundColor = null;
            }

            if (!_optionShowBackgroundColor)
            {
                rowCellEmployee.BackgroundColor = null;
                rowCellEmployee.HalfBackgroundColor = null;
            }

            // With both names and codes off every value ends empty, absence names included.
            if (rowCellEmployee.Value == null || (!_optionShowNamesOfDays && !_optionShowCodesOfDays)) rowCellEmployee.Value = string.Empty;
            return rowCellEmployee;
        }

        /// <summary>
        /// Names take priority over codes when both flags are somehow on.
        /// </summary>
        private string GetDisplayCalendarDayType(Domain.Entities.CalendarDayType calendarDayType)
        {
            if (_optionShowNamesOfDays) return calendarDayType.Name;
            if (_optionShowCodesOfDays) return calendarDayType.Code;
            return string.Empty;
        }

        /// <summary>
        /// Uses the first calendar assigned for the day's year and matches by year, month and day;
        /// a missing employee, calendar or day gives a new empty CalendarDay, never null.
        /// </summary>
        private CalendarDay GetEmployeeCalendarDay(DateTime day, Domain.Entities.Employee employee)
        {
            var defaultCalendarDay = new CalendarDay();

            var calendarDay = employee?.EmployeeCalendars?.FirstOrDefault(ec => ec.Year == day.Year)?.Calendar?.CalendarDays?
                .FirstOrDefault(c => c.Date.Year == day.Year && c.Date.Month == day.Month && c.Date.Day == day.Day);
            return calendarDay ?? defaultCalendarDay;
        }

        /// <summary>
        /// Matches the date part of day against the stored date; the first correction found for the
        /// employee is used.
        /// </summary>
        private EmployeeCalendarDay GetEmployeeCorrectDay(DateTime day, Domain.Entities.Employee employee)
        {
            var correctedEmployeeDay = _resultEmployeesCalendarDays.FirstOrDefault(f => f.EmployeeID == employee.ID && f.Date == day.Date);
            return correctedEmployeeDay;
        }

        /// <summary>
        /// Like the correction lookup, only the first full-day absence for the employee and date is
        /// used.
        /// </summary>
        private EmployeeAbsenceDay GetEmployeeAbsenceDay(DateTime day, Domain.Entities.Employee employee)
        {
            var employeeAbsenceDay = _resultAbsenceDays.FirstOrDefault(f => f.EmployeeID == employee.ID && f.Date == day.Date);
            return employeeAbsenceDay;
        }

        private EmployeeAbsenceHour GetEmployeeAbsenceHour(DateTime day, Domain.Entities.Employee employee)
        {
            var employeeAbsenceDay = _resultAbsenceHours.FirstOrDefault(f => f.EmployeeID == employee.ID && f.Date == day.Date);
            return employeeAbsenceDay;
        }

        /// <summary>
        /// Runs after AddRows has bound the table: best-fits widths, pins label columns for the
        /// layout and applies any saved filter.
        /// </summary>
        private void SetSettingGridControl()
        {
            gridViewSource.BestFitColumns();

            if (_optionEmployeesAsColumns)
                SetSettingGridForEmployeeColumns();
            else
                SetSettingGridForDateColumns();

            SetActiveFilterStringForGridView();
        }

        /// <summary>
        /// Pins Date and DayOfWeek left and gives Date custom sorting by value through
        /// GridViewReportDetails_CustomColumnSort. Returns early when there is no Date column,
        /// which happens when no employees produced columns.
        /// </summary>
        private void SetSettingGridForEmployeeColumns()
        {
            var colDate = gridViewSource.Columns[COLUMN_DATE];
            if (colDate == null) return;
            colDate.Fixed = FixedStyle.Left;
            colDate.SortMode = ColumnSortMode.Custom;
            colDate.DisplayFormat.FormatType = FormatType.DateTime;

            var colDayOfWeek = gridViewSource.Columns[COLUMN_DAY_OF_WEEK];
            if (colDayOfWeek != null) colDayOfWeek.Fixed = FixedStyle.Left;
        }

        /// <summary>
        /// Hides EmployeeID, pins the Employee label left and the hours column right.
        /// </summary>
        private void SetSettingGridForDateColumns()
        {
            var employeeColHiddenByDefault = gridViewSource.Columns[COLUMN_EMPLOYEE_ID];
            employeeColHiddenByDefault.Visible = false;

            var colEmployee = gridViewSource.Columns[COLUMN_EMPLOYEE];
            colEmployee.Fixed = FixedStyle.Left;
            colEmployee.SortMode = ColumnSortMode.Custom;

            var colNumberOfHoursToWork = gridViewSource.Columns[COLUMN_NUMBER_OF_HOURS_TO_WORK];
            if (colNumberOfHoursToWork != null) colNumberOfHoursToWork.Fixed = FixedStyle.Right;
        }

        /// <summary>
        /// Print counterpart: a fixed line width of 1 and fixed pixel widths so seven data columns
        /// plus labels fit a landscape page.
        /// </summary>
        private void SetSettingGridControlForReport()
        {
            gridViewSource.BestFitColumns();
            gridViewSource.FixedLineWidth = 1;

            if (_optionEmployeesAsColumns)
                SetSettingGridControlForReportForEmployeeColumns();
            else
                SetSettingGridControlForReportForDateColumns();

            SetActiveFilterStringForGridView();
        }

        private void SetSettingGridControlForReportForEmployeeColumns()
        {
            foreach (var column in gridViewSource.Columns.ToList())
            {
                // 860 / 7 is integer division, giving 122 per data column; date columns take 60
                // and day-name columns 80.
                if (IsDataColumn(column.FieldName)) column.Width = 860 / COUNT_COLUMNS_IN_REPORT_ON_PAGE;
                else if (IsDateColumn(column.FieldName)) column.Width = 60;
                else if (IsDayOfWeekColumn(column.FieldName)) column.Width = 80;
            }
        }

        private void SetSettingGridControlForReportForDateColumns()
        {
            foreach (var column in gridViewSource.Columns.ToList())
            {
                // In the day layout every label column gets 150, the hidden EmployeeID column
                // included.
                if (column.FieldName == COLUMN_EMPLOYEE_ID) column.Visible = false;
                if (IsDataColumn(column.FieldName)) column.Width = 860 / COUNT_COLUMNS_IN_REPORT_ON_PAGE;
                else column.Width = 150;
            }
        }

        /// <summary>
        /// A null or empty saved filter leaves the grid's current filter as it is.
        /// </summary>
        private void SetActiveFilterStringForGridView()
        {
            if (!_activeFilterString.IsNullOrEmpty()) gridViewSource.ActiveFilterString = _activeFilterString;
        }

        /// <summary>
        /// The selection and time-range values come straight from the embedded selector controls.
        /// </summary>
        public List<int> SelectedObjectsId => groupAndPersonSelectorControl.SelectedObjectsId.ToList();
        public bool TimeRangeMonth => TimeRangeSelector.TimeRangeMonth;
        public int Month => TimeRangeSelector.Month;
        public int Year => TimeRangeSelector.Year;
        public DateTime DateStartOfPeriod => TimeRangeSelector.DateStartOfPeriod;
        public DateTime DateEndOfPeriod => TimeRangeSelector.DateEndOfPeriod;

        /// <summary>
        /// Collects the records behind the selected cells, skipping label columns, rows without a
        /// date such as the group row, and cells without a record. Totals cells return an empty
        /// record rather than null and are therefore included.
        /// </summary>
        public IList<RowCellEmployeeWorkSchedule> SelectedCells
        {
            get
            {
                var result = new List<RowCellEmployeeWorkSchedule>();
                var cells = gridViewSource.GetSelectedCells();
                foreach (var cell in cells)
                {
                    var day = GetDateOfTheDay(gridViewSource, cell.Column.FieldName, cell.RowHandle);
                    if (day.IsNullOrEmpty() || !IsDataColumn(cell.Column.FieldName))
                    {
                        continue;
                    }
                    var rowCellEmployeeWorkSchedule = GetRowCellEmployeeWorkSchedule(gridViewSource, cell.Column.FieldName, day, cell.RowHandle);

                    if (rowCellEmployeeWorkSchedule == null)
                    {
                        continue;
                    }

                    result.Add(rowCellEmployeeWorkSchedule);
                }

                return result;
            }
        }
        
        private TimeRangeSelectorControl TimeRangeSelector => timeRangeSelectorLayoutControl.TimeRangeSelector;
        public int RadioGroupWho => groupAndPersonSelectorControl.RadioGroupWho;

        /// <summary>
        /// Pushes initial values into both selector controls.
        /// </summary>
        public void SetDefaultValues(bool timeRangeMonth, DateTime dateStartOfPeriod, DateTime dateEndOfPeriod, int who, int[] selectedIds)
        {
            TimeRangeSelector.SetDefaultValues(timeRangeMonth, dateStartOfPeriod, dateEndOfPeriod);
            groupAndPersonSelectorControl.SetDefaultValues(who, selectedIds);
        }

        #endregion Public properties

        #region Public methods

        public void OnTestCommand()
        {

        }

        /// <summary>
        /// Each On... method forwards to the events handler when one is attached and does nothing
        /// otherwise.
        /// </summary>
        public void OnGenerateReport()
        {
            EventsHandler?.OnGenerateReport();
        }

        public void OnGenerateResults()
        {
            EventsHandler?.OnGenerateResults();
        }

        public void OnRefreshResults()
        {
            EventsHandler?.OnRefreshResults();
        }

        public void OnCorrectEmployeeCalendarDayCommand()
        {
            EventsHandler?.OnCorrectEmployeeCalendarDayCommand();
        }

        public void OnCorrectEmployeeAbsenceCommand()
        {
            EventsHandler?.OnCorrectEmployeeAbsenceCommand();
        }

        public void OnChangeView()
        {
            EventsHandler?.OnChangeView();
        }
        #endregion

        /// <summary>
        /// Raises the results event, then refreshes the buttons, so their enabled state reflects
        /// whatever _resultEmployees holds when the event returns.
        /// </summary>
        private void BtnGetResultsOnClick(object sender, EventArgs e)
        {
            OnGenerateResults();
            AdjustViewAllButtons();
        }

        private void BtnReportGeneratorOnClick(object sender, EventArgs e)
        {
            // When the grid reports printing as unavailable the click does nothing.
            if(!gridControlSource.IsPrintingAvailable) return;
            OnGenerateReport();
        }

        /// <summary>
        /// Matches each option button's look to its flag, then enables the option group only while
        /// results contain employees.
        /// </summary>
        private void AdjustViewAllButtons()
        {
            AdjustViewButtonOn(_optionShowNamesOfDays, btnShowNamesOfDays);
            AdjustViewButtonOn(_optionShowCodesOfDays, btnShowCodesOfDays);
            AdjustViewButtonOn(_optionShowCorrectedDays, btnShowCorrectsOfDays);
            AdjustViewButtonOn(_optionShowBackgroundColor, btnShowBgColor);
            AdjustViewButtonOn(_optionShowWorkingDays, btnShowWorkingDays);
            AdjustViewButtonOn(_optionShowAdditionalDays, btnShowAdditionalDays);
            AdjustViewButtonOn(_optionShowHolidaysAndDaysOff, btnShowHolidaysAndDaysOff);
            AdjustViewButtonOn(_optionShowAbsences, btnShowAbsence);
            AdjustViewButtonOn(_optionShowAbsenceNames, btnShowAbsenceNames);
            AdjustViewButtonOn(_optionShowNumberOfHoursToWork, btnShowNumberOfHoursToWork);
            AdjustViewButtonOn(_optionShowGroups, btnShowGroups);
            AdjustViewButtonOn(_optionEmployeesAsColumns, btnChangeView);

            if (_resultEmployees != null && _resultEmployees.Any()) EnableAllButtonsOptionGroup(true);
            else EnableAllButtonsOptionGroup(false);
        }

        private void EnableAllButtonsOptionGroup(bool enable)
        {
            btnShowNamesOfDays.Enabled = enable;
            btnShowCodesOfDays.Enabled = enable;
            btnShowCorrectsOfDays.Enabled = enable;
            btnShowBgColor.Enabled = enable;
            btnShowWorkingDays.Enabled = enable;
            btnShowAdditionalDays.Enabled = enable;
            btnShowHolidaysAndDaysOff.Enabled = enable;
            btnShowAbsence.Enabled = enable;
            btnShowAbsenceNames.Enabled = enable;
            btnShowNumberOfHoursToWork.Enabled = enable;
            btnShowGroups.Enabled = enable;
            // The report button needs both results and the permission from command code 7.
            btnReportGenerator.Enabled = enable && _hasPermissionToShowReport;
            btnChangeView.Enabled = enable;
        }

        /// <summary>
        /// Turns codes off and toggles names, so at most one of the two is on. Like every toggle
        /// here it then raises OnRefreshResults and does not rebuild the grid itself.
        /// </summary>
        private void BtnShowNamesOfDaysOnClick(object sender, EventArgs e)
        {
            _optionShowCodesOfDays = false;
            AdjustViewButtonOn(_optionShowCodesOfDays, btnShowCodesOfDays);

            _optionShowNamesOfDays = !_optionShowNamesOfDays;
            AdjustViewButtonOn(_optionShowNamesOfDays, btnShowNamesOfDays);

            OnRefreshResults();
        }

        /// <summary>
        /// Mirror of the names handler: names off, codes toggled.
        /// </summary>
        private void BtnShowCodesOfDaysOnClick(object sender, EventArgs e)
        {
            _optionShowNamesOfDays = false;
            AdjustViewButtonOn(_optionShowNamesOfDays, btnShowNamesOfDays);

            _optionShowCodesOfDays = !_optionShowCodesOfDays;
            AdjustViewButtonOn(_optionShowCodesOfDays, btnShowCodesOfDays);

            OnRefreshResults();
        }

        /// <summary>
        /// The designer wires btnShowCorrectsOfDays.Click to this handler.
        /// </summary>
        private void BtnShowCorrentsOfDaysOnClick(object sender, EventArgs e)
        {
            _optionShowCorrectedDays = !_optionShowCorrectedDays;
            AdjustViewButtonOn(_optionShowCorrectedDays, btnShowCorrectsOfDays);
            OnRefreshResults();
        }

        /// <summary>
        /// Each toggle below flips its flag, updates the button icon and raises OnRefreshResults;
        /// the new flag is read in the next CreateRowCellEmployee or rebuild.
        /// </summary>
        private void BtnShowBgColorOnClick(object sender, EventArgs e)
        {
            _optionShowBackgroundColor = !_optionShowBackgroundColor;
            AdjustViewButtonOn(_optionShowBackgroundColor, btnShowBgColor);
            OnRefreshResults();
        }

        private void BtnShowWorkingDaysOnClick(object sender, EventArgs e)
        {
            _optionShowWorkingDays = !_optionShowWorkingDays;
            AdjustViewButtonOn(_optionShowWorkingDays, btnShowWorkingDays);
            OnRefreshResults();
        }

        private void BtnShowAdditionalDaysOnClick(object sender, EventArgs e)
        {
            _optionShowAdditionalDays = !_optionShowAdditionalDays;
            AdjustViewButtonOn(_optionShowAdditionalDays, btnShowAdditionalDays);
            OnRefreshResults();
        }

        private void BtnShowHolidaysAndDaysOffOnClick(object sender, EventArgs e)
        {
            _optionShowHolidaysAndDaysOff = !_optionShowHolidaysAndDaysOff;
            AdjustViewButtonOn(_optionShowHolidaysAndDaysOff, btnShowHolidaysAndDaysOff);
            OnRefreshResults();
        }

        private void BtnShowAbsenceOnClick(object sender, EventArgs e)
        {
            _optionShowAbsences = !_optionShowAbsences;
            AdjustViewButtonOn(_optionShowAbsences, btnShowAbsence);
            OnRefreshResults();
        }

        private void BtnShowAbsenceNamesOnClick(object sender, EventArgs e)
        {
            _optionShowAbsenceNames = !_optionShowAbsenceNames;
            AdjustViewButtonOn(_optionShowAbsenceNames, btnShowAbsenceNames);
            OnRefreshResults();
        }

        private void BtnShowGroupsOnClick(object sender, EventArgs e)
        {
            _optionShowGroups = !_optionShowGroups;
            AdjustViewButtonOn(_optionShowGroups, btnShowGroups);
            OnRefreshResults();
        }

        private void BtnShowNumberOfHoursToWorkOnClick(object sender, EventArgs e)
        {
            _optionShowNumberOfHoursToWork = !_optionShowNumberOfHoursToWork;
            AdjustViewButtonOn(_optionShowNumberOfHoursToWork, btnShowNumberOfHoursToWork);
            OnRefreshResults();
        }

        /// <summary>
        /// Changing the layout raises OnChangeView instead of OnRefreshResults.
        /// </summary>
        private void BtnChangeViewOnClick(object sender, EventArgs e)
        {
            _optionEmployeesAsColumns = !_optionEmployeesAsColumns;
            AdjustViewButtonOn(_optionEmployeesAsColumns, btnChangeView);
            OnChangeView();
        }

        /// <summary>
        /// On uses the default text colour and the active icon, off uses dim grey and the inactive
        /// icon.
        /// </summary>
        private void AdjustViewButtonOn(bool optionOn, SimpleButton simpleButton)
        {
            if (optionOn)
            {
                simpleButton.ForeColor = DefaultForeColor;
                simpleButton.ImageOptions.Image = Resources.active_16x16;
            }
            else
            {
                simpleButton.ForeColor = Color.DimGray;
                simpleButton.ImageOptions.Image = Resources.inactive_16x16;
            }
        }

        /// <summary>
        /// Screen rebuild in fixed order: columns, rows, then settings, which look up columns that
        /// exist only after AddRows bound the table.
        /// </summary>
        public void RefreshResult()
        {
            CreateGridColumns();
            AddRows();
            SetSettingGridControl();
        }

        /// <summary>
        /// Saves the grid's filter first because the rebuild clears the columns, then builds the
        /// paged print layout.
        /// </summary>
        public void RefreshResultForPrint()
        {
            _activeFilterString = gridViewSource.ActiveFilterString;
            CreateGridColumns(true);
            AddRows(true);
            SetSettingGridControlForReport();
        }

        /// <summary>
        /// Forgets the saved filter so the next rebuild does not apply it again.
        /// </summary>
        public void ClearActiveFilter()
        {
            _activeFilterString = null;
        }

        /// <summary>
        /// Rebuilds in print layout, stores the header and footer text before CreateDocument
        /// because the marginal-area handlers read these fields while the document is built, shows
        /// a ribbon preview with the active look and feel, then rebuilds the screen layout; both
        /// rebuilds apply the saved filter.
        /// </summary>
        public void ShowReport(string header, string footer, string reportCreatedBy, string reportDateText)
        {
            RefreshResultForPrint();

            _reportHeader = header;
            _reportFooter = footer;
            _reportCreatedBy = reportCreatedBy;
            _reportDateText = reportDateText;
            // Landscape with narrow side margins so the wide grid fits the page.
            PrintableComponentLink printableLink = new PrintableComponentLink(new PrintingSystem())
            {
                Landscape = true, 
                Margins =
                {
                    Top = 40, 
                    Bottom = 58, 
                    Left = 12, 
                    Right = 12
                }
            };

            printableLink.Component = gridControlSource;
 
            printableLink.CreateMarginalHeaderArea += LinkCreateMarginalHeaderArea;
            printableLink.CreateMarginalFooterArea += LinkCreateMarginalFooterArea;

            printableLink.CreateDocument();
            printableLink.ShowRibbonPreviewDialog(LookAndFeel.ActiveLookAndFeel);

            RefreshResult();
        }

        /// <summary>
        /// Centres the header in bold Arial 12: measured width plus 2, x = (page width - width) /
        /// 2. Example: a page 1000 wide and text 198 wide give width 200 and x 400.
        /// </summary>
        private void LinkCreateMarginalHeaderArea(object sender, CreateAreaEventArgs e)
        {
            e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Center, StringAlignment.Center);
            e.Graph.Font = new Font("Arial", 12, FontStyle.Bold);

            var textSize = e.Graph.MeasureString(_reportHeader);
            textSize.Width += 2;

            var startingXPosition = (e.Graph.ClientPageSize.Width - textSize.Width) / 2;

            var textRectangle = new RectangleF(
                new PointF(startingXPosition, 0), textSize);

            e.Graph.DrawString(_reportHeader, Color.Black, textRectangle, BorderSide.None);
        }

        /// <summary>
        /// Footer drawing is shared through ReportHelper, given the creator, the date text and the
        /// footer text stored by ShowReport.
        /// </summary>
        private void LinkCreateMarginalFooterArea(object sender, CreateAreaEventArgs e)
        {
            ReportHelper.LinkCreateMarginalBasicFooterArea(sender, e.Graph, _reportCreatedBy, _reportDateText,
                _reportFooter);
        }
    }
}
