namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    partial class GroupDetailsView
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GroupDetailsView));
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.itemComment1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtComment1 = new DevExpress.XtraEditors.TextEdit();
            this.itemComment2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtComment2 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemID = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemComment1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemComment2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Controls.Add(this.txtComment2);
            this.layoutControl1.Controls.Add(this.txtComment1);
            this.layoutControl1.Controls.Add(this.txtID);
            this.layoutControl1.Controls.Add(this.txtName);
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(615, 109, 250, 350);
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Size = new System.Drawing.Size(823, 415);
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.SetChildIndex(this.txtName, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtID, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtComment1, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtComment2, 0);
            this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
            // 
            // Root
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup5,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(823, 415);
            this.layoutControlGroup1.Text = "Root";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 186);
            this.emptySpaceItem1.Size = new System.Drawing.Size(420, 229);
            // 
            // DetailControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.DetailControlToolbar, null);
            this.DetailControlToolbar.Size = new System.Drawing.Size(819, 27);
            // 
            // layoutControlItemToolbar
            // 
            this.layoutControlItemToolbar.Size = new System.Drawing.Size(823, 31);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblError.Appearance.Image")));
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Size = new System.Drawing.Size(823, 20);
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, null);
            this.txtName.Location = new System.Drawing.Point(97, 94);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(307, 20);
            this.txtName.StyleController = this.layoutControl1;
            this.txtName.TabIndex = 5;
            // 
            // itemComment1
            // 
            this.itemComment1.Control = this.txtComment1;
            this.itemComment1.CustomizationFormText = "itemComment1";
            this.itemComment1.Location = new System.Drawing.Point(0, 56);
            this.itemComment1.Name = "itemComment1";
            this.itemComment1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemComment1.Size = new System.Drawing.Size(396, 28);
            this.itemComment1.Text = "itemComment1";
            this.itemComment1.TextSize = new System.Drawing.Size(71, 13);
            // 
            // txtComment1
            // 
            this.controlIdExtender.SetControlId(this.txtComment1, null);
            this.txtComment1.Location = new System.Drawing.Point(97, 122);
            this.txtComment1.Name = "txtComment1";
            this.txtComment1.Size = new System.Drawing.Size(307, 20);
            this.txtComment1.StyleController = this.layoutControl1;
            this.txtComment1.TabIndex = 19;
            // 
            // itemComment2
            // 
            this.itemComment2.Control = this.txtComment2;
            this.itemComment2.CustomizationFormText = "itemComment2";
            this.itemComment2.Location = new System.Drawing.Point(0, 84);
            this.itemComment2.Name = "itemComment2";
            this.itemComment2.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemComment2.Size = new System.Drawing.Size(396, 28);
            this.itemComment2.Text = "itemComment2";
            this.itemComment2.TextSize = new System.Drawing.Size(71, 13);
            // 
            // txtComment2
            // 
            this.controlIdExtender.SetControlId(this.txtComment2, null);
            this.txtComment2.Location = new System.Drawing.Point(97, 150);
            this.txtComment2.Name = "txtComment2";
            this.txtComment2.Size = new System.Drawing.Size(307, 20);
            this.txtComment2.StyleController = this.layoutControl1;
            this.txtComment2.TabIndex = 20;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "layoutControlGroup5";
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 31);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup5.Size = new System.Drawing.Size(420, 155);
            this.layoutControlGroup5.Text = "layoutControlGroup5";
            // 
            // groupGeneral
            // 
            this.groupGeneral.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupGeneral.AppearanceGroup.ForeColor = System.Drawing.Color.White;
            this.groupGeneral.AppearanceGroup.Options.UseFont = true;
            this.groupGeneral.AppearanceGroup.Options.UseForeColor = true;
            this.groupGeneral.CustomizationFormText = "General";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemName,
            this.itemID,
            this.itemComment1,
            this.itemComment2});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupGeneral.OptionsItemText.TextToControlDistance = 10;
            this.groupGeneral.Size = new System.Drawing.Size(420, 155);
            this.groupGeneral.Text = "General";
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.CustomizationFormText = "itemName";
            this.itemName.Location = new System.Drawing.Point(0, 28);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(396, 28);
            this.itemName.Text = "itemName";
            this.itemName.TextSize = new System.Drawing.Size(71, 13);
            // 
            // itemID
            // 
            this.itemID.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemID.AppearanceItemCaption.Options.UseFont = true;
            this.itemID.Control = this.txtID;
            this.itemID.CustomizationFormText = "ID:";
            this.itemID.Location = new System.Drawing.Point(0, 0);
            this.itemID.MaxSize = new System.Drawing.Size(396, 28);
            this.itemID.MinSize = new System.Drawing.Size(396, 28);
            this.itemID.Name = "itemID";
            this.itemID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemID.Size = new System.Drawing.Size(396, 28);
            this.itemID.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemID.Text = "ID:";
            this.itemID.TextSize = new System.Drawing.Size(71, 13);
            this.itemID.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // txtID
            // 
            this.controlIdExtender.SetControlId(this.txtID, null);
            this.txtID.Location = new System.Drawing.Point(97, 66);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(307, 20);
            this.txtID.StyleController = this.layoutControl1;
            this.txtID.TabIndex = 16;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(420, 31);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(403, 384);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // GroupDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "GroupDetailsView";
            this.Size = new System.Drawing.Size(823, 435);
            this.Load += new System.EventHandler(this.GroupDetailControlLoad);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemComment1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemComment2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraLayout.LayoutControlItem itemID;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraEditors.TextEdit txtComment2;
        private DevExpress.XtraEditors.TextEdit txtComment1;
        private DevExpress.XtraLayout.LayoutControlItem itemComment1;
        private DevExpress.XtraLayout.LayoutControlItem itemComment2;

    }
}
