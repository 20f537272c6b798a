namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    partial class ReviseWorkHistoryDayView
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReviseWorkHistoryDayView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.memoDescription = new DevExpress.XtraEditors.MemoEdit();
            this.dateEditDefTo = new DevExpress.XtraEditors.DateEdit();
            this.dateEditDefFrom = new DevExpress.XtraEditors.DateEdit();
            this.color = new DevExpress.XtraEditors.ColorEdit();
            this.txtCode = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDefFrom = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDefTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDefTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDefTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDefFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDefFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.color.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDefFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDefTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(337, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(427, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomizationMenu = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 190);
            this.layoutControlBase.Size = new System.Drawing.Size(515, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblError.Appearance.Image")));
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Size = new System.Drawing.Size(515, 20);
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.memoDescription);
            this.layoutControl1.Controls.Add(this.dateEditDefTo);
            this.layoutControl1.Controls.Add(this.dateEditDefFrom);
            this.layoutControl1.Controls.Add(this.color);
            this.layoutControl1.Controls.Add(this.txtCode);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(515, 218);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // memoDescription
            // 
            this.controlIdExtender.SetControlId(this.memoDescription, null);
            this.memoDescription.Location = new System.Drawing.Point(90, 70);
            this.memoDescription.Name = "memoDescription";
            this.memoDescription.Size = new System.Drawing.Size(411, 40);
            this.memoDescription.StyleController = this.layoutControl1;
            this.memoDescription.TabIndex = 11;
            this.memoDescription.UseOptimizedRendering = true;
            // 
            // dateEditDefTo
            // 
            this.controlIdExtender.SetControlId(this.dateEditDefTo, null);
            this.dateEditDefTo.EditValue = null;
            this.dateEditDefTo.Location = new System.Drawing.Point(90, 146);
            this.dateEditDefTo.Name = "dateEditDefTo";
            this.dateEditDefTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDefTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDefTo.Properties.DisplayFormat.FormatString = "g";
            this.dateEditDefTo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditDefTo.Properties.EditFormat.FormatString = "g";
            this.dateEditDefTo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditDefTo.Properties.Mask.EditMask = "g";
            this.dateEditDefTo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dateEditDefTo.Size = new System.Drawing.Size(411, 20);
            this.dateEditDefTo.StyleController = this.layoutControl1;
            this.dateEditDefTo.TabIndex = 8;
            this.dateEditDefTo.Tag = "EditDefTo";
            // 
            // dateEditDefFrom
            // 
            this.controlIdExtender.SetControlId(this.dateEditDefFrom, null);
            this.dateEditDefFrom.EditValue = null;
            this.dateEditDefFrom.Location = new System.Drawing.Point(90, 118);
            this.dateEditDefFrom.Name = "dateEditDefFrom";
            this.dateEditDefFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDefFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDefFrom.Properties.DisplayFormat.FormatString = "g";
            this.dateEditDefFrom.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditDefFrom.Properties.EditFormat.FormatString = "g";
            this.dateEditDefFrom.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditDefFrom.Properties.Mask.EditMask = "g";
            this.dateEditDefFrom.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dateEditDefFrom.Size = new System.Drawing.Size(411, 20);
            this.dateEditDefFrom.StyleController = this.layoutControl1;
            this.dateEditDefFrom.TabIndex = 7;
            this.dateEditDefFrom.Tag = "EditDefFrom";
            // 
            // color
            // 
            this.controlIdExtender.SetControlId(this.color, null);
            this.color.EditValue = System.Drawing.Color.Empty;
            this.color.Location = new System.Drawing.Point(90, 42);
            this.color.Name = "color";
            this.color.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.color.Properties.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.color.Size = new System.Drawing.Size(411, 20);
            this.color.StyleController = this.layoutControl1;
            this.color.TabIndex = 5;
            // 
            // txtCode
            // 
            this.controlIdExtender.SetControlId(this.txtCode, null);
            this.txtCode.Location = new System.Drawing.Point(90, 14);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(411, 20);
            this.txtCode.StyleController = this.layoutControl1;
            this.txtCode.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemCode,
            this.itemColor,
            this.itemDefFrom,
            this.itemDefTo,
            this.emptySpaceItem1,
            this.itemDescription});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(515, 218);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // itemCode
            // 
            this.itemCode.Control = this.txtCode;
            this.itemCode.CustomizationFormText = "itemCode";
            this.itemCode.Location = new System.Drawing.Point(0, 0);
            this.itemCode.Name = "itemCode";
            this.itemCode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCode.Size = new System.Drawing.Size(495, 28);
            this.itemCode.Text = "itemCode";
            this.itemCode.TextSize = new System.Drawing.Size(73, 13);
            // 
            // itemColor
            // 
            this.itemColor.Control = this.color;
            this.itemColor.CustomizationFormText = "itemColor";
            this.itemColor.Location = new System.Drawing.Point(0, 28);
            this.itemColor.Name = "itemColor";
            this.itemColor.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemColor.Size = new System.Drawing.Size(495, 28);
            this.itemColor.Text = "itemColor";
            this.itemColor.TextSize = new System.Drawing.Size(73, 13);
            // 
            // itemDefFrom
            // 
            this.itemDefFrom.Control = this.dateEditDefFrom;
            this.itemDefFrom.CustomizationFormText = "itemDefFrom";
            this.itemDefFrom.Location = new System.Drawing.Point(0, 104);
            this.itemDefFrom.Name = "itemDefFrom";
            this.itemDefFrom.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDefFrom.Size = new System.Drawing.Size(495, 28);
            this.itemDefFrom.Text = "itemDefFrom";
            this.itemDefFrom.TextSize = new System.Drawing.Size(73, 13);
            // 
            // itemDefTo
            // 
            this.itemDefTo.Control = this.dateEditDefTo;
            this.itemDefTo.CustomizationFormText = "itemDefTo";
            this.itemDefTo.Location = new System.Drawing.Point(0, 132);
            this.itemDefTo.Name = "itemDefTo";
            this.itemDefTo.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDefTo.Size = new System.Drawing.Size(495, 28);
            this.itemDefTo.Text = "itemDefTo";
            this.itemDefTo.TextSize = new System.Drawing.Size(73, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 160);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(495, 38);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemDescription
            // 
            this.itemDescription.Control = this.memoDescription;
            this.itemDescription.CustomizationFormText = "itemDescription";
            this.itemDescription.Location = new System.Drawing.Point(0, 56);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(495, 48);
            this.itemDescription.Text = "itemDescription";
            this.itemDescription.TextSize = new System.Drawing.Size(73, 13);
            // 
            // ReviseWorkHistoryDayView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.Name = "ReviseWorkHistoryDayView";
            this.Size = new System.Drawing.Size(515, 218);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDefTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDefTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDefFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDefFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.color.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDefFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDefTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
