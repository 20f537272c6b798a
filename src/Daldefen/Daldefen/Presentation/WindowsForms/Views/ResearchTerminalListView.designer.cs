using DevExpress.XtraEditors.Repository;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    partial class ResearchTerminalListView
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
            DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResearchTerminalListView));
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemImageComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // notificationColumn
            // 
            this.notificationColumn.OptionsColumn.AllowEdit = false;
            this.notificationColumn.OptionsColumn.AllowFocus = false;
            this.notificationColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.notificationColumn.OptionsColumn.AllowIncrementalSearch = false;
            this.notificationColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.notificationColumn.OptionsColumn.AllowMove = false;
            this.notificationColumn.OptionsColumn.AllowShowHide = false;
            this.notificationColumn.OptionsColumn.AllowSize = false;
            this.notificationColumn.OptionsColumn.FixedWidth = true;
            this.notificationColumn.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.False;
            this.notificationColumn.OptionsColumn.ReadOnly = true;
            this.notificationColumn.OptionsColumn.ShowCaption = false;
            this.notificationColumn.OptionsColumn.ShowInCustomizationForm = false;
            this.notificationColumn.OptionsColumn.ShowInExpressionEditor = false;
            this.notificationColumn.OptionsFilter.AllowAutoFilter = false;
            this.notificationColumn.OptionsFilter.AllowFilter = false;
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(828, 466);
            // 
            // btnOK
            // 
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(738, 466);
            // 
            // gridControl
            // 
            this.controlIdExtender.SetControlId(this.gridControl, null);
            repositoryItemImageComboBox.AutoHeight = false;
            repositoryItemImageComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            repositoryItemImageComboBox.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            repositoryItemImageComboBox.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", ((byte)(4)), 0)});
            repositoryItemImageComboBox.Name = "repositoryItemImageComboBox1";
            repositoryItemImageComboBox.SmallImages = this.imageList;
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemImageComboBox,
            this.repositoryItemImageComboBox1});
            this.gridControl.Size = new System.Drawing.Size(912, 460);
            // 
            // gridView
            // 
            this.gridView.OptionsFind.AlwaysVisible = true;
            this.gridView.OptionsFind.ShowCloseButton = false;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowDetailButtons = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 20);
            this.layoutControl1.Size = new System.Drawing.Size(916, 492);
            this.layoutControl1.Controls.SetChildIndex(this.gridControl, 0);
            this.layoutControl1.Controls.SetChildIndex(this.btnOK, 0);
            this.layoutControl1.Controls.SetChildIndex(this.btnCancel, 0);
            // 
            // toolTipController
            // 
            this.toolTipController.Appearance.BackColor = System.Drawing.Color.White;
            this.toolTipController.Appearance.BackColor2 = System.Drawing.Color.Red;
            this.toolTipController.Appearance.Options.UseBackColor = true;
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.Images.SetKeyName(0, "DeleteAll.png");
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Size = new System.Drawing.Size(916, 20);
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.repositoryItemImageComboBox1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", ((byte)(4)), 0)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.SmallImages = this.imageList;
            // 
            // ResearchTerminalListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "ResearchTerminalListView";
            this.Size = new System.Drawing.Size(916, 512);
            ((System.ComponentModel.ISupportInitialize)(repositoryItemImageComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
    }
}
