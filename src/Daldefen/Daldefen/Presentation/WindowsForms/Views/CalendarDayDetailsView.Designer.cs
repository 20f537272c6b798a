using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dratara.Presentation.Utils.Helpers;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views {
	public class CalendarDayDetailsView : Dratara.Presentation.WindowsForms.StandardView.Core.DetailsView,
		Dratara.Daldefen.Application.Views.StandardView.ICalendarDayDetailsView,
		Dratara.Daldefen.Application.Views.StandardView.ICalendarDayDetailsViewLocalizableElements,
		Dratara.Daldefen.Application.Views.StandardView.ICalendarDayDetailsViewEvents {
		private DevExpress.XtraGrid.GridControl gridControlCalendarDayTypes;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewCalendarDayTypes;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private CustomDateNavigator dateNavigator;
		private DevExpress.XtraLayout.SplitterItem splitterItem1;
		private DevExpress.XtraLayout.LayoutControlGroup groupCalendarDayTypes;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnColor;
		private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEdit1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnCode;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnName;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;

        /// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public CalendarDayDetailsView()
		{
			InitializeComponent();
			InitializeEventHandlers();

			PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
		}

		private void InitializeEventHandlers()
		{
			dateNavigator.DateTimeChanged += DateNavigatorDateTimeChanged;
		}

		private void DateNavigatorDateTimeChanged(object sender, EventArgs e)
		{
            AdjustAutoScroll();
		}

        private void CalendarDayDetailsViewLoad(object sender, EventArgs e)
        {
            SetControlsEditMode();

            DeleteButtonGlyph = Properties.Resources.ClearTool;
        }

        private void SetControlsEditMode()
        {
            this.SetChildrenReadOnly(true);
            dateNavigator.Enabled = false;
        }

        private void DateNavigatorSizeChanged(object sender, EventArgs e)
        {
            AdjustAutoScroll();
        }

        public void AdjustAutoScroll()
        {
            xtraScrollableControl1.AutoScrollMinSize = new Size(0, dateNavigator.MinHeightToDisplayAllCalendars);
        }

        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1: break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

		public override void ClearControls()
		{
			dateNavigator.Selection.Clear();
			dateNavigator.Refresh();
		}

		public new Dratara.Daldefen.Application.Views.StandardView.ICalendarDayDetailsViewEvents EventsHandler
		{
			get { return (Dratara.Daldefen.Application.Views.StandardView.ICalendarDayDetailsViewEvents)base.EventsHandler; }
			set { base.EventsHandler = value; }
		}

        public void FillControls(IList<Dratara.Daldefen.Domain.Entities.CalendarDayBase> calendarDays)
        {
            dateNavigator.BeginUpdate();
            dateNavigator.Selection.Clear();
            dateNavigator.UpdateCalendarDays(
                calendarDays.Select(calendarDay => new CustomDataNavigatorDayInfo(
                    calendarDay.Date,
                    CustomDataNavigatorDayAppearance.Default
                            .UseBackColor(GetBackColor(calendarDay), false, false)
                            .UseLikeHoliday(IsItHoliday(calendarDay))
                            .UseBoldFont(ValuesCheckerForBoldFont(calendarDay))
                            .UseBorder(ValuesCheckerForBorder(calendarDay), IsCorrectedDay(calendarDay), 1)
                            .UseForeColor(GetFontColor(calendarDay))
                    )
                ).ToList()
            );
            dateNavigator.EndUpdate();
            dateNavigator.Refresh();
        }

        private Color GetFontColor(Daldefen.Domain.Entities.DayBase calendarDay)
        {
            if (calendarDay is Daldefen.Domain.Entities.EmployeeAbsenceDay) return Color.Black;
            else if (calendarDay is Daldefen.Domain.Entities.EmployeeCalendarDay && ((Daldefen.Domain.Entities.EmployeeCalendarDay)calendarDay).CalendarDayType.Type == Daldefen.Domain.Types.CalendarDayTypeTypes.HOLIDAY || ((Daldefen.Domain.Entities.CalendarDayBase)calendarDay).IsHoliday) return Color.Crimson;
            else if (calendarDay is Daldefen.Domain.Entities.CalendarDay && ((Daldefen.Domain.Entities.CalendarDay)calendarDay).CalendarDayType.Type == Daldefen.Domain.Types.CalendarDayTypeTypes.HOLIDAY || ((Daldefen.Domain.Entities.CalendarDayBase)calendarDay).IsHoliday) return Color.Crimson;
            else return Color.Black;
        }

        private Color IsCorrectedDay(Daldefen.Domain.Entities.DayBase calendarDay)
        {
            if (calendarDay is Daldefen.Domain.Entities.EmployeeAbsenceDay) return Color.Black;
            else if (calendarDay is Daldefen.Domain.Entities.EmployeeCalendarDay) return Color.Black;
            else return Color.Black;
        }

        private bool ValuesCheckerForBoldFont(Daldefen.Domain.Entities.DayBase calendarDay)
        {
            if (calendarDay is Daldefen.Domain.Entities.EmployeeAbsenceDay) return true;
            else if (calendarDay is Daldefen.Domain.Entities.EmployeeCalendarDay) return !((Daldefen.Domain.Entities.EmployeeCalendarDay)calendarDay).CorrectedDayDefBegin.HasValue;
            else return false;
        }

        private bool ValuesCheckerForBorder(Daldefen.Domain.Entities.DayBase calendarDay)
        {
            if (calendarDay is Daldefen.Domain.Entities.EmployeeAbsenceDay) return false;
            else if (calendarDay is Daldefen.Domain.Entities.EmployeeCalendarDay) return true;
            else return false;
        }

        private bool IsItHoliday(Daldefen.Domain.Entities.DayBase calendarDay)
        {
            if (calendarDay is Daldefen.Domain.Entities.EmployeeAbsenceDay) return false;
            else if (calendarDay is Daldefen.Domain.Entities.EmployeeCalendarDay) return ((Daldefen.Domain.Entities.EmployeeCalendarDay)calendarDay).CalendarDayType.Type == Daldefen.Domain.Types.CalendarDayTypeTypes.HOLIDAY || ((Daldefen.Domain.Entities.CalendarDayBase)calendarDay).IsHoliday;
            else if (calendarDay is Daldefen.Domain.Entities.CalendarDay) return ((Daldefen.Domain.Entities.CalendarDay)calendarDay).CalendarDayType.Type == Daldefen.Domain.Types.CalendarDayTypeTypes.HOLIDAY || ((Daldefen.Domain.Entities.CalendarDayBase)calendarDay).IsHoliday;
            else return false;
        }

        private Color GetBackColor(Daldefen.Domain.Entities.DayBase calendarDay)
        {
            if (calendarDay is Daldefen.Domain.Entities.EmployeeAbsenceDay) return calendarDay.Color.FromArgb();
            else if (calendarDay is Daldefen.Domain.Entities.EmployeeCalendarDay) return ((Daldefen.Domain.Entities.EmployeeCalendarDay)calendarDay).CalendarDayType.Type == Daldefen.Domain.Types.CalendarDayTypeTypes.HOLIDAY ? Color.White : calendarDay.Color.FromArgb();
            else if (calendarDay is Daldefen.Domain.Entities.CalendarDay) return ((Daldefen.Domain.Entities.CalendarDay)calendarDay).CalendarDayType.Type == Daldefen.Domain.Types.CalendarDayTypeTypes.HOLIDAY ? Color.White : calendarDay.Color.FromArgb();
            else return calendarDay.Color.FromArgb();
        }

        public void FillYear(int year)
		{
			dateNavigator.BeginUpdate();
			dateNavigator.StartDate = new DateTime(year, 1, 1);
			dateNavigator.EndDate = new DateTime(year, 12, 31);
			dateNavigator.EndUpdate();
		}

		public void FillYear(int yearFrom, int yearTo, DateTime actualDate)
		{
			dateNavigator.BeginUpdate();
			dateNavigator.StartDate = new DateTime(yearFrom, 1, 1);
			dateNavigator.EndDate = new DateTime(yearTo, 12, 31);
			dateNavigator.DateTime = actualDate.Date;
			dateNavigator.EndUpdate();
		}

		public void FillCalendarDayTypes(System.Collections.Generic.IList<Dratara.Daldefen.Domain.Entities.CalendarDayType> calendarDayTypes)
		{
			gridControlCalendarDayTypes.BeginUpdate();

			gridControlCalendarDayTypes.DataSource = calendarDayTypes;

			gridControlCalendarDayTypes.EndUpdate();
		}

        public void OnTestCommand()
        {
            this.EventsHandler?.OnTestCommand();
        }

		public string GroupCalendarDayTypesText
		{
			set { groupCalendarDayTypes.Text = groupCalendarDayTypes.CustomizationFormText = value; }
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalendarDayDetailsView));
            this.dateNavigator = new Dratara.Daldefen.Presentation.WindowsForms.Views.CustomDateNavigator();
            this.gridControlCalendarDayTypes = new DevExpress.XtraGrid.GridControl();
            this.gridViewCalendarDayTypes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemColorEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.gridColumnCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.groupCalendarDayTypes = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCalendarDayTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCalendarDayTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCalendarDayTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.xtraScrollableControl1);
            this.layoutControl1.Controls.Add(this.gridControlCalendarDayTypes);
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(647, 284, 250, 350);
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Size = new System.Drawing.Size(1277, 475);
            this.layoutControl1.Controls.SetChildIndex(this.gridControlCalendarDayTypes, 0);
            this.layoutControl1.Controls.SetChildIndex(this.xtraScrollableControl1, 0);
            this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.splitterItem1,
            this.groupCalendarDayTypes,
            this.emptySpaceItem2,
            this.layoutControlItem3});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1277, 475);
            this.layoutControlGroup1.Text = "Root";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 449);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem1.Size = new System.Drawing.Size(1277, 26);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // DetailControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.DetailControlToolbar, null);
            this.DetailControlToolbar.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.DetailControlToolbar.Size = new System.Drawing.Size(1273, 27);
            // 
            // layoutControlItemToolbar
            // 
            this.layoutControlItemToolbar.Size = new System.Drawing.Size(1277, 31);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblError.Appearance.Image")));
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Size = new System.Drawing.Size(1277, 20);
            // 
            // dateNavigator
            // 
            this.dateNavigator.AppearanceCalendar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dateNavigator.AppearanceCalendar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.dateNavigator.AppearanceCalendar.Options.UseFont = true;
            this.dateNavigator.AppearanceCalendar.Options.UseTextOptions = true;
            this.dateNavigator.AppearanceCalendar.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateNavigator.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dateNavigator.AppearanceHeader.Options.UseFont = true;
            this.dateNavigator.DateTime = new System.DateTime(2014, 12, 31, 0, 0, 0, 0);
            this.controlIdExtender.SetControlId(this.dateNavigator, null);
            this.dateNavigator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateNavigator.EndDate = new System.DateTime(2014, 1, 1, 0, 0, 0, 0);
            this.dateNavigator.HighlightHolidays = false;
            this.dateNavigator.HotDate = null;
            this.dateNavigator.Location = new System.Drawing.Point(0, 0);
            this.dateNavigator.LookAndFeel.SkinName = "Visual Studio 2013 Dark";
            this.dateNavigator.Name = "dateNavigator";
            this.dateNavigator.ShowTodayButton = false;
            this.dateNavigator.ShowWeekNumbers = false;
            this.dateNavigator.Size = new System.Drawing.Size(953, 413);
            this.dateNavigator.StartDate = new System.DateTime(2014, 12, 31, 0, 0, 0, 0);
            this.dateNavigator.TabIndex = 5;
            this.dateNavigator.SizeChanged += new System.EventHandler(this.DateNavigatorSizeChanged);
            // 
            // gridControlCalendarDayTypes
            // 
            this.controlIdExtender.SetControlId(this.gridControlCalendarDayTypes, null);
            this.gridControlCalendarDayTypes.Location = new System.Drawing.Point(967, 56);
            this.gridControlCalendarDayTypes.MainView = this.gridViewCalendarDayTypes;
            this.gridControlCalendarDayTypes.Name = "gridControlCalendarDayTypes";
            this.gridControlCalendarDayTypes.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemColorEdit1});
            this.gridControlCalendarDayTypes.Size = new System.Drawing.Size(305, 388);
            this.gridControlCalendarDayTypes.TabIndex = 6;
            this.gridControlCalendarDayTypes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCalendarDayTypes});
            // 
            // gridViewCalendarDayTypes
            // 
            this.gridViewCalendarDayTypes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnColor,
            this.gridColumnCode,
            this.gridColumnName});
            this.gridViewCalendarDayTypes.GridControl = this.gridControlCalendarDayTypes;
            this.gridViewCalendarDayTypes.Name = "gridViewCalendarDayTypes";
            this.gridViewCalendarDayTypes.OptionsView.ShowColumnHeaders = false;
            this.gridViewCalendarDayTypes.OptionsView.ShowGroupPanel = false;
            this.gridViewCalendarDayTypes.OptionsView.ShowIndicator = false;
            // 
            // gridColumnColor
            // 
            this.gridColumnColor.Caption = "Color";
            this.gridColumnColor.ColumnEdit = this.repositoryItemColorEdit1;
            this.gridColumnColor.FieldName = "Color";
            this.gridColumnColor.Name = "gridColumnColor";
            this.gridColumnColor.OptionsColumn.AllowEdit = false;
            this.gridColumnColor.OptionsColumn.AllowFocus = false;
            this.gridColumnColor.OptionsColumn.FixedWidth = true;
            this.gridColumnColor.OptionsColumn.ShowCaption = false;
            this.gridColumnColor.Visible = true;
            this.gridColumnColor.VisibleIndex = 0;
            this.gridColumnColor.Width = 40;
            // 
            // repositoryItemColorEdit1
            // 
            this.repositoryItemColorEdit1.AutoHeight = false;
            this.repositoryItemColorEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemColorEdit1.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemColorEdit1.Name = "repositoryItemColorEdit1";
            // 
            // gridColumnCode
            // 
            this.gridColumnCode.Caption = "Code";
            this.gridColumnCode.FieldName = "Code";
            this.gridColumnCode.Name = "gridColumnCode";
            this.gridColumnCode.OptionsColumn.AllowEdit = false;
            this.gridColumnCode.OptionsColumn.AllowFocus = false;
            this.gridColumnCode.OptionsColumn.FixedWidth = true;
            this.gridColumnCode.OptionsColumn.ShowCaption = false;
            this.gridColumnCode.Visible = true;
            this.gridColumnCode.VisibleIndex = 1;
            this.gridColumnCode.Width = 100;
            // 
            // gridColumnName
            // 
            this.gridColumnName.Caption = "Name";
            this.gridColumnName.FieldName = "Name";
            this.gridColumnName.Name = "gridColumnName";
            this.gridColumnName.OptionsColumn.AllowEdit = false;
            this.gridColumnName.OptionsColumn.AllowFocus = false;
            this.gridColumnName.OptionsColumn.ShowCaption = false;
            this.gridColumnName.Visible = true;
            this.gridColumnName.VisibleIndex = 2;
            this.gridColumnName.Width = 205;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControlCalendarDayTypes;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(309, 392);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(957, 32);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(5, 417);
            // 
            // groupCalendarDayTypes
            // 
            this.groupCalendarDayTypes.CustomizationFormText = "groupCalendarDayTypes";
            this.groupCalendarDayTypes.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.groupCalendarDayTypes.Location = new System.Drawing.Point(962, 32);
            this.groupCalendarDayTypes.Name = "groupCalendarDayTypes";
            this.groupCalendarDayTypes.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupCalendarDayTypes.Size = new System.Drawing.Size(315, 417);
            this.groupCalendarDayTypes.Text = "groupCalendarDayTypes";
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 31);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(1, 1);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(1, 1);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.emptySpaceItem2.Size = new System.Drawing.Size(1277, 1);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.AutoScrollMinSize = new System.Drawing.Size(0, 400);
            this.controlIdExtender.SetControlId(this.xtraScrollableControl1, null);
            this.xtraScrollableControl1.Controls.Add(this.dateNavigator);
            this.xtraScrollableControl1.Location = new System.Drawing.Point(2, 34);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(953, 413);
            this.xtraScrollableControl1.TabIndex = 7;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.xtraScrollableControl1;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(957, 417);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // CalendarDayDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.Name = "CalendarDayDetailsView";
            this.Size = new System.Drawing.Size(1277, 495);
            this.Load += new System.EventHandler(this.CalendarDayDetailsViewLoad);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCalendarDayTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCalendarDayTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCalendarDayTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion
	}
}
