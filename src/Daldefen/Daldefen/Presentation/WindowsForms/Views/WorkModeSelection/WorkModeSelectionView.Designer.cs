namespace Dratara.Daldefen.Presentation.WindowsForms.Views.WorkModeSelection
{
    partial class WorkModeSelectionView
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkModeSelectionView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.radioGroupWorkModes = new DevExpress.XtraEditors.RadioGroup();
            this.labelControlInfoMessage = new DevExpress.XtraEditors.LabelControl();
            this.panelControlWorkMode3Autonomic = new DevExpress.XtraEditors.PanelControl();
            this.panelControlWorkMode2PRMaster = new DevExpress.XtraEditors.PanelControl();
            this.panelControlWorkMode1VISO = new DevExpress.XtraEditors.PanelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemWorkMode1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemWorkMode2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemWorkMode3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupDescription = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutGroupWorkModes = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupWorkModes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlWorkMode3Autonomic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlWorkMode2PRMaster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlWorkMode1VISO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWorkMode1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWorkMode2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWorkMode3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupWorkModes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.ImageOptions.Image")));
            this.btnOK.Location = new System.Drawing.Point(332, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.ImageOptions.Image")));
            this.btnCancel.Location = new System.Drawing.Point(422, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 284);
            this.layoutControlBase.Size = new System.Drawing.Size(510, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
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
            this.lblError.Size = new System.Drawing.Size(510, 20);
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.radioGroupWorkModes);
            this.layoutControl1.Controls.Add(this.labelControlInfoMessage);
            this.layoutControl1.Controls.Add(this.panelControlWorkMode3Autonomic);
            this.layoutControl1.Controls.Add(this.panelControlWorkMode2PRMaster);
            this.layoutControl1.Controls.Add(this.panelControlWorkMode1VISO);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(200, 251, 1053, 534);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(510, 312);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // radioGroupWorkModes
            // 
            this.controlIdExtender.SetControlId(this.radioGroupWorkModes, null);
            this.radioGroupWorkModes.Location = new System.Drawing.Point(9, 187);
            this.radioGroupWorkModes.Name = "radioGroupWorkModes";
            this.radioGroupWorkModes.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "VISO"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "PR Master"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Autonomic")});
            this.radioGroupWorkModes.Size = new System.Drawing.Size(191, 96);
            this.radioGroupWorkModes.StyleController = this.layoutControl1;
            this.radioGroupWorkModes.TabIndex = 13;
            this.radioGroupWorkModes.SelectedIndexChanged += new System.EventHandler(this.radioGroupWorkModes_SelectedIndexChanged);
            // 
            // labelControlInfoMessage
            // 
            this.labelControlInfoMessage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.controlIdExtender.SetControlId(this.labelControlInfoMessage, null);
            this.labelControlInfoMessage.Location = new System.Drawing.Point(214, 187);
            this.labelControlInfoMessage.Name = "labelControlInfoMessage";
            this.labelControlInfoMessage.Size = new System.Drawing.Size(287, 13);
            this.labelControlInfoMessage.StyleController = this.layoutControl1;
            this.labelControlInfoMessage.TabIndex = 12;
            this.labelControlInfoMessage.Text = "...";
            // 
            // panelControlWorkMode3Autonomic
            // 
            this.panelControlWorkMode3Autonomic.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.panelControlWorkMode3Autonomic.Appearance.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.SPLASH_SCREEN_DALDEFENMaster3;
            this.panelControlWorkMode3Autonomic.Appearance.Options.UseBorderColor = true;
            this.panelControlWorkMode3Autonomic.Appearance.Options.UseImage = true;
            this.panelControlWorkMode3Autonomic.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.controlIdExtender.SetControlId(this.panelControlWorkMode3Autonomic, null);
            this.panelControlWorkMode3Autonomic.Location = new System.Drawing.Point(342, 4);
            this.panelControlWorkMode3Autonomic.Name = "panelControlWorkMode3Autonomic";
            this.panelControlWorkMode3Autonomic.Size = new System.Drawing.Size(164, 156);
            this.panelControlWorkMode3Autonomic.TabIndex = 10;
            this.panelControlWorkMode3Autonomic.MouseLeave += new System.EventHandler(this.panelControlWorkMode3Autonomic_MouseLeave);
            this.panelControlWorkMode3Autonomic.MouseHover += new System.EventHandler(this.panelControlWorkMode3Autonomic_MouseHover);
            // 
            // panelControlWorkMode2PRMaster
            // 
            this.panelControlWorkMode2PRMaster.Appearance.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.SPLASH_SCREEN_PRMaster;
            this.panelControlWorkMode2PRMaster.Appearance.Options.UseImage = true;
            this.panelControlWorkMode2PRMaster.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.controlIdExtender.SetControlId(this.panelControlWorkMode2PRMaster, null);
            this.panelControlWorkMode2PRMaster.Location = new System.Drawing.Point(166, 4);
            this.panelControlWorkMode2PRMaster.Name = "panelControlWorkMode2PRMaster";
            this.panelControlWorkMode2PRMaster.Size = new System.Drawing.Size(172, 156);
            this.panelControlWorkMode2PRMaster.TabIndex = 9;
            this.panelControlWorkMode2PRMaster.MouseLeave += new System.EventHandler(this.panelControlWorkMode2PRMaster_MouseLeave);
            this.panelControlWorkMode2PRMaster.MouseHover += new System.EventHandler(this.panelControlWorkMode2PRMaster_MouseHover);
            // 
            // panelControlWorkMode1VISO
            // 
            this.panelControlWorkMode1VISO.Appearance.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.SPLASH_SCREEN_VISO;
            this.panelControlWorkMode1VISO.Appearance.Options.UseImage = true;
            this.panelControlWorkMode1VISO.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.controlIdExtender.SetControlId(this.panelControlWorkMode1VISO, null);
            this.panelControlWorkMode1VISO.Location = new System.Drawing.Point(4, 4);
            this.panelControlWorkMode1VISO.Name = "panelControlWorkMode1VISO";
            this.panelControlWorkMode1VISO.Size = new System.Drawing.Size(158, 156);
            this.panelControlWorkMode1VISO.TabIndex = 8;
            this.panelControlWorkMode1VISO.MouseLeave += new System.EventHandler(this.panelControlWorkMode1VISO_MouseLeave);
            this.panelControlWorkMode1VISO.MouseHover += new System.EventHandler(this.panelControlWorkMode1VISO_MouseHover);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemWorkMode1,
            this.layoutControlItemWorkMode2,
            this.layoutControlItemWorkMode3,
            this.emptySpaceItem2,
            this.layoutControlGroupDescription,
            this.emptySpaceItem3,
            this.layoutGroupWorkModes});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(510, 312);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItemWorkMode1
            // 
            this.layoutControlItemWorkMode1.Control = this.panelControlWorkMode1VISO;
            this.layoutControlItemWorkMode1.CustomizationFormText = "layoutControlItemWorkMode1";
            this.layoutControlItemWorkMode1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemWorkMode1.Name = "layoutControlItemWorkMode1";
            this.layoutControlItemWorkMode1.Size = new System.Drawing.Size(162, 160);
            this.layoutControlItemWorkMode1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemWorkMode1.TextVisible = false;
            // 
            // layoutControlItemWorkMode2
            // 
            this.layoutControlItemWorkMode2.Control = this.panelControlWorkMode2PRMaster;
            this.layoutControlItemWorkMode2.CustomizationFormText = "layoutControlItemWorkMode2";
            this.layoutControlItemWorkMode2.Location = new System.Drawing.Point(162, 0);
            this.layoutControlItemWorkMode2.Name = "layoutControlItemWorkMode2";
            this.layoutControlItemWorkMode2.Size = new System.Drawing.Size(176, 160);
            this.layoutControlItemWorkMode2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemWorkMode2.TextVisible = false;
            // 
            // layoutControlItemWorkMode3
            // 
            this.layoutControlItemWorkMode3.AppearanceItemCaption.BackColor = System.Drawing.Color.Red;
            this.layoutControlItemWorkMode3.AppearanceItemCaption.BackColor2 = System.Drawing.Color.Red;
            this.layoutControlItemWorkMode3.AppearanceItemCaption.BorderColor = System.Drawing.Color.Red;
            this.layoutControlItemWorkMode3.AppearanceItemCaption.Options.UseBackColor = true;
            this.layoutControlItemWorkMode3.AppearanceItemCaption.Options.UseBorderColor = true;
            this.layoutControlItemWorkMode3.Control = this.panelControlWorkMode3Autonomic;
            this.layoutControlItemWorkMode3.CustomizationFormText = "layoutControlItemWorkMode3";
            this.layoutControlItemWorkMode3.Location = new System.Drawing.Point(338, 0);
            this.layoutControlItemWorkMode3.Name = "layoutControlItemWorkMode3";
            this.layoutControlItemWorkMode3.Size = new System.Drawing.Size(168, 160);
            this.layoutControlItemWorkMode3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemWorkMode3.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 288);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(506, 10);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupDescription
            // 
            this.layoutControlGroupDescription.CustomizationFormText = "Information:";
            this.layoutControlGroupDescription.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.emptySpaceItem1});
            this.layoutControlGroupDescription.Location = new System.Drawing.Point(205, 160);
            this.layoutControlGroupDescription.Name = "layoutControlGroupDescription";
            this.layoutControlGroupDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupDescription.Size = new System.Drawing.Size(301, 128);
            this.layoutControlGroupDescription.Text = "Information:";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.labelControlInfoMessage;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(291, 17);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 17);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(291, 83);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 298);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(506, 10);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutGroupWorkModes
            // 
            this.layoutGroupWorkModes.CustomizationFormText = "Work modes:";
            this.layoutGroupWorkModes.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutGroupWorkModes.Location = new System.Drawing.Point(0, 160);
            this.layoutGroupWorkModes.Name = "layoutGroupWorkModes";
            this.layoutGroupWorkModes.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutGroupWorkModes.Size = new System.Drawing.Size(205, 128);
            this.layoutGroupWorkModes.Text = "Work modes:";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.radioGroupWorkModes;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(195, 100);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // WorkModeSelectionView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.Name = "WorkModeSelectionView";
            this.Size = new System.Drawing.Size(510, 312);
            this.Load += new System.EventHandler(this.WorkModeSelectionView_Load);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupWorkModes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlWorkMode3Autonomic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlWorkMode2PRMaster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlWorkMode1VISO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWorkMode1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWorkMode2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWorkMode3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupWorkModes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
