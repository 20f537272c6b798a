using Dratara.Daldefen.Infrastructure.Data.Import.DaldefenMaster3.Localization;
using DevExpress.XtraEditors.Controls;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Daldefen.Infrastructure.Data.Import.Daldefen;
namespace Dratara.Daldefen.Infrastructure.Data.Import.DaldefenMaster3
{
    partial class DaldefenJsonImportSourceParametersEdit
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Czyszczenie wszystkich używanych zasobów.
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
			layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			txtFilePath = new DevExpress.XtraEditors.ButtonEdit();
			layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			itemFilePath = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			radioGroupImportOptions = new DevExpress.XtraEditors.RadioGroup();
			layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
			layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)txtFilePath.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
			((System.ComponentModel.ISupportInitialize)itemFilePath).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
			((System.ComponentModel.ISupportInitialize)radioGroupImportOptions.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
			SuspendLayout();
			// 
			// layoutControl1
			// 
			layoutControl1.Controls.Add(radioGroupImportOptions);
			layoutControl1.Controls.Add(txtFilePath);
			layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			layoutControl1.Location = new System.Drawing.Point(0, 0);
			layoutControl1.Name = "layoutControl1";
			layoutControl1.Root = layoutControlGroup1;
			layoutControl1.Size = new System.Drawing.Size(495, 263);
			layoutControl1.TabIndex = 0;
			layoutControl1.Text = "layoutControl1";
			// 
			// txtFilePath
			// 
			txtFilePath.Location = new System.Drawing.Point(78, 4);
			txtFilePath.Name = "txtFilePath";
			txtFilePath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
			txtFilePath.Properties.ReadOnly = true;
			txtFilePath.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(TxtDbFilePathPropertiesButtonClick);
			txtFilePath.Size = new System.Drawing.Size(413, 20);
			txtFilePath.StyleController = layoutControl1;
			txtFilePath.TabIndex = 4;
			// 
			// layoutControlGroup1
			// 
			layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			layoutControlGroup1.GroupBordersVisible = false;
			layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { itemFilePath, layoutControlItem1, emptySpaceItem1 });
			layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
			layoutControlGroup1.Name = "layoutControlGroup1";
			layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			layoutControlGroup1.Size = new System.Drawing.Size(495, 263);
			layoutControlGroup1.Text = "layoutControlGroup1";
			layoutControlGroup1.TextVisible = false;
			// 
			// itemFilePath
			// 
			itemFilePath.Control = txtFilePath;
			itemFilePath.CustomizationFormText = "itemDbFilePath";
			itemFilePath.Location = new System.Drawing.Point(0, 0);
			itemFilePath.Name = "itemFilePath";
			itemFilePath.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			itemFilePath.Size = new System.Drawing.Size(495, 28);
			itemFilePath.Text = "itemDbFilePath";
			itemFilePath.TextSize = new System.Drawing.Size(71, 13);
			// 
			// emptySpaceItem1
			// 
			emptySpaceItem1.AllowHotTrack = false;
			emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
			emptySpaceItem1.Location = new System.Drawing.Point(0, 94);
			emptySpaceItem1.Name = "emptySpaceItem1";
			emptySpaceItem1.Size = new System.Drawing.Size(495, 169);
			emptySpaceItem1.Text = "emptySpaceItem1";
			emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// radioGroupImportOptions
			// 
			radioGroupImportOptions.EditValue = 0;
			radioGroupImportOptions.Location = new System.Drawing.Point(2, 46);
			radioGroupImportOptions.Name = "radioGroupImportOptions";
			radioGroupImportOptions.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Zastąp duplikaty importowanymi elementami"), new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Nie importuj elementów, które są duplikatami") });
			radioGroupImportOptions.Size = new System.Drawing.Size(491, 46);
			radioGroupImportOptions.StyleController = layoutControl1;
			radioGroupImportOptions.TabIndex = 7;
			// 
			// layoutControlItem1
			// 
			layoutControlItem1.Control = radioGroupImportOptions;
			layoutControlItem1.CustomizationFormText = "Opcje:";
			layoutControlItem1.Location = new System.Drawing.Point(0, 28);
			layoutControlItem1.MaxSize = new System.Drawing.Size(0, 66);
			layoutControlItem1.MinSize = new System.Drawing.Size(75, 66);
			layoutControlItem1.Name = "layoutControlItem1";
			layoutControlItem1.Size = new System.Drawing.Size(495, 66);
			layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem1.Text = "Opcje:";
			layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
			layoutControlItem1.TextSize = new System.Drawing.Size(71, 13);
			// 
			// DaldefenJsonImportSourceParametersEdit
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Controls.Add(layoutControl1);
			Name = "DaldefenJsonImportSourceParametersEdit";
			Size = new System.Drawing.Size(495, 263);
			Load += new System.EventHandler(DaldefenMaster2ImportSourceParametersEditLoad);
			((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
			layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)txtFilePath.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
			((System.ComponentModel.ISupportInitialize)itemFilePath).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
			((System.ComponentModel.ISupportInitialize)radioGroupImportOptions.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
			ResumeLayout(false);
        }

        #endregion
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem itemFilePath;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.ButtonEdit txtFilePath;
        private DevExpress.XtraEditors.RadioGroup radioGroupImportOptions;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    }
}
