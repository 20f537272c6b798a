using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Common
{
    partial class TimeRangeSelectorControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Controls

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.DateEdit dateEditDateStartOfPeriod;
        private DevExpress.XtraEditors.DateEdit dateEditDateEndOfPeriod;
        private DevExpress.XtraEditors.SpinEdit spinEditDateRangeYear;
        private DevExpress.XtraEditors.LookUpEdit lueDateRangeMonth;
        private System.Windows.Forms.RadioButton radioTimeRangePeriod;
        private System.Windows.Forms.RadioButton radioMonth;
        private DevExpress.XtraLayout.LayoutControlItem itemDateStartOfPeriod;
        private DevExpress.XtraLayout.LayoutControlItem itemDateEndOfPeriod;
        private DevExpress.XtraLayout.LayoutControlItem itemYear;
        private DevExpress.XtraLayout.LayoutControlItem itemMonth;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem itemCheckMonth;
        private System.Windows.Forms.RadioButton radioYear;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem itemCheckYear;
        private DevExpress.XtraEditors.SpinEdit spinEditLonelyYear;
        private DevExpress.XtraLayout.LayoutControlItem itemLonelyYear;

        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.spinEditLonelyYear = new DevExpress.XtraEditors.SpinEdit();
            this.radioYear = new System.Windows.Forms.RadioButton();
            this.dateEditDateStartOfPeriod = new DevExpress.XtraEditors.DateEdit();
            this.dateEditDateEndOfPeriod = new DevExpress.XtraEditors.DateEdit();
            this.spinEditDateRangeYear = new DevExpress.XtraEditors.SpinEdit();
            this.lueDateRangeMonth = new DevExpress.XtraEditors.LookUpEdit();
            this.radioTimeRangePeriod = new System.Windows.Forms.RadioButton();
            this.radioMonth = new System.Windows.Forms.RadioButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemDateStartOfPeriod = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDateEndOfPeriod = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemYear = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemMonth = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCheckMonth = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemCheckYear = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemLonelyYear = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLonelyYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateStartOfPeriod.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateStartOfPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateEndOfPeriod.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateEndOfPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDateRangeYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDateRangeMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDateStartOfPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDateEndOfPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCheckMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCheckYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLonelyYear)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.spinEditLonelyYear);
            this.layoutControl1.Controls.Add(this.radioYear);
            this.layoutControl1.Controls.Add(this.dateEditDateStartOfPeriod);
            this.layoutControl1.Controls.Add(this.dateEditDateEndOfPeriod);
            this.layoutControl1.Controls.Add(this.spinEditDateRangeYear);
            this.layoutControl1.Controls.Add(this.lueDateRangeMonth);
            this.layoutControl1.Controls.Add(this.radioTimeRangePeriod);
            this.layoutControl1.Controls.Add(this.radioMonth);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(944, 0, 650, 400);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(403, 209);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // spinEditLonelyYear
            // 
            this.spinEditLonelyYear.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditLonelyYear.Location = new System.Drawing.Point(125, 175);
            this.spinEditLonelyYear.Name = "spinEditLonelyYear";
            this.spinEditLonelyYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditLonelyYear.Properties.DisplayFormat.FormatString = "0000";
            this.spinEditLonelyYear.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditLonelyYear.Properties.EditFormat.FormatString = "0000";
            this.spinEditLonelyYear.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditLonelyYear.Properties.MaskSettings.Set("mask", "d4");
            this.spinEditLonelyYear.Size = new System.Drawing.Size(274, 20);
            this.spinEditLonelyYear.StyleController = this.layoutControl1;
            this.spinEditLonelyYear.TabIndex = 19;
            // 
            // radioYear
            // 
            this.radioYear.Location = new System.Drawing.Point(2, 144);
            this.radioYear.Name = "radioYear";
            this.radioYear.Size = new System.Drawing.Size(399, 25);
            this.radioYear.TabIndex = 18;
            this.radioYear.TabStop = true;
            this.radioYear.Text = "radioYear";
            this.radioYear.UseVisualStyleBackColor = true;
            // 
            // dateEditDateStartOfPeriod
            // 
            this.dateEditDateStartOfPeriod.EditValue = null;
            this.dateEditDateStartOfPeriod.Location = new System.Drawing.Point(125, 90);
            this.dateEditDateStartOfPeriod.Name = "dateEditDateStartOfPeriod";
            this.dateEditDateStartOfPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDateStartOfPeriod.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDateStartOfPeriod.Size = new System.Drawing.Size(274, 20);
            this.dateEditDateStartOfPeriod.StyleController = this.layoutControl1;
            this.dateEditDateStartOfPeriod.TabIndex = 8;
            this.dateEditDateStartOfPeriod.Tag = "DateStartOfPeriod";
            // 
            // dateEditDateEndOfPeriod
            // 
            this.dateEditDateEndOfPeriod.EditValue = null;
            this.dateEditDateEndOfPeriod.Location = new System.Drawing.Point(125, 118);
            this.dateEditDateEndOfPeriod.Name = "dateEditDateEndOfPeriod";
            this.dateEditDateEndOfPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDateEndOfPeriod.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDateEndOfPeriod.Size = new System.Drawing.Size(274, 20);
            this.dateEditDateEndOfPeriod.StyleController = this.layoutControl1;
            this.dateEditDateEndOfPeriod.TabIndex = 9;
            this.dateEditDateEndOfPeriod.Tag = "DateEndOfPeriod";
            // 
            // spinEditDateRangeYear
            // 
            this.spinEditDateRangeYear.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditDateRangeYear.Location = new System.Drawing.Point(125, 33);
            this.spinEditDateRangeYear.MaximumSize = new System.Drawing.Size(55, 0);
            this.spinEditDateRangeYear.MinimumSize = new System.Drawing.Size(55, 0);
            this.spinEditDateRangeYear.Name = "spinEditDateRangeYear";
            this.spinEditDateRangeYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditDateRangeYear.Properties.DisplayFormat.FormatString = "0000";
            this.spinEditDateRangeYear.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditDateRangeYear.Properties.EditFormat.FormatString = "0000";
            this.spinEditDateRangeYear.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditDateRangeYear.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditDateRangeYear.Properties.MaskSettings.Set("mask", "d4");
            this.spinEditDateRangeYear.Size = new System.Drawing.Size(55, 20);
            this.spinEditDateRangeYear.StyleController = this.layoutControl1;
            this.spinEditDateRangeYear.TabIndex = 14;
            // 
            // lueDateRangeMonth
            // 
            this.lueDateRangeMonth.Location = new System.Drawing.Point(188, 33);
            this.lueDateRangeMonth.Name = "lueDateRangeMonth";
            this.lueDateRangeMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueDateRangeMonth.Size = new System.Drawing.Size(211, 20);
            this.lueDateRangeMonth.StyleController = this.layoutControl1;
            this.lueDateRangeMonth.TabIndex = 15;
            // 
            // radioTimeRangePeriod
            // 
            this.radioTimeRangePeriod.Location = new System.Drawing.Point(2, 59);
            this.radioTimeRangePeriod.Name = "radioTimeRangePeriod";
            this.radioTimeRangePeriod.Size = new System.Drawing.Size(399, 25);
            this.radioTimeRangePeriod.TabIndex = 16;
            this.radioTimeRangePeriod.TabStop = true;
            this.radioTimeRangePeriod.Text = "radioTimeRangePeriod";
            this.radioTimeRangePeriod.UseVisualStyleBackColor = true;
            // 
            // radioMonth
            // 
            this.radioMonth.Location = new System.Drawing.Point(2, 2);
            this.radioMonth.Name = "radioMonth";
            this.radioMonth.Size = new System.Drawing.Size(399, 25);
            this.radioMonth.TabIndex = 17;
            this.radioMonth.TabStop = true;
            this.radioMonth.Text = "radioMonth";
            this.radioMonth.UseVisualStyleBackColor = true;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemDateStartOfPeriod,
            this.itemDateEndOfPeriod,
            this.itemYear,
            this.itemMonth,
            this.layoutControlItem7,
            this.itemCheckMonth,
            this.emptySpaceItem1,
            this.itemCheckYear,
            this.itemLonelyYear});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(403, 209);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // itemDateStartOfPeriod
            // 
            this.itemDateStartOfPeriod.Control = this.dateEditDateStartOfPeriod;
            this.itemDateStartOfPeriod.CustomizationFormText = "itemDateStartOfPeriod";
            this.itemDateStartOfPeriod.Location = new System.Drawing.Point(0, 86);
            this.itemDateStartOfPeriod.Name = "itemDateStartOfPeriod";
            this.itemDateStartOfPeriod.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDateStartOfPeriod.Size = new System.Drawing.Size(403, 28);
            this.itemDateStartOfPeriod.TextSize = new System.Drawing.Size(109, 13);
            // 
            // itemDateEndOfPeriod
            // 
            this.itemDateEndOfPeriod.Control = this.dateEditDateEndOfPeriod;
            this.itemDateEndOfPeriod.CustomizationFormText = "itemDateEndOfPeriod";
            this.itemDateEndOfPeriod.Location = new System.Drawing.Point(0, 114);
            this.itemDateEndOfPeriod.Name = "itemDateEndOfPeriod";
            this.itemDateEndOfPeriod.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDateEndOfPeriod.Size = new System.Drawing.Size(403, 28);
            this.itemDateEndOfPeriod.TextSize = new System.Drawing.Size(109, 13);
            // 
            // itemYear
            // 
            this.itemYear.Control = this.spinEditDateRangeYear;
            this.itemYear.CustomizationFormText = " ";
            this.itemYear.Location = new System.Drawing.Point(0, 29);
            this.itemYear.Name = "itemYear";
            this.itemYear.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemYear.Size = new System.Drawing.Size(184, 28);
            this.itemYear.Text = " ";
            this.itemYear.TextSize = new System.Drawing.Size(109, 13);
            // 
            // itemMonth
            // 
            this.itemMonth.Control = this.lueDateRangeMonth;
            this.itemMonth.CustomizationFormText = "layoutControlItem4";
            this.itemMonth.Location = new System.Drawing.Point(184, 29);
            this.itemMonth.Name = "itemMonth";
            this.itemMonth.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemMonth.Size = new System.Drawing.Size(219, 28);
            this.itemMonth.Text = "layoutControlItem4";
            this.itemMonth.TextSize = new System.Drawing.Size(0, 0);
            this.itemMonth.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.radioTimeRangePeriod;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 57);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(403, 29);
            this.layoutControlItem7.Text = "layoutControlItem5";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // itemCheckMonth
            // 
            this.itemCheckMonth.Control = this.radioMonth;
            this.itemCheckMonth.CustomizationFormText = "layoutControlItem6";
            this.itemCheckMonth.Location = new System.Drawing.Point(0, 0);
            this.itemCheckMonth.Name = "itemCheckMonth";
            this.itemCheckMonth.Size = new System.Drawing.Size(403, 29);
            this.itemCheckMonth.Text = "layoutControlItem6";
            this.itemCheckMonth.TextSize = new System.Drawing.Size(0, 0);
            this.itemCheckMonth.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 199);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(403, 10);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemCheckYear
            // 
            this.itemCheckYear.Control = this.radioYear;
            this.itemCheckYear.Location = new System.Drawing.Point(0, 142);
            this.itemCheckYear.Name = "itemCheckYear";
            this.itemCheckYear.Size = new System.Drawing.Size(403, 29);
            this.itemCheckYear.TextSize = new System.Drawing.Size(0, 0);
            this.itemCheckYear.TextVisible = false;
            // 
            // itemLonelyYear
            // 
            this.itemLonelyYear.Control = this.spinEditLonelyYear;
            this.itemLonelyYear.Location = new System.Drawing.Point(0, 171);
            this.itemLonelyYear.Name = "itemLonelyYear";
            this.itemLonelyYear.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemLonelyYear.Size = new System.Drawing.Size(403, 28);
            this.itemLonelyYear.TextSize = new System.Drawing.Size(109, 13);
            // 
            // TimeRangeSelectorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "TimeRangeSelectorControl";
            this.Size = new System.Drawing.Size(403, 209);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLonelyYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateStartOfPeriod.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateStartOfPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateEndOfPeriod.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateEndOfPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDateRangeYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDateRangeMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDateStartOfPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDateEndOfPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCheckMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCheckYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLonelyYear)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
