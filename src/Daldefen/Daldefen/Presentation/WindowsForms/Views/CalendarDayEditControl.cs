/*
 * Shows a multi-month CustomDateNavigator inside a scrollable panel, under a toolbar with a
 * day-selection submenu, a clear button and a holiday-insertion submenu. The navigator and the
 * toolbar items are public fields, so the code that handles their clicks lives outside this
 * control. SetDateRange sets the span of dates that the navigator shows. Whenever the navigator
 * changes size or date, AdjustAutoScroll sets the panel's scroll area to the navigator's full
 * height, so every month can be scrolled into view.
 */
namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;

    public class CalendarDayEditControl : UserControl
    {
        private BarManager barManager1;
        private Bar bar1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        public CustomDateNavigator DateNavigator;
        public BarButtonItem btnSelectAll;
        public BarButtonItem btnSelectFromMondayToFriday;
        public BarButtonItem btnSelectWeekends;
        public BarButtonItem btnClearSelection;
        public BarButtonItem btnSelectByRule;
        public BarSubItem menuHolidays;
        public BarSubItem menuSelection;
        private XtraScrollableControl xtraScrollableControl1;
        public BarButtonItem btnInsertPolishHolidays;
        public BarButtonItem btnInsertEnglandHolidays;
        public BarButtonItem btnInsertItalianHolidays;
        public BarButtonItem btnInsertSerbianHolidays;
        public BarButtonItem btnInsertUkrainianHolidays;
        public BarButtonItem btnInsertSlovakianHolidays;
        public BarButtonItem btnInsertCroatianHolidays;
        public BarButtonItem btnSelectByPattern;
        public BarButtonItem btnSelectHolidays;
        private System.ComponentModel.IContainer components = null;

        public CalendarDayEditControl()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because DateNavigator only exists once the
            // designer code has created it.
            InitializeEventHandlers();
        }

        private void InitializeEventHandlers()
        {
            DateNavigator.DateTimeChanged += DateNavigatorDateTimeChanged;
        }

        private void DateNavigatorDateTimeChanged(object sender, EventArgs e)
        {
            AdjustAutoScroll();
        }

        /// <summary>
        /// A null endYear limits the range to one year. For example, year 2020 with endYear 2022
        /// gives 1 Jan 2020 to 31 Dec 2022. Both dates are set between BeginUpdate and EndUpdate,
        /// so the navigator takes them as one change.
        /// </summary>
        public void SetDateRange(int year, int? endYear)
        {
            DateNavigator.BeginUpdate();

            DateNavigator.StartDate = new DateTime(year, 1, 1); // first day of the start year
            if (endYear.HasValue)
                DateNavigator.EndDate = new DateTime(endYear.Value, 12, 31); // set the end date
            else
                DateNavigator.EndDate = new DateTime(year, 12, 31); // single year

            DateNavigator.EndUpdate();
        }

        void DateNavigatorSizeChanged(object sender, EventArgs e)
        {
            AdjustAutoScroll();
        }

        /// <summary>
        /// A width of 0 means only vertical scrolling is required. The height comes from the
        /// navigator, so this must be called again after anything that changes how many calendars
        /// it lays out.
        /// </summary>
        public void AdjustAutoScroll()
        {
            // set the minimum necessary height to display all calendars
            this.xtraScrollableControl1.AutoScrollMinSize = new Size(0, DateNavigator.MinHeightToDisplayAllCalendars);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// The England, Slovakian and Croatian holiday items are set never to show. The navigator
        /// fills the scrollable panel, and its SizeChanged handler is attached here, while
        /// DateTimeChanged is attached in InitializeEventHandlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.menuSelection = new DevExpress.XtraBars.BarSubItem();
            this.btnSelectAll = new DevExpress.XtraBars.BarButtonItem();
            this.btnSelectFromMondayToFriday = new DevExpress.XtraBars.BarButtonItem();
            this.btnSelectWeekends = new DevExpress.XtraBars.BarButtonItem();
            this.btnSelectByRule = new DevExpress.XtraBars.BarButtonItem();
            this.btnSelectByPattern = new DevExpress.XtraBars.BarButtonItem();
            this.btnClearSelection = new DevExpress.XtraBars.BarButtonItem();
            this.menuHolidays = new DevExpress.XtraBars.BarSubItem();
            this.btnInsertPolishHolidays = new DevExpress.XtraBars.BarButtonItem();
            this.btnInsertEnglandHolidays = new DevExpress.XtraBars.BarButtonItem();
            this.btnInsertItalianHolidays = new DevExpress.XtraBars.BarButtonItem();
            this.btnInsertSerbianHolidays = new DevExpress.XtraBars.BarButtonItem();
            this.btnInsertUkrainianHolidays = new DevExpress.XtraBars.BarButtonItem();
            this.btnInsertSlovakianHolidays = new DevExpress.XtraBars.BarButtonItem();
            this.btnInsertCroatianHolidays = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.DateNavigator = new Dratara.Daldefen.Presentation.WindowsForms.Views.CustomDateNavigator();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.btnSelectHolidays = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateNavigator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateNavigator.CalendarTimeProperties)).BeginInit();
            this.xtraScrollableControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.menuSelection,
            this.btnSelectAll,
            this.btnSelectFromMondayToFriday,
            this.btnSelectWeekends,
            this.btnClearSelection,
            this.menuHolidays,
            this.btnInsertPolishHolidays,
            this.btnInsertEnglandHolidays,
            this.btnSelectByRule,
            this.btnInsertItalianHolidays,
            this.btnInsertSerbianHolidays,
            this.btnInsertUkrainianHolidays,
            this.btnInsertSlovakianHolidays,
            this.btnInsertCroatianHolidays,
            this.btnSelectByPattern,
            this.btnSelectHolidays});
            this.barManager1.MaxItemId = 22;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menuSelection),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnClearSelection),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuHolidays, true)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // menuSelection
            // 
            this.menuSelection.Caption = "Select days";
            this.menuSelection.Id = 4;
            this.menuSelection.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSelectAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSelectFromMondayToFriday),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSelectWeekends),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSelectHolidays),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSelectByRule, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSelectByPattern)});
            this.menuSelection.Name = "menuSelection";
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Caption = "All";
            this.btnSelectAll.Id = 5;
            this.btnSelectAll.Name = "btnSelectAll";
            // 
            // btnSelectFromMondayToFriday
            // 
            this.btnSelectFromMondayToFriday.Caption = "Mon-Fri";
            this.btnSelectFromMondayToFriday.Id = 6;
            this.btnSelectFromMondayToFriday.Name = "btnSelectFromMondayToFriday";
            // 
            // btnSelectWeekends
            // 
            this.btnSelectWeekends.Caption = "Weekends (Sat, Sun)";
            this.btnSelectWeekends.Id = 7;
            this.btnSelectWeekends.Name = "btnSelectWeekends";
            // 
            // btnSelectByRule
            // 
            this.btnSelectByRule.Caption = "By rule...";
            this.btnSelectByRule.Id = 14;
            this.btnSelectByRule.Name = "btnSelectByRule";
            // 
            // btnSelectByPattern
            // 
            this.btnSelectByPattern.Caption = "By pattern";
            this.btnSelectByPattern.Id = 20;
            this.btnSelectByPattern.Name = "btnSelectByPattern";
            // 
            // btnClearSelection
            // 
            this.btnClearSelection.Caption = "Clear selection";
            this.btnClearSelection.Id = 8;
            this.btnClearSelection.Name = "btnClearSelection";
            // 
            // menuHolidays
            // 
            this.menuHolidays.Caption = "Insert holidays";
            this.menuHolidays.Id = 10;
            this.menuHolidays.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnInsertPolishHolidays),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnInsertEnglandHolidays),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnInsertItalianHolidays),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnInsertSerbianHolidays),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnInsertUkrainianHolidays),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnInsertSlovakianHolidays),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnInsertCroatianHolidays)});
            this.menuHolidays.Name = "menuHolidays";
            // 
            // btnInsertPolishHolidays
            // 
            this.btnInsertPolishHolidays.Caption = "Polish";
            this.btnInsertPolishHolidays.Id = 11;
            this.btnInsertPolishHolidays.Name = "btnInsertPolishHolidays";
            // 
            // btnInsertEnglandHolidays
            // 
            this.btnInsertEnglandHolidays.Caption = "England and Wales";
            this.btnInsertEnglandHolidays.Enabled = false;
            this.btnInsertEnglandHolidays.Id = 12;
            this.btnInsertEnglandHolidays.Name = "btnInsertEnglandHolidays";
            this.btnInsertEnglandHolidays.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnInsertItalianHolidays
            // 
            this.btnInsertItalianHolidays.Caption = "Italian";
            this.btnInsertItalianHolidays.Id = 15;
            this.btnInsertItalianHolidays.Name = "btnInsertItalianHolidays";
            // 
            // btnInsertSerbianHolidays
            // 
            this.btnInsertSerbianHolidays.Caption = "Serbian";
            this.btnInsertSerbianHolidays.Id = 16;
            this.btnInsertSerbianHolidays.Name = "btnInsertSerbianHolidays";
            // 
            // btnInsertUkrainianHolidays
            // 
            this.btnInsertUkrainianHolidays.Caption = "Ukrainian";
            this.btnInsertUkrainianHolidays.Id = 17;
            this.btnInsertUkrainianHolidays.Name = "btnInsertUkrainianHolidays";
            // 
            // btnInsertSlovakianHolidays
            // 
            this.btnInsertSlovakianHolidays.Caption = "Slovakian";
            this.btnInsertSlovakianHolidays.Id = 18;
            this.btnInsertSlovakianHolidays.Name = "btnInsertSlovakianHolidays";
            this.btnInsertSlovakianHolidays.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnInsertCroatianHolidays
            // 
            this.btnInsertCroatianHolidays.Caption = "Croatian";
            this.btnInsertCroatianHolidays.Id = 19;
            this.btnInsertCroatianHolidays.Name = "btnInsertCroatianHolidays";
            this.btnInsertCroatianHolidays.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(943, 20);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 425);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(943, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 20);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 405);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(943, 20);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 405);
            // 
            // DateNavigator
            // 
            this.DateNavigator.Appearance.Options.UseTextOptions = true;
            this.DateNavigator.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DateNavigator.BoldAppointmentDates = false;
            this.DateNavigator.CalendarAppearance.CalendarHeader.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.DateNavigator.CalendarAppearance.CalendarHeader.Options.UseFont = true;
            this.DateNavigator.CalendarAppearance.CalendarHeader.Options.UseTextOptions = true;
            this.DateNavigator.CalendarAppearance.CalendarHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DateNavigator.CalendarHorizontalIndent = 26;
            this.DateNavigator.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5))});
            this.DateNavigator.CalendarVerticalIndent = 3;
            this.DateNavigator.CellPadding = new System.Windows.Forms.Padding(3);
            this.DateNavigator.DateTime = new System.DateTime(2014, 12, 31, 0, 0, 0, 0);
            this.DateNavigator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DateNavigator.DrawLightSundayAndHolidays = true;
            this.DateNavigator.EditValue = new System.DateTime(2014, 12, 31, 0, 0, 0, 0);
            this.DateNavigator.EndDate = new System.DateTime(2014, 1, 1, 0, 0, 0, 0);
            this.DateNavigator.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.DateNavigator.HeaderPadding = new System.Windows.Forms.Padding(0);
            this.DateNavigator.HighlightHolidays = false;
            this.DateNavigator.IsContinuousCalendar = false;
            this.DateNavigator.IsSelectable = true;
            this.DateNavigator.Location = new System.Drawing.Point(0, 0);
            this.DateNavigator.Margin = new System.Windows.Forms.Padding(0);
            this.DateNavigator.MonthHeaderPadding = new System.Windows.Forms.Padding(2);
            this.DateNavigator.Name = "DateNavigator";
            this.DateNavigator.Padding = new System.Windows.Forms.Padding(0);
            this.DateNavigator.ShowTodayButton = false;
            this.DateNavigator.ShowWeekDayAbbreviation = true;
            this.DateNavigator.ShowWeekNumbers = false;
            this.DateNavigator.Size = new System.Drawing.Size(943, 405);
            this.DateNavigator.TabIndex = 5;
            this.DateNavigator.SizeChanged += new System.EventHandler(this.DateNavigatorSizeChanged);
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.DateNavigator);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.InvertTouchScroll = true;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 20);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.ScrollBarSmallChange = 2;
            this.xtraScrollableControl1.Size = new System.Drawing.Size(943, 405);
            this.xtraScrollableControl1.TabIndex = 10;
            // 
            // btnSelectHolidays
            // 
            this.btnSelectHolidays.Caption = "btnSelectHolidays";
            this.btnSelectHolidays.Id = 21;
            this.btnSelectHolidays.Name = "btnSelectHolidays";
            // 
            // CalendarDayEditControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraScrollableControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "CalendarDayEditControl";
            this.Size = new System.Drawing.Size(943, 425);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateNavigator.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateNavigator)).EndInit();
            this.xtraScrollableControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
