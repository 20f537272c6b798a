namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    partial class AbsenceRequestCalendarDetailsView
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            btnSelectAll = new DevExpress.XtraBars.BarButtonItem();
            btnSelectFromMondayToFriday = new DevExpress.XtraBars.BarButtonItem();
            btnSelectWeekends = new DevExpress.XtraBars.BarButtonItem();
            btnInsertPolishHolidays = new DevExpress.XtraBars.BarButtonItem();
            btnInsertEnglandHolidays = new DevExpress.XtraBars.BarButtonItem();
            btnSelectByRule = new DevExpress.XtraBars.BarButtonItem();
            DateNavigator = new CustomDateNavigator();
            xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            CustomDateNavigator = new CustomDateNavigator();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemToolbar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DateNavigator).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DateNavigator.CalendarTimeProperties).BeginInit();
            xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)CustomDateNavigator).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CustomDateNavigator.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.AllowCustomization = false;
            controlIdExtender.SetControlId(layoutControl1, null);
            layoutControl1.Controls.Add(CustomDateNavigator);
            layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            layoutControl1.Size = new System.Drawing.Size(205, 405);
            layoutControl1.Controls.SetChildIndex(DetailControlToolbar, 0);
            layoutControl1.Controls.SetChildIndex(CustomDateNavigator, 0);
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1 });
            layoutControlGroup1.Size = new System.Drawing.Size(205, 405);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new System.Drawing.Point(0, 394);
            emptySpaceItem1.Size = new System.Drawing.Size(205, 11);
            // 
            // DetailControlToolbar
            // 
            controlIdExtender.SetControlId(DetailControlToolbar, null);
            DetailControlToolbar.Size = new System.Drawing.Size(201, 27);
            // 
            // layoutControlItemToolbar
            // 
            layoutControlItemToolbar.Size = new System.Drawing.Size(205, 31);
            // 
            // lblError
            // 
            lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblError.Appearance.ImageIndex = 0;
            lblError.Appearance.Options.UseBackColor = true;
            lblError.Appearance.Options.UseForeColor = true;
            lblError.Appearance.Options.UseImageAlign = true;
            lblError.Appearance.Options.UseImageIndex = true;
            lblError.Appearance.Options.UseImageList = true;
            lblError.Size = new System.Drawing.Size(205, 20);
            // 
            // barManager1
            // 
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { btnSelectAll, btnSelectFromMondayToFriday, btnSelectWeekends, btnInsertPolishHolidays, btnInsertEnglandHolidays, btnSelectByRule });
            barManager1.MaxItemId = 23;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            controlIdExtender.SetControlId(barDockControlTop, null);
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManager1;
            barDockControlTop.Size = new System.Drawing.Size(205, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            controlIdExtender.SetControlId(barDockControlBottom, null);
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 425);
            barDockControlBottom.Manager = barManager1;
            barDockControlBottom.Size = new System.Drawing.Size(205, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            controlIdExtender.SetControlId(barDockControlLeft, null);
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Manager = barManager1;
            barDockControlLeft.Size = new System.Drawing.Size(0, 425);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            controlIdExtender.SetControlId(barDockControlRight, null);
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(205, 0);
            barDockControlRight.Manager = barManager1;
            barDockControlRight.Size = new System.Drawing.Size(0, 425);
            // 
            // btnSelectAll
            // 
            btnSelectAll.Caption = "All";
            btnSelectAll.Id = 5;
            btnSelectAll.Name = "btnSelectAll";
            // 
            // btnSelectFromMondayToFriday
            // 
            btnSelectFromMondayToFriday.Caption = "Mon-Fri";
            btnSelectFromMondayToFriday.Id = 6;
            btnSelectFromMondayToFriday.Name = "btnSelectFromMondayToFriday";
            // 
            // btnSelectWeekends
            // 
            btnSelectWeekends.Caption = "Weekends (Sat, Sun)";
            btnSelectWeekends.Id = 7;
            btnSelectWeekends.Name = "btnSelectWeekends";
            // 
            // btnInsertPolishHolidays
            // 
            btnInsertPolishHolidays.Caption = "Polish";
            btnInsertPolishHolidays.Id = 11;
            btnInsertPolishHolidays.Name = "btnInsertPolishHolidays";
            // 
            // btnInsertEnglandHolidays
            // 
            btnInsertEnglandHolidays.Caption = "England and Wales";
            btnInsertEnglandHolidays.Id = 12;
            btnInsertEnglandHolidays.Name = "btnInsertEnglandHolidays";
            // 
            // btnSelectByRule
            // 
            btnSelectByRule.Caption = "By rule...";
            btnSelectByRule.Id = 14;
            btnSelectByRule.Name = "btnSelectByRule";
            // 
            // DateNavigator
            // 
            DateNavigator.Appearance.Options.UseTextOptions = true;
            DateNavigator.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            DateNavigator.CalendarAppearance.CalendarHeader.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            DateNavigator.CalendarAppearance.CalendarHeader.Options.UseFont = true;
            DateNavigator.CalendarHorizontalIndent = 26;
            DateNavigator.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            DateNavigator.CalendarVerticalIndent = 3;
            DateNavigator.CellPadding = new System.Windows.Forms.Padding(3);
            controlIdExtender.SetControlId(DateNavigator, null);
            DateNavigator.DateTime = new System.DateTime(2014, 1, 1, 0, 0, 0, 0);
            DateNavigator.Dock = System.Windows.Forms.DockStyle.Fill;
            DateNavigator.DrawLightSundayAndHolidays = true;
            DateNavigator.EditValue = new System.DateTime(2014, 1, 1, 0, 0, 0, 0);
            DateNavigator.EndDate = new System.DateTime(2014, 1, 1, 0, 0, 0, 0);
            DateNavigator.FirstDayOfWeek = System.DayOfWeek.Monday;
            DateNavigator.HeaderPadding = new System.Windows.Forms.Padding(0);
            DateNavigator.HighlightHolidays = false;
            DateNavigator.IsContinuousCalendar = false;
            DateNavigator.IsSelectable = true;
            DateNavigator.Location = new System.Drawing.Point(0, 0);
            DateNavigator.Margin = new System.Windows.Forms.Padding(0);
            DateNavigator.MonthHeaderPadding = new System.Windows.Forms.Padding(2);
            DateNavigator.Name = "DateNavigator";
            DateNavigator.Padding = new System.Windows.Forms.Padding(0);
            DateNavigator.ShowTodayButton = false;
            DateNavigator.ShowWeekDayAbbreviation = true;
            DateNavigator.ShowWeekNumbers = false;
            DateNavigator.Size = new System.Drawing.Size(205, 425);
            DateNavigator.TabIndex = 5;
            DateNavigator.SizeChanged += CustomDateNavigatorSizeChanged;
            // 
            // xtraScrollableControl1
            // 
            controlIdExtender.SetControlId(xtraScrollableControl1, null);
            xtraScrollableControl1.Controls.Add(DateNavigator);
            xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            xtraScrollableControl1.Name = "xtraScrollableControl1";
            xtraScrollableControl1.Size = new System.Drawing.Size(205, 425);
            xtraScrollableControl1.TabIndex = 10;
            // 
            // CustomDateNavigator
            // 
            CustomDateNavigator.CalendarAppearance.DayCellSpecial.FontStyleDelta = System.Drawing.FontStyle.Bold;
            CustomDateNavigator.CalendarAppearance.DayCellSpecial.Options.UseFont = true;
            CustomDateNavigator.CalendarHorizontalIndent = 26;
            CustomDateNavigator.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            CustomDateNavigator.CalendarVerticalIndent = 3;
            CustomDateNavigator.CellPadding = new System.Windows.Forms.Padding(3);
            controlIdExtender.SetControlId(CustomDateNavigator, null);
            CustomDateNavigator.DrawLightSundayAndHolidays = true;
            CustomDateNavigator.EndDate = new System.DateTime(0L);
            CustomDateNavigator.FirstDayOfWeek = System.DayOfWeek.Monday;
            CustomDateNavigator.HeaderPadding = new System.Windows.Forms.Padding(0);
            CustomDateNavigator.IsContinuousCalendar = false;
            CustomDateNavigator.IsSelectable = true;
            CustomDateNavigator.Location = new System.Drawing.Point(2, 33);
            CustomDateNavigator.Margin = new System.Windows.Forms.Padding(0);
            CustomDateNavigator.MonthHeaderPadding = new System.Windows.Forms.Padding(2);
            CustomDateNavigator.Name = "CustomDateNavigator";
            CustomDateNavigator.Padding = new System.Windows.Forms.Padding(0);
            CustomDateNavigator.ShowWeekDayAbbreviation = true;
            CustomDateNavigator.Size = new System.Drawing.Size(201, 359);
            CustomDateNavigator.StyleController = layoutControl1;
            CustomDateNavigator.TabIndex = 4;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = CustomDateNavigator;
            layoutControlItem1.Location = new System.Drawing.Point(0, 31);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(205, 363);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // AbsenceRequestCalendarDetailsView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Controls.Add(xtraScrollableControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "AbsenceRequestCalendarDetailsView";
            Size = new System.Drawing.Size(205, 425);
            Controls.SetChildIndex(barDockControlTop, 0);
            Controls.SetChildIndex(barDockControlBottom, 0);
            Controls.SetChildIndex(barDockControlRight, 0);
            Controls.SetChildIndex(barDockControlLeft, 0);
            Controls.SetChildIndex(xtraScrollableControl1, 0);
            Controls.SetChildIndex(lblError, 0);
            Controls.SetChildIndex(layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemToolbar).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)DateNavigator.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)DateNavigator).EndInit();
            xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)CustomDateNavigator.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CustomDateNavigator).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.BarCheckItem _toolbarItemShowHideCalendarDays;

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnInsertPolishHolidays;
        private DevExpress.XtraBars.BarButtonItem btnInsertEnglandHolidays;
        public CustomDateNavigator DateNavigator;
        public DevExpress.XtraBars.BarButtonItem btnSelectAll;
        public DevExpress.XtraBars.BarButtonItem btnSelectFromMondayToFriday;
        public DevExpress.XtraBars.BarButtonItem btnSelectWeekends;
        public DevExpress.XtraBars.BarButtonItem btnSelectByRule;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private CustomDateNavigator CustomDateNavigator;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    }
}
