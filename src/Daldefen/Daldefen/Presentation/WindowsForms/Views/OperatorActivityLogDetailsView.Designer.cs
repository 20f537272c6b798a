using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraLayout;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    partial class OperatorActivityLogDetailsView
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(OperatorActivityLogDetailsView));
            txtObjectId = new DevExpress.XtraEditors.TextEdit();
            txtOperator = new DevExpress.XtraEditors.TextEdit();
            txtHostname = new DevExpress.XtraEditors.TextEdit();
            cmbObjectType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            cmbCommandCode = new DevExpress.XtraEditors.ImageComboBoxEdit();
            dateTimestamp = new DevExpress.XtraEditors.DateEdit();
            txtObjectDescription = new DevExpress.XtraEditors.TextEdit();
            itemObjectType = new LayoutControlItem();
            itemOperator = new LayoutControlItem();
            itemCommandCode = new LayoutControlItem();
            itemObjectId = new LayoutControlItem();
            itemHostname = new LayoutControlItem();
            itemTimestamp = new LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            itemObjectDescription = new LayoutControlItem();
            richEditControl1 = new DevExpress.XtraRichEdit.RichEditControl();
            layoutControlItem1 = new LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemToolbar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtObjectId.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtOperator.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtHostname.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbObjectType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbCommandCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateTimestamp.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateTimestamp.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtObjectDescription.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemObjectType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemOperator).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemCommandCode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemObjectId).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemHostname).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemTimestamp).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemObjectDescription).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.AllowCustomizationMenu = false;
            controlIdExtender.SetControlId(layoutControl1, null);
            layoutControl1.Controls.Add(richEditControl1);
            layoutControl1.Controls.Add(txtObjectDescription);
            layoutControl1.Controls.Add(dateTimestamp);
            layoutControl1.Controls.Add(txtHostname);
            layoutControl1.Controls.Add(txtObjectId);
            layoutControl1.Controls.Add(txtOperator);
            layoutControl1.Controls.Add(cmbObjectType);
            layoutControl1.Controls.Add(cmbCommandCode);
            layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            layoutControl1.Size = new System.Drawing.Size(726, 296);
            layoutControl1.Controls.SetChildIndex(cmbCommandCode, 0);
            layoutControl1.Controls.SetChildIndex(cmbObjectType, 0);
            layoutControl1.Controls.SetChildIndex(txtOperator, 0);
            layoutControl1.Controls.SetChildIndex(txtObjectId, 0);
            layoutControl1.Controls.SetChildIndex(txtHostname, 0);
            layoutControl1.Controls.SetChildIndex(dateTimestamp, 0);
            layoutControl1.Controls.SetChildIndex(DetailControlToolbar, 0);
            layoutControl1.Controls.SetChildIndex(txtObjectDescription, 0);
            layoutControl1.Controls.SetChildIndex(richEditControl1, 0);
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { emptySpaceItem2, itemHostname, itemObjectDescription, itemObjectId, itemObjectType, itemCommandCode, itemOperator, itemTimestamp, layoutControlItem1 });
            layoutControlGroup1.Size = new System.Drawing.Size(726, 296);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new System.Drawing.Point(0, 199);
            emptySpaceItem1.Size = new System.Drawing.Size(726, 49);
            // 
            // DetailControlToolbar
            // 
            controlIdExtender.SetControlId(DetailControlToolbar, null);
            DetailControlToolbar.Size = new System.Drawing.Size(722, 27);
            // 
            // layoutControlItemToolbar
            // 
            layoutControlItemToolbar.Size = new System.Drawing.Size(726, 31);
            // 
            // lblError
            // 
            lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            lblError.Appearance.Image = (System.Drawing.Image)resources.GetObject("lblError.Appearance.Image");
            lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblError.Size = new System.Drawing.Size(726, 20);
            // 
            // txtObjectId
            // 
            controlIdExtender.SetControlId(txtObjectId, null);
            txtObjectId.Location = new System.Drawing.Point(395, 119);
            txtObjectId.Name = "txtObjectId";
            txtObjectId.Size = new System.Drawing.Size(52, 20);
            txtObjectId.StyleController = layoutControl1;
            txtObjectId.TabIndex = 5;
            // 
            // txtOperator
            // 
            controlIdExtender.SetControlId(txtOperator, null);
            txtOperator.Location = new System.Drawing.Point(99, 63);
            txtOperator.Name = "txtOperator";
            txtOperator.Size = new System.Drawing.Size(348, 20);
            txtOperator.StyleController = layoutControl1;
            txtOperator.TabIndex = 6;
            // 
            // txtHostname
            // 
            controlIdExtender.SetControlId(txtHostname, null);
            txtHostname.Location = new System.Drawing.Point(99, 175);
            txtHostname.Name = "txtHostname";
            txtHostname.Size = new System.Drawing.Size(348, 20);
            txtHostname.StyleController = layoutControl1;
            txtHostname.TabIndex = 9;
            // 
            // cmbObjectType
            // 
            controlIdExtender.SetControlId(cmbObjectType, null);
            cmbObjectType.Location = new System.Drawing.Point(99, 119);
            cmbObjectType.Name = "cmbObjectType";
            cmbObjectType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true) });
            cmbObjectType.Size = new System.Drawing.Size(193, 20);
            cmbObjectType.StyleController = layoutControl1;
            cmbObjectType.TabIndex = 4;
            // 
            // cmbCommandCode
            // 
            controlIdExtender.SetControlId(cmbCommandCode, null);
            cmbCommandCode.Location = new System.Drawing.Point(99, 91);
            cmbCommandCode.Name = "cmbCommandCode";
            cmbCommandCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true) });
            cmbCommandCode.Size = new System.Drawing.Size(348, 20);
            cmbCommandCode.StyleController = layoutControl1;
            cmbCommandCode.TabIndex = 8;
            // 
            // dateTimestamp
            // 
            controlIdExtender.SetControlId(dateTimestamp, null);
            dateTimestamp.EditValue = null;
            dateTimestamp.Location = new System.Drawing.Point(99, 35);
            dateTimestamp.Name = "dateTimestamp";
            dateTimestamp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true) });
            dateTimestamp.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            dateTimestamp.Properties.Mask.EditMask = "G";
            dateTimestamp.Properties.Mask.UseMaskAsDisplayFormat = true;
            dateTimestamp.Size = new System.Drawing.Size(348, 20);
            dateTimestamp.StyleController = layoutControl1;
            dateTimestamp.TabIndex = 12;
            // 
            // txtObjectDescription
            // 
            controlIdExtender.SetControlId(txtObjectDescription, null);
            txtObjectDescription.Location = new System.Drawing.Point(99, 147);
            txtObjectDescription.Name = "txtObjectDescription";
            txtObjectDescription.Size = new System.Drawing.Size(348, 20);
            txtObjectDescription.StyleController = layoutControl1;
            txtObjectDescription.TabIndex = 13;
            // 
            // itemObjectType
            // 
            itemObjectType.Control = cmbObjectType;
            itemObjectType.CustomizationFormText = "Object type:";
            itemObjectType.Location = new System.Drawing.Point(0, 115);
            itemObjectType.Name = "itemObjectType";
            itemObjectType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemObjectType.Size = new System.Drawing.Size(296, 28);
            itemObjectType.Text = "Object type:";
            itemObjectType.TextSize = new System.Drawing.Size(91, 13);
            // 
            // itemOperator
            // 
            itemOperator.Control = txtOperator;
            itemOperator.CustomizationFormText = "Operator:";
            itemOperator.Location = new System.Drawing.Point(0, 59);
            itemOperator.MaxSize = new System.Drawing.Size(451, 28);
            itemOperator.MinSize = new System.Drawing.Size(451, 28);
            itemOperator.Name = "itemOperator";
            itemOperator.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemOperator.Size = new System.Drawing.Size(451, 28);
            itemOperator.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            itemOperator.Text = "Operator:";
            itemOperator.TextSize = new System.Drawing.Size(91, 13);
            // 
            // itemCommandCode
            // 
            itemCommandCode.Control = cmbCommandCode;
            itemCommandCode.CustomizationFormText = "Status:";
            itemCommandCode.Location = new System.Drawing.Point(0, 87);
            itemCommandCode.Name = "itemCommandCode";
            itemCommandCode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemCommandCode.Size = new System.Drawing.Size(451, 28);
            itemCommandCode.Text = "Command code:";
            itemCommandCode.TextSize = new System.Drawing.Size(91, 13);
            // 
            // itemObjectId
            // 
            itemObjectId.Control = txtObjectId;
            itemObjectId.CustomizationFormText = "Object ID:";
            itemObjectId.Location = new System.Drawing.Point(296, 115);
            itemObjectId.Name = "itemObjectId";
            itemObjectId.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemObjectId.Size = new System.Drawing.Size(155, 28);
            itemObjectId.Text = "Object ID:";
            itemObjectId.TextSize = new System.Drawing.Size(91, 13);
            // 
            // itemHostname
            // 
            itemHostname.Control = txtHostname;
            itemHostname.CustomizationFormText = "Address:";
            itemHostname.Location = new System.Drawing.Point(0, 171);
            itemHostname.Name = "itemHostname";
            itemHostname.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemHostname.Size = new System.Drawing.Size(451, 28);
            itemHostname.Text = "Hostname:";
            itemHostname.TextSize = new System.Drawing.Size(91, 13);
            // 
            // itemTimestamp
            // 
            itemTimestamp.Control = dateTimestamp;
            itemTimestamp.CustomizationFormText = "Sending date:";
            itemTimestamp.Location = new System.Drawing.Point(0, 31);
            itemTimestamp.Name = "itemTimestamp";
            itemTimestamp.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemTimestamp.Size = new System.Drawing.Size(451, 28);
            itemTimestamp.Text = "Timestamp:";
            itemTimestamp.TextSize = new System.Drawing.Size(91, 13);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            emptySpaceItem2.Location = new System.Drawing.Point(0, 248);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(726, 48);
            emptySpaceItem2.Text = "emptySpaceItem2";
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemObjectDescription
            // 
            itemObjectDescription.Control = txtObjectDescription;
            itemObjectDescription.CustomizationFormText = "Object description:";
            itemObjectDescription.Location = new System.Drawing.Point(0, 143);
            itemObjectDescription.Name = "itemObjectDescription";
            itemObjectDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemObjectDescription.Size = new System.Drawing.Size(451, 28);
            itemObjectDescription.Text = "Object description:";
            itemObjectDescription.TextSize = new System.Drawing.Size(91, 13);
            // 
            // richEditControl1
            // 
            richEditControl1.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            controlIdExtender.SetControlId(richEditControl1, null);
            richEditControl1.EnableToolTips = true;
            richEditControl1.Location = new System.Drawing.Point(548, 33);
            richEditControl1.Name = "richEditControl1";
            richEditControl1.Options.CopyPaste.MaintainDocumentSectionSettings = false;
            richEditControl1.Options.Fields.UseCurrentCultureDateTimeFormat = false;
            richEditControl1.Options.MailMerge.KeepLastParagraph = false;
            richEditControl1.Size = new System.Drawing.Size(176, 164);
            richEditControl1.TabIndex = 14;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = richEditControl1;
            layoutControlItem1.CustomizationFormText = "Details:";
            layoutControlItem1.Location = new System.Drawing.Point(451, 31);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(275, 168);
            layoutControlItem1.Text = "Details:";
            layoutControlItem1.TextSize = new System.Drawing.Size(91, 13);
            // 
            // OperatorActivityLogDetailsView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Name = "OperatorActivityLogDetailsView";
            Size = new System.Drawing.Size(726, 316);
            Load += OperatorActivityLogDetailControlLoad;
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemToolbar).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtObjectId.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtOperator.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtHostname.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbObjectType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbCommandCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateTimestamp.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateTimestamp.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtObjectDescription.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemObjectType).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemOperator).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemCommandCode).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemObjectId).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemHostname).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemTimestamp).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemObjectDescription).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.DateEdit dateTimestamp;
        private DevExpress.XtraEditors.TextEdit txtHostname;
        private DevExpress.XtraEditors.TextEdit txtObjectId;
        private DevExpress.XtraEditors.TextEdit txtOperator;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbObjectType;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbCommandCode;
        private DevExpress.XtraEditors.TextEdit txtObjectDescription;
        private LayoutControlItem itemHostname;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem itemOperator;
        private LayoutControlItem itemCommandCode;
        private LayoutControlItem itemObjectType;
        private LayoutControlItem itemTimestamp;
        private LayoutControlItem itemObjectDescription;
        private LayoutControlItem itemObjectId;
        private DevExpress.XtraRichEdit.RichEditControl richEditControl1;
        private LayoutControlItem layoutControlItem1;
    }
}
