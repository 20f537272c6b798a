using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Daldefen.Application.Services.CalculationEngine.Common;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Application.Views.StandardView.WorkHistoryAttendances.TotalSums;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public partial class TotalSumsBottomContainer : DevExpress.XtraEditors.XtraUserControl, ITotalSumsBottomListView, ITotalSumsBottomListViewLocalizableElements
    {
        #region Members

        private readonly RepositoryItemPictureEdit _colorRepositoryPictureEditItem = RepositoryItemHelper.CreatePictureEdit();
        private TimeValue _totalTime;
        private TimeValue _totalCalculatedTime;
        private TimeValue _totalSundayAndHoliday;
        private TimeValue _totalNightHours;

        #endregion


        #region Constructors
        public TotalSumsBottomContainer()
        {
            InitializeComponent();

            // The grid reads the status column through a picture editor. The column is looked up
            // by its field name, so renaming that field in the designer breaks this line.
            this.gridView1.Columns["StatusImg"].RepositoryItem(this._colorRepositoryPictureEditItem);

            // Zero totals keep the footer from showing empty values if the grid draws before the
            // first FillControls call.
            this._totalTime = TimeValue.Zero;
            this._totalCalculatedTime = TimeValue.Zero;
            this._totalSundayAndHoliday = TimeValue.Zero;
            this._totalNightHours = TimeValue.Zero;
        }


        #endregion



        public void FillControls(TotalBottomSums workHistory)
        {
            // A null argument returns at once. The grid, the labels and the footer totals then all
            // keep whatever they showed before.
            if (workHistory == null)
                return;

            // The data source is bound before CalculateTotals runs. That call refreshes the grid
            // at the end, so the footer reads the totals only after they have been rebuilt for
            // this list.
            this.gridControl1.DataSource = workHistory.AttendanceTypesSums;
            this.lblCalendarWorkingHours.Text = workHistory.CalendarWorkHours.ToString();
            this.lblCalculatedWorkingHours.Text = workHistory.CalculatedTime.ToString();
            this.lblBalance.Text = workHistory.Balance.ToString();
            this.lblEarlyDepartures.Text = workHistory.EarlyDepartures.ToString();
            this.lblLateEntries.Text = workHistory.LateEntries.ToString();
            this.lblNightHours.Text = workHistory.NightHours.ToString();
            this.lblSundaysAndHolidays.Text = workHistory.SundaysAndHolidays.ToString();
            this.lblOvertimes1.Text = workHistory.Overtimes.ToString();
            this.CalculateTotals(workHistory.AttendanceTypesSums);

        }

        /// <summary>
        /// Rebuilds the four footer totals from scratch on every fill. Resetting to zero first
        /// keeps a second call from adding onto the previous period's totals. A null list leaves
        /// all four at zero, and an empty list gives the same result.
        /// </summary>
        private void CalculateTotals(List<TaAttendancePeriodSum> list)
        {
            this._totalTime = TimeValue.Zero;
            this._totalCalculatedTime = TimeValue.Zero;
            this._totalSundayAndHoliday = TimeValue.Zero;
            this._totalNightHours = TimeValue.Zero;
            if (list != null)
            {
                foreach (TaAttendancePeriodSum item in list)
                {
                    // Each sum is folded with AddTimeValue and the result is assigned back to the
                    // field. The totals come from the list rows, not from the period figures shown
                    // in the labels beside the grid.
                    this._totalTime = this._totalTime.AddTimeValue(item.TotalTime);
                    this._totalCalculatedTime = this._totalCalculatedTime.AddTimeValue(item.CalculatedWorkTime);
                    this._totalNightHours = this._totalNightHours.AddTimeValue(item.NightHours);
                    this._totalSundayAndHoliday = this._totalSundayAndHoliday.AddTimeValue(item.SundaysAndHolidays);
                }
            }
            // Makes the grid recalculate its summaries so the footer picks up the totals just
            // stored. The fields must be set before this call, or the footer would still show the
            // old values.
            gridView1.RefreshData();
        }
        #region TotalSumsBottomListView Implementation

        /// <summary>
        /// Sets value of column caption of color column in grid
        /// </summary>
        public string GridColumnColorCaption
        {
            // The column is looked up by its field name, not by its designer name. Each caption
            // setter depends on that field name staying unchanged in the designer.
            set { this.gridView1.Columns.ColumnByFieldName("StatusImg").Caption = value; }
        }
        /// <summary>
        /// Sets value of column caption of code column in grid
        /// </summary>
        public string GridColumnCodeCaption
        {
            set { this.gridView1.Columns.ColumnByFieldName("Code").Caption = value; }
        }
        /// <summary>
        /// Sets value of column caption of attendance type column in grid
        /// </summary>
        public string GridColumnAttendanceTypeCaption
        {
            set { this.gridView1.Columns.ColumnByFieldName("AttendanceTypeName").Caption = value; }
        }
        /// <summary>
        /// Sets value of column caption of total time column in grid
        /// </summary>
        public string GridColumnTotalTimeCaption
        {
            set { this.gridView1.Columns.ColumnByFieldName("TotalTime").Caption = value; }
        }
        /// <summary>
        /// Sets value of column caption of calculated time column in grid
        /// </summary>
        public string GridColumnCalculatedWorktimeCaption
        {
            set { this.gridView1.Columns.ColumnByFieldName("CalculatedWorkTime").Caption = value; }
        }
        /// <summary>
        /// Sets value of column caption of column containig sundays in grid
        /// </summary>
        public string GridColumnSundaysCaption
        {
            set { this.gridView1.Columns.ColumnByFieldName("SundaysAndHolidays").Caption = value; }
        }
        /// <summary>
        /// Sets value of column caption of column containig night hours in grid
        /// </summary>
        public string GridColumnNightHoursCaption
        {
            set { this.gridView1.Columns.ColumnByFieldName("NightHours").Caption = value; }
        }

        /// <summary>
        /// Sets caption of the Work Totals group
        /// </summary>
        public string WorkTotalsGroupCaption
        {
            set { this.ItemWrkTotalsGroup.Text = value; }
        }
        /// <summary>
        /// Sets caption of |Calendar work hours| label 
        /// </summary>
        public string LabelCalendarWorkingHoursCaption
        {
            set { this.itemLblCalendarWorkingHours.Text = value; }
        }
        /// <summary>
        /// Sets caption of |Calculated work hours| label 
        /// </summary>
        public string LabelCalculatedWorkingHoursCaption
        {
            set { this.itemLblCalculatedWorkingHours.Text = value; }
        }
        /// <summary>
        /// Sets caption of |Balance| label 
        /// </summary>
        public string LabelBalanceCaption
        {
            set { this.itemLblBalance.Text = value; }
        }
        /// <summary>
        /// Sets caption of |Late entries| label 
        /// </summary>
        public string LabelLateEntriesCaption
        {
            set { this.itemLblLateEntries.Text = value; }
        }
        /// <summary>
        /// Sets caption of |Early departures| label 
        /// </summary>
        public string LabelEarlyDeparturesCaption
        {
            set { this.itemLblEarlyDepartures.Text = value; }
        }
        /// <summary>
        /// Sets caption of |Sundays and holidays| label 
        /// </summary>
        public string LabelSundaysAndHolidaysCaption
        {
            set { this.itemLblSundaysAndHolidays.Text = value; }
        }
        /// <summary>
        /// Sets caption of |Night hours| label 
        /// </summary>
        public string LabelNightHoursCaption
        {
            set { this.itemLblNightHours.Text = value; }
        }
        /// <summary>
        /// Sets caption of |Overtimes| label 
        /// </summary>
        public string LabelOvertimesCaption
        {
            set { this.itemLblOvertimes.Text = value; }
        }
        /// <summary>
        /// Sets caption of split container panel showing attendances time in work period period
        /// </summary>
        public string LabelControlTotalAttendancesCaption
        {
            set { this.LabelControlTotalAttendances.Text = value; }
        }

        #endregion

        #region public interface




        /// <summary>
        /// This is a plain stored value. Nothing in this control reads it.
        /// </summary>
        public string WorkPeriodTotalSumsColumnCaption
        {
            get;
            set;
        }

        public string WorkPeriodTotalSumsColumnValue
        {
            get;
            set;
        }
        #endregion


        #region GridView Events
        /// <summary>
        /// Footer cells show these precomputed totals, not values the grid aggregates itself. The
        /// totals columns carry Custom summary items, so the grid raises this event for each of
        /// them. A column whose field name matches none of the four tests keeps its default total.
        /// </summary>
        private void gridView1_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            GridSummaryItem summary = (GridSummaryItem)e.Item;

            if (summary.FieldName == "TotalTime")
            {
                e.TotalValue = this._totalTime.ToString();
            }
            if (summary.FieldName == "CalculatedWorkTime")
            {
                e.TotalValue = this._totalCalculatedTime.ToString();
            }
            if (summary.FieldName == "SundaysAndHolidays")
            {
                e.TotalValue = this._totalSundayAndHoliday.ToString();
            }
            if (summary.FieldName == "NightHours")
            {
                e.TotalValue = this._totalNightHours.ToString();
            }
        }
        #endregion


        #region Printing

        /// <summary>
        /// Only the grid is returned for printing, so the period totals in the side panel are not
        /// part of the printed view.
        /// </summary>
        public DevExpress.XtraPrinting.IPrintable GetReportView()
        {
            return this.gridControl1;
        }
        #endregion
    }
}
