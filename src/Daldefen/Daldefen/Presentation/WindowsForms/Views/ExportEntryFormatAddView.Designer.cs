namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    partial class ExportEntryFormatAddView
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportEntryFormatAddView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.exportEntryFormatEditItemsControl = new Dratara.Daldefen.Presentation.WindowsForms.Views.ExportEntryFormatEditItemsControl();
            this.exportEntryFormatDetailsControl = new Dratara.Daldefen.Presentation.WindowsForms.Views.ExportEntryFormatDetailsControl();
            this.exampleRowValue = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.exampleRow = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomBarLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.exampleRowValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exampleRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point( 697, 2);
            this.btnOK.Size = new System.Drawing.Size( 101, 30);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point( 802, 2);
            this.btnCancel.Size = new System.Drawing.Size( 101, 30);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point( 0, 846);
            this.layoutControlBase.Margin = new System.Windows.Forms.Padding( 4, 4, 4, 4);
            this.layoutControlBase.OptionsFocus.AllowFocusTabbedGroups = false;
            this.layoutControlBase.Size = new System.Drawing.Size( 905, 34);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // editBottomEmptySpaceItem
            // 
            this.editBottomEmptySpaceItem.Size = new System.Drawing.Size( 695, 34);
            // 
            // layoutControlItemOk
            // 
            this.layoutControlItemOk.Location = new System.Drawing.Point( 695, 0);
            this.layoutControlItemOk.MaxSize = new System.Drawing.Size( 105, 34);
            this.layoutControlItemOk.MinSize = new System.Drawing.Size( 105, 34);
            this.layoutControlItemOk.Size = new System.Drawing.Size( 105, 34);
            // 
            // layoutControlItemCancel
            // 
            this.layoutControlItemCancel.Location = new System.Drawing.Point( 800, 0);
            this.layoutControlItemCancel.MaxSize = new System.Drawing.Size( 105, 34);
            this.layoutControlItemCancel.MinSize = new System.Drawing.Size( 105, 34);
            this.layoutControlItemCancel.Size = new System.Drawing.Size( 105, 34);
            // 
            // bottomBarLayoutControlGroup
            // 
            this.bottomBarLayoutControlGroup.Size = new System.Drawing.Size( 905, 34);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.Options.UseImageList = true;
            this.lblError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblError.ImageOptions.SvgImage")));
            this.lblError.ImageOptions.SvgImageSize = new System.Drawing.Size( 16, 16);
            this.lblError.Size = new System.Drawing.Size( 905, 24);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.exportEntryFormatEditItemsControl);
            this.layoutControl2.Controls.Add(this.exportEntryFormatDetailsControl);
            this.layoutControl2.Controls.Add(this.exampleRowValue);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point( 0, 24);
            this.layoutControl2.Margin = new System.Windows.Forms.Padding( 4, 4, 4, 4);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size( 905, 822);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // exportEntryFormatEditItemsControl
            // 
            this.exportEntryFormatEditItemsControl.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.exportEntryFormatEditItemsControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.controlIdExtender.SetControlId(this.exportEntryFormatEditItemsControl, null);
            this.exportEntryFormatEditItemsControl.Location = new System.Drawing.Point( 2, 438);
            this.exportEntryFormatEditItemsControl.Margin = new System.Windows.Forms.Padding( 5, 5, 5, 5);
            this.exportEntryFormatEditItemsControl.Name = "exportEntryFormatEditItemsControl";
            this.exportEntryFormatEditItemsControl.Size = new System.Drawing.Size( 901, 350);
            this.exportEntryFormatEditItemsControl.TabIndex = 6;
            // 
            // exportEntryFormatDetailsControl
            // 
            this.exportEntryFormatDetailsControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.controlIdExtender.SetControlId(this.exportEntryFormatDetailsControl, null);
            this.exportEntryFormatDetailsControl.Location = new System.Drawing.Point( 2, 2);
            this.exportEntryFormatDetailsControl.Margin = new System.Windows.Forms.Padding( 5, 5, 5, 5);
            this.exportEntryFormatDetailsControl.MaximumSize = new System.Drawing.Size( 0, 394);
            this.exportEntryFormatDetailsControl.Name = "exportEntryFormatDetailsControl";
            this.exportEntryFormatDetailsControl.RemoveIdField = false;
            this.exportEntryFormatDetailsControl.ShowItemsList = false;
            this.exportEntryFormatDetailsControl.Size = new System.Drawing.Size( 901, 394);
            this.exportEntryFormatDetailsControl.TabIndex = 1;
            // 
            // exampleRowValue
            // 
            this.controlIdExtender.SetControlId(this.exampleRowValue, null);
            this.exampleRowValue.Location = new System.Drawing.Point( 96, 795);
            this.exampleRowValue.Margin = new System.Windows.Forms.Padding( 4, 4, 4, 4);
            this.exampleRowValue.Name = "exampleRowValue";
            this.exampleRowValue.Properties.ReadOnly = true;
            this.exampleRowValue.Size = new System.Drawing.Size( 804, 22);
            this.exampleRowValue.StyleController = this.layoutControl2;
            this.exampleRowValue.TabIndex = 7;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.exampleRow});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size( 905, 822);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // exampleRow
            // 
            this.exampleRow.Control = this.exampleRowValue;
            this.exampleRow.Location = new System.Drawing.Point( 0, 790);
            this.exampleRow.Name = "exampleRow";
            this.exampleRow.Padding = new DevExpress.XtraLayout.Utils.Padding( 9, 5, 5, 5);
            this.exampleRow.Size = new System.Drawing.Size( 905, 32);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point( 0, 14);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size( 368, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.exportEntryFormatDetailsControl;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point( 0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size( 0, 494);
            this.layoutControlItem1.MinSize = new System.Drawing.Size( 784, 436);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size( 905, 436);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size( 0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.exportEntryFormatEditItemsControl;
            this.layoutControlItem2.Location = new System.Drawing.Point( 0, 436);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size( 905, 354);
            this.layoutControlItem2.TextSize = new System.Drawing.Size( 0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // ExportEntryFormatAddView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "ExportEntryFormatAddView";
            this.ParentHeight = 880;
            this.ParentWidth = 905;
            this.Size = new System.Drawing.Size(905, 880);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomBarLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.exampleRowValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exampleRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private ExportEntryFormatDetailsControl exportEntryFormatDetailsControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private ExportEntryFormatEditItemsControl exportEntryFormatEditItemsControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem exampleRow;
        private DevExpress.XtraEditors.TextEdit exampleRowValue;


    }
}
