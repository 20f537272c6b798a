/*
 * A dialog that shows a list of AnnualLeaveHistory records in a DevExpress banded grid, with
 * columns grouped under six bands. The constructor builds the designer controls, hooks the grid
 * control's Paint event and stores the list. The Load handler then creates the bands and columns,
 * reading the caption properties at that moment, and binds the list. Callers must therefore set
 * the captions after construction and before the form is shown. On each paint of the grid control,
 * dark 2-pixel lines are drawn along band edges: a vertical line at every band's right edge, plus
 * top and bottom lines for bands that have a caption.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Daldefen.Application.Services.CalculationEngine.LeaveHistory.Results;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// A sizable tool window, centered on its parent, whose only content is a layout control
    /// hosting the grid.
    /// </summary>
    public class ListOfHistoricalLeavesForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Field names of three columns, kept as constants; the other columns pass their field
        /// names as literals.
        /// </summary>
        private const string COLUMN_USED_LEAVE_HOURS = "UsedLeaveHours";
        private const string COLUMN_USED_LEAVE_HOURS_BY_DAYS = "UsedLeaveHoursByDays";
        private const string COLUMN_CONVERTED_HOURS_TO_DAYS = "ConvertedHoursToDays";

        /// <summary>
        /// Set by the constructor and read only by the Load handler, which assigns it as the grid's
        /// data source.
        /// </summary>
        private readonly IList<AnnualLeaveHistory> _source;

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private BandedGridView bandedGridView;
        private System.ComponentModel.IContainer components = null;

        #region Constructors

        /// <summary>
        /// InitializeComponent must run first, because the two following calls use bandedGridView,
        /// which it creates. The list is stored before Load can fire, so binding always sees it.
        /// </summary>
        public ListOfHistoricalLeavesForm(IList<AnnualLeaveHistory> inputSource)
        {
            InitializeComponent();
            InitializeBandedGridView();
            InitializeEventHandlers();
            _source = inputSource;
        }

        private void InitializeBandedGridView()
        {
            bandedGridView.OptionsView.ShowGroupPanel = false;
        }

        private void InitializeEventHandlers()
        {
            // The handler is attached to the GridControl's Paint event rather than to the view, so
            // it receives the control's Graphics for drawing.
            bandedGridView.GridControl.Paint += BandedGridViewPaint;
        }

        private void BandedGridViewPaint(object sender, PaintEventArgs e)
        {
            // The focused view is cast to BandedGridView, the only view registered in the grid's
            // view collection.
            var gridControl = sender as DevExpress.XtraGrid.GridControl;
            var focusedView = gridControl.FocusedView as BandedGridView;
            var viewInfo = focusedView.GetViewInfo() as BandedGridViewInfo;

            // With no visible rows, RowsInfo[Count - 1] in DrawLineLeftBandedColumn would be out
            // of range, so nothing is drawn, not even the band header lines.
            if (viewInfo.RowsInfo.Count == 0) return;

            // Every band gets its vertical right-edge line, but only captioned bands get top and
            // bottom lines. The first band is created with an empty caption, so it gets the
            // vertical line only.
            for (int i = 0; i < viewInfo.BandsInfo.BandCount; i++)
            {
                // Top Banded right line
                DrawLineLeftBandedColumn(e, viewInfo, i);

                // Header
                if (!viewInfo.BandsInfo[i].Caption.IsNullOrEmpty())
                {
                    // Top Line
                    DrawLineTopBandedHeaderColumn(e, viewInfo, i);
                    // Bottom Line
                    DrawLineTopBottomHeaderColumn(e, viewInfo, i);
                }
            }
        }

        /// <summary>
        /// Draws a vertical line at the band's right edge, x = Bounds.X + Bounds.Width (X 100,
        /// Width 200 gives x 300). It runs from the band's top down to one pixel above the bottom
        /// of the last visible row.
        /// </summary>
        private void DrawLineLeftBandedColumn(PaintEventArgs e, BandedGridViewInfo info, int i)
        {
            // A new brush and pen are made on each call and disposed by the using blocks, so no
            // GDI objects outlive the paint.
            using (var brush = new SolidBrush(Color.FromArgb(72, 72, 72)))
            using (var pen = new Pen(brush, 2))
            {
                e.Graphics.DrawLine(pen, new Point(info.BandsInfo[i].Bounds.X + info.BandsInfo[i].Bounds.Width, info.BandsInfo[i].Bounds.Top), new Point(info.BandsInfo[i].Bounds.X + info.BandsInfo[i].Bounds.Width, info.RowsInfo[info.RowsInfo.Count - 1].Bounds.Bottom - 1));
            }
        }

        /// <summary>
        /// Horizontal line across the full band width at the top of the band header.
        /// </summary>
        private void DrawLineTopBandedHeaderColumn(PaintEventArgs e, BandedGridViewInfo info, int i)
        {
            using (var brush = new SolidBrush(Color.FromArgb(72, 72, 72)))
            using (var pen = new Pen(brush, 2))
            {
                e.Graphics.DrawLine(pen, new Point(info.BandsInfo[i].Bounds.X, info.BandsInfo[i].Bounds.Top), new Point(info.BandsInfo[i].Bounds.X + info.BandsInfo[i].Bounds.Width, info.BandsInfo[i].Bounds.Top));
            }
        }

        /// <summary>
        /// Horizontal line across the full band width at the bottom of the band header, separating
        /// it from the column headers.
        /// </summary>
        private void DrawLineTopBottomHeaderColumn(PaintEventArgs e, BandedGridViewInfo info, int i)
        {
            using (var brush = new SolidBrush(Color.FromArgb(72, 72, 72)))
            using (var pen = new Pen(brush, 2))
            {
                e.Graphics.DrawLine(pen, new Point(info.BandsInfo[i].Bounds.X, info.BandsInfo[i].Bounds.Bottom), new Point(info.BandsInfo[i].Bounds.X + info.BandsInfo[i].Bounds.Width, info.BandsInfo[i].Bounds.Bottom));
            }
        }

        /// <summary>
        /// Columns are built here rather than in the constructor, so the caption properties the
        /// caller set after construction are in place. BeginUpdate/EndUpdate wrap the data source
        /// assignment so the grid refreshes once at the end.
        /// </summary>
        private void ListOfHistoricalLeavesForm_Load(object sender, System.EventArgs e)
        {
            InitGridColumns();

            gridControl.BeginUpdate();
            gridControl.DataSource = _source;
            gridControl.EndUpdate();
        }

        #endregion

        #region Methods

        private void InitGridColumns()
        {
            // Only columns are cleared before they are rebuilt; bands are added again below.
            bandedGridView.Columns.Clear();

            // The year band has an empty caption, so BandedGridViewPaint draws no header lines for
            // it.
            GridBand yearGridBand = BandedGridControlHelper.CreateGridBand(string.Empty)
                .HeaderWordWrap(WordWrap.Wrap);
            GridBand previousYearsGridBand = BandedGridControlHelper.CreateGridBand(GridBandPreviousYearsCaption)
                .HeaderWordWrap(WordWrap.Wrap);
            GridBand currentYearGridBand = BandedGridControlHelper.CreateGridBand(GridBandCurrentYearCaption)
                .HeaderWordWrap(WordWrap.Wrap);
            GridBand usedDailyLeavesGridBand = BandedGridControlHelper.CreateGridBand(GridBandUsedDailyLeavesCaption)
                .HeaderWordWrap(WordWrap.Wrap);
            GridBand usedHourlyLeavesGridBand = BandedGridControlHelper.CreateGridBand(GridBandUsedHourlyLeavesCaption)
                .HeaderWordWrap(WordWrap.Wrap);
            GridBand remainingLeaveGridBand = BandedGridControlHelper.CreateGridBand(GridBandReamingLeaveCaption)
                .HeaderWordWrap(WordWrap.Wrap);

            // Bands are added in this order, which sets their left-to-right order in the band
            // header.
            AddGridBands(new List<GridBand>
            {
                yearGridBand,
                previousYearsGridBand,
                currentYearGridBand,
                usedDailyLeavesGridBand,
                usedHourlyLeavesGridBand,
                remainingLeaveGridBand
            });

            // Column headers get 60 pixels and band headers 40, leaving room for the wrapped
            // captions.
            SetColumnPanelRowHeight(60);
            SetBandedPanelRowHeight(40);

            #region Header

            // The year and absence type name columns both sit under the uncaptioned first band.
            BandedGridColumn gridColumnYear = BandedGridControlHelper.CreateColumn("Year", 1)
                .OwnerBand(yearGridBand)
                .Caption(GridColumnYearCaption)
                .HeaderWordWrap(WordWrap.Wrap)
                .Width(60);
            AddColumnToGrid(gridColumnYear);

            BandedGridColumn gridColumnAbsenceTypeName = BandedGridControlHelper
                .CreateColumn("AbsenceType.Name", 3)
                .OwnerBand(yearGridBand)
                .Caption(GridColumnAbsenceTypeNameCaption)
                .HeaderWordWrap(WordWrap.Wrap)
                .Width(200);
            AddColumnToGrid(gridColumnAbsenceTypeName);

            BandedGridColumn gridColumnDaysFromPreviousYears = BandedGridControlHelper
                .CreateColumn("DaysFromPreviousYears", 4)
                .OwnerBand(previousYearsGridBand)
                .Caption(GridColumnDaysFromPreviousYearsCaption)
                .HeaderWordWrap(WordWrap.Wrap)
                .Width(100);
            AddColumnToGrid(gridColumnDaysFromPreviousYears);

            BandedGridColumn gridColumnHoursFromPreviousYears = BandedGridControlHelper
                .CreateColumn("HoursFromPreviousYears", 5)
                .OwnerBand(previousYearsGridBand)
                .Caption(GridColumnHoursFromPreviousYearsCaption)
                .CellHorzAlignment(HorzAlignment.Far)
                .HeaderWordWrap(WordWrap.Wrap)
                .Width(100);
            AddColumnToGrid(gridColumnHoursFromPreviousYears);

            BandedGridColumn gridColumnDaysLeavePerYear = BandedGridControlHelper
                .CreateColumn("DaysLeavePerYear", 6)
                .OwnerBand(currentYearGridBand)
                .Caption(GridColumnDaysLeavePerYearCaption)
                .HeaderWordWrap(WordWrap.Wrap)
                .Width(100);
            AddColumnToGrid(gridColumnDaysLeavePerYear);

            BandedGridColumn gridColumnHoursLeavePerYear = BandedGridControlHelper
                .CreateColumn("HoursLeavePerYear", 7)
                .OwnerBand(currentYearGridBand)
                .Caption(GridColumnHoursLeavePerYearCaption)
                .CellHorzAlignment(HorzAlignment.Far)
                .HeaderWordWrap(WordWrap.Wrap)
                .Width(100);
            AddColumnToGrid(gridColumnHoursLeavePerYear);
            
            BandedGridColumn gridColumnUsedLeaveDays = BandedGridControlHelper
                .CreateColumn("UsedLeaveDays", 8)
                .OwnerBand(usedDailyLeavesGridBand)
                .Caption(GridColumnUsedLeaveDaysCaption)
                .HeaderWordWrap(WordWrap.Wrap)
                .Width(100);
            AddColumnToGrid(gridColumnUsedLeaveDays);

            // Two columns sit under the used daily leaves band: days, then the matching hours.
            BandedGridColumn gridColumnUsedLeaveHoursByDays = BandedGridControlHelper
                .CreateColumn(COLUMN_USED_LEAVE_HOURS_BY_DAYS, 9)
                .OwnerBand(usedDailyLeavesGridBand)
                .Caption(GridColumnUsedLeaveHoursByDaysCaption)
                .CellHorzAlignment(HorzAlignment.Far)
                .HeaderWordWrap(WordWrap.Wrap)
                .Width(100);
            AddColumnToGrid(gridColumnUsedLeaveHoursByDays);

            // Two columns sit under the used hourly leaves band: hours, then their conversion to
            // days.
            BandedGridColumn gridColumnUsedLeaveHours = BandedGridControlHelper
                .CreateColumn(COLUMN_USED_LEAVE_HOURS, 10)
                .OwnerBand(usedHourlyLeavesGridBand)
                .Caption(GridColumnUsedLeaveHoursCaption)
                .CellHorzAlignment(HorzAlignment.Far)
                .HeaderWordWrap(WordWrap.Wrap)
                .Width(100);
            AddColumnToGrid(gridColumnUsedLeaveHours);

            BandedGridColumn gridColumnConvertedHoursToDays = BandedGridControlHelper
                .CreateColumn(COLUMN_CONVERTED_HOURS_TO_DAYS, 11)
                .OwnerBand(usedHourlyLeavesGridBand)
                .Caption(GridColumnConvertedHoursToDaysCaption)
                .CellHorzAlignment(HorzAlignment.Far)
                .HeaderWordWrap(WordWrap.Wrap)
                .Width(100);
            AddColumnToGrid(gridColumnConvertedHoursToDays);

            BandedGridColumn gridColumnRemainingLeaveDays = BandedGridControlHelper
                .CreateColumn("RemainingLeaveDays", 12)
                .OwnerBand(remainingLeaveGridBand)
                .Caption(GridColumnRemainingLeaveDaysCaption)
                .HeaderWordWrap(WordWrap.Wrap)
                .Width(100);
            AddColumnToGrid(gridColumnRemainingLeaveDays);

            BandedGridColumn gridColumnRemainingLeaveHours = BandedGridControlHelper
                .CreateColumn("RemainingLeaveHours", 13)
                .OwnerBand(remainingLeaveGridBand)
                .Caption(GridColumnRemainingLeaveHoursCaption)
                .CellHorzAlignment(HorzAlignment.Far)
                .HeaderWordWrap(WordWrap.Wrap)
                .Width(100);
            AddColumnToGrid(gridColumnRemainingLeaveHours);
            
            #endregion
        }

        /// <summary>
        /// A column joins the band set by OwnerBand when it is added to the view's column
        /// collection.
        /// </summary>
        private void AddColumnToGrid(BandedGridColumn gridColumn)
        {
            bandedGridView.Columns.Add(gridColumn);
        }

        /// <summary>
        /// Adds each band in list order through AddGridBand.
        /// </summary>
        private void AddGridBands(IList<GridBand> gridBands)
        {
            foreach (var gridBand in gridBands)
            {
                AddGridBand(gridBand);
            }
        }

        private void AddGridBand(GridBand gridBand)
        {
            bandedGridView.Bands.Add(gridBand);
        }

        /// <summary>
        /// Sets the height of the column header row in the banded view.
        /// </summary>
        private void SetColumnPanelRowHeight(int rowHeight)
        {
            bandedGridView.ColumnPanelRowHeight = rowHeight;
        }

        /// <summary>
        /// Sets the height of the band header row, separately from the column header height.
        /// </summary>
        private void SetBandedPanelRowHeight(int rowHeight)
        {
            bandedGridView.BandPanelRowHeight = rowHeight;
        }

        #endregion

        #region Properties

        public string GridColumnAbsenceTypeCodeCaption { get; set; }

        /// <summary>
        /// The caption properties are read only once, in InitGridColumns during Load. Values set
        /// after the form has loaded do not change the headers.
        /// </summary>
        public string GridColumnAbsenceTypeNameCaption { get; set; }

        public string GridColumnDaysLeavePerYearCaption { get; set; }

        public string GridColumnHoursLeavePerYearCaption { get; set; }

        public string GridColumnHoursFromPreviousYearsCaption { get; set; }

        public string GridColumnDaysFromPreviousYearsCaption { get; set; }

        public string GridColumnUsedLeaveDaysCaption { get; set; }

        public string GridColumnUsedLeaveHoursCaption { get; set; }

        public string GridColumnUsedLeaveHoursByDaysCaption { get; set; }

        public string GridColumnRemainingLeaveDaysCaption { get; set; }

        public string GridColumnRemainingLeaveHoursCaption { get; set; }

        /// <summary>
        /// Caption of the Year column, shown under the uncaptioned first band.
        /// </summary>
        public string GridColumnYearCaption { get; set; }

        public string GridColumnConvertedHoursToDaysCaption { get; set; }

        /// <summary>
        /// This and the next four properties are the captions of the five captioned bands, in the
        /// order they are added.
        /// </summary>
        public string GridBandPreviousYearsCaption { get; set; }

        public string GridBandCurrentYearCaption { get; set; }

        public string GridBandUsedDailyLeavesCaption { get; set; }

        public string GridBandUsedHourlyLeavesCaption { get; set; }

        /// <summary>
        /// Caption of the last band, which holds the remaining leave days and hours.
        /// </summary>
        public string GridBandReamingLeaveCaption { get; set; }

        #endregion

        /// <summary>
        /// Disposes the designer's component container when disposing is true, then lets the base
        /// form release the controls.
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
        /// Builds the designer layout: a fill-docked layout control holds the grid, whose main view
        /// is bandedGridView with the group panel and row indicator hidden. It also hooks the Load
        /// handler that builds the columns and binds the data.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.bandedGridView = new BandedGridView();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridControl);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(1036, 375);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gridControl
            // 
            this.gridControl.Location = new Point(4, 4);
            this.gridControl.MainView = this.bandedGridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new Size(1028, 367);
            this.gridControl.TabIndex = 4;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView});
            // 
            // bandedGridView
            // 
            this.bandedGridView.GridControl = this.gridControl;
            this.bandedGridView.Name = "bandedGridView";
            this.bandedGridView.OptionsView.ShowGroupPanel = false;
            this.bandedGridView.OptionsView.ShowIndicator = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new Size(1036, 375);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(1032, 371);
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // ListOfHistoricalLeavesForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1036, 375);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.Name = "ListOfHistoricalLeavesForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.ListOfHistoricalLeavesForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
