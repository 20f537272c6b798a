namespace Dratara.Daldefen.Presentation.WindowsForms.Views {
    partial class TerminalListView {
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
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TerminalListView));
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemImageComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // ListControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.ListControlToolbar, "fa0a428e-4e21-4fe5-b836-78fd7c772bf9");
            this.ListControlToolbar.Size = new System.Drawing.Size(682, 28);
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
            // splitContainerControl1
            // 
            this.controlIdExtender.SetControlId(this.splitContainerControl1, "85f378a1-1ae0-4024-b942-b8c7cb5d34d9");
            this.splitContainerControl1.Size = new System.Drawing.Size(682, 492);
            // 
            // gridView
            // 
            this.gridView.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
            this.gridView.AppearancePrint.HeaderPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.gridView.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Strikeout)))));
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.SystemColors.GrayText;
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.notificationColumn;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = ((byte)(4));
            this.gridView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.gridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateAllContent;
            this.gridView.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridControl
            // 
            this.controlIdExtender.SetControlId(this.gridControl, "884b0089-2047-4e64-8dee-ef6df97786ae");
            repositoryItemImageComboBox2.AutoHeight = false;
            repositoryItemImageComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemImageComboBox2.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            repositoryItemImageComboBox2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", ((byte)(4)), 3)});
            repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox1";
            repositoryItemImageComboBox2.SmallImages = this.imageList;
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemImageComboBox2,
            this.repositoryItemImageComboBox1});
            this.gridControl.Size = new System.Drawing.Size(682, 439);
            // 
            // toolTipController
            // 
            this.toolTipController.Appearance.BackColor = System.Drawing.Color.White;
            this.toolTipController.Appearance.BackColor2 = System.Drawing.Color.Red;
            this.toolTipController.Appearance.Options.UseBackColor = true;
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblError.Appearance.Image")));
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Size = new System.Drawing.Size(682, 20);
            //
            // repositoryItemImageComboBox1
            //
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", ((byte)(4)), 3)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.SmallImages = this.imageList;
            // 
            // TerminalListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, "60cc1926-4984-4059-ae03-2fe388039eda");
            this.Name = "TerminalListView";
            this.Size = new System.Drawing.Size(682, 512);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemImageComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private DevExpress.XtraBars.BarButtonItem sendConfigurationToAllBarButton;
        private DevExpress.XtraBars.BarItem sendConfigurationToSelectedTerminalBarButton;
        private DevExpress.XtraBars.BarItem recoverRemovedEventsFromSelectedTerminalBarButton;
        private DevExpress.XtraBars.BarButtonItem readEventsFromAllTerminalsBarButton;
        private DevExpress.XtraBars.BarItem readEventsFromSelectedTerminalBarButton;
        private Dratara.Daldefen.Domain.Collections.TerminalCollection _terminalCollection;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit _terminalRepositoryItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit _communicationTypesRepositoryItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
    }
}
