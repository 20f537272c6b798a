using System;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public class AbsenceTypeDetailsView : DetailsView, IAbsenceTypeDetailsView
    {
        private TextEdit txtName;
        private LayoutControlItem itemName;
        private LayoutControlGroup layoutControlGroup5;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlGroup groupGeneral;
        private TextEdit txtCode;
        private LayoutControlItem itemCode;
        private ColorEdit colorEdit;
        private LayoutControlItem itemColor;
        private CheckEdit checkLeave;
        private CheckEdit checkIncludeInWorkingHours;
        private LayoutControlItem itemIncludeInWorkingHours;
        private LayoutControlItem itemLeave;
        private MemoEdit txtDescription;
        private LayoutControlItem itemDescription;
        private TextEdit txtStartEventType;
        private LayoutControlItem itemStartEvent;
        private CheckEdit checkShowInWebApp;
        private LayoutControlItem itemShowInWebApp;
        private CheckEdit checkLimitEnabled;
        private LayoutControlItem itemLimitEnabled;
        private System.ComponentModel.IContainer components = null;

        public AbsenceTypeDetailsView()
        {
            InitializeComponent();
        }

        private void AbsenceTypeDetailControlLoad(object sender, EventArgs e)
        {
            SetControlsEditMode();
            PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        }

        private void SetControlsEditMode()
        {
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override void ClearControls()
        {
            txtCode.Text = string.Empty;
            txtName.Text = string.Empty;
            colorEdit.EditValue = null;
            checkIncludeInWorkingHours.Checked = false;
            checkLeave.Checked = false;
            txtDescription.Text = string.Empty;
            checkShowInWebApp.Checked = false;
            checkLimitEnabled.Checked = false;
        }

        public new IAbsenceTypeDetailsViewEvents EventsHandler
        {
            get
            {
                return (IAbsenceTypeDetailsViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        public void FillControls(AbsenceType absenceType)
        {
            if (absenceType != null)
            {
                txtCode.Text = absenceType.Code;
                txtName.Text = absenceType.Name;
                if (absenceType.StartEventType != null)
                    txtStartEventType.EditValue = absenceType.StartEventType.CodeAndName;
                else
                    txtStartEventType.EditValue = null;
                if (absenceType.Color.HasValue)
                    colorEdit.EditValue = absenceType.Color.Value;
                else
                    colorEdit.EditValue = null;
                checkIncludeInWorkingHours.Checked = absenceType.IncludeIntoWorkingHours;
                checkLeave.Checked = absenceType.IsLeave;
                checkShowInWebApp.Checked = absenceType.ShowInWebApp;
                checkLimitEnabled.Checked = absenceType.LimitEnabled;
                txtDescription.Text = absenceType.Description;
            }
        }

        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        public string LabelName { set { itemName.Text = itemName.CustomizationFormText = value; } }
        public string LabelCode { set { itemCode.Text = itemCode.CustomizationFormText = value; } }
        public string LabelStartEventType { set { itemStartEvent.Text = itemStartEvent.CustomizationFormText = value; } }
        public string LabelColor { set { itemColor.Text = itemColor.CustomizationFormText = value; } }
        public string LabelIncludeInWorkingHours { set { itemIncludeInWorkingHours.Text = itemIncludeInWorkingHours.CustomizationFormText = value; } }
        public string LabelIsLeave { set { itemLeave.Text = itemLeave.CustomizationFormText = value; } }
        public string LabelShowInWebApp { set { itemShowInWebApp.Text = itemShowInWebApp.CustomizationFormText = value; } }
        public string LabelLimitEnabled { set { itemLimitEnabled.Text = itemLimitEnabled.CustomizationFormText = value; } }
        public string LabelDescription { set { itemDescription.Text = itemDescription.CustomizationFormText = value; } }
        public string GroupGeneralText { set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; } }
        public string StartEventTypeNullText { set { txtStartEventType.Properties.NullText = value; } }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AbsenceTypeDetailsView));
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtCode = new DevExpress.XtraEditors.TextEdit();
            this.itemColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.colorEdit = new DevExpress.XtraEditors.ColorEdit();
            this.itemIncludeInWorkingHours = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkIncludeInWorkingHours = new DevExpress.XtraEditors.CheckEdit();
            this.itemLeave = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkLeave = new DevExpress.XtraEditors.CheckEdit();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.itemStartEvent = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtStartEventType = new DevExpress.XtraEditors.TextEdit();
            this.itemShowInWebApp = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkShowInWebApp = new DevExpress.XtraEditors.CheckEdit();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.checkLimitEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.itemLimitEnabled = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIncludeInWorkingHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIncludeInWorkingHours.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLeave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkLeave.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemStartEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartEventType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemShowInWebApp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowInWebApp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkLimitEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLimitEnabled)).BeginInit();
            this.SuspendLayout();
            //
            // layoutControl1
            //
            this.layoutControl1.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.checkLimitEnabled);
            this.layoutControl1.Controls.Add(this.txtStartEventType);
            this.layoutControl1.Controls.Add(this.txtDescription);
            this.layoutControl1.Controls.Add(this.checkLeave);
            this.layoutControl1.Controls.Add(this.checkIncludeInWorkingHours);
            this.layoutControl1.Controls.Add(this.colorEdit);
            this.layoutControl1.Controls.Add(this.txtCode);
            this.layoutControl1.Controls.Add(this.txtName);
            this.layoutControl1.Controls.Add(this.checkShowInWebApp);
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(615, 109, 250, 350);
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Size = new System.Drawing.Size(823, 415);
            this.layoutControl1.Controls.SetChildIndex(this.checkShowInWebApp, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtName, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtCode, 0);
            this.layoutControl1.Controls.SetChildIndex(this.colorEdit, 0);
            this.layoutControl1.Controls.SetChildIndex(this.checkIncludeInWorkingHours, 0);
            this.layoutControl1.Controls.SetChildIndex(this.checkLeave, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtDescription, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtStartEventType, 0);
            this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
            this.layoutControl1.Controls.SetChildIndex(this.checkLimitEnabled, 0);
            //
            // layoutControlGroup1
            //
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup5,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(823, 415);
            //
            // emptySpaceItem1
            //
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 369);
            this.emptySpaceItem1.Size = new System.Drawing.Size(424, 46);
            //
            // DetailControlToolbar
            //
            this.controlIdExtender.SetControlId(this.DetailControlToolbar, null);
            this.DetailControlToolbar.Size = new System.Drawing.Size(819, 36);
            this.layoutControlItemToolbar.Size = new System.Drawing.Size(823, 40);
            //
            // lblError
            //
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblError.Appearance.Image")));
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.Options.UseImage = true;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.Options.UseImageList = true;
            this.lblError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblError.ImageOptions.SvgImage")));
            this.lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lblError.Size = new System.Drawing.Size(823, 20);
            //
            // txtName
            //
            this.controlIdExtender.SetControlId(this.txtName, null);
            this.txtName.Location = new System.Drawing.Point(158, 105);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(250, 20);
            this.txtName.StyleController = this.layoutControl1;
            this.txtName.TabIndex = 5;
            //
            // layoutControlGroup5
            //
            this.layoutControlGroup5.CustomizationFormText = "layoutControlGroup5";
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 40);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup5.Size = new System.Drawing.Size(424, 329);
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
            this.itemCode,
            this.itemColor,
            this.itemIncludeInWorkingHours,
            this.itemLeave,
            this.itemDescription,
            this.itemStartEvent,
            this.itemShowInWebApp,
            this.itemLimitEnabled});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupGeneral.OptionsItemText.TextToControlDistance = 10;
            this.groupGeneral.Size = new System.Drawing.Size(424, 329);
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
            this.itemName.Size = new System.Drawing.Size(400, 28);
            this.itemName.TextSize = new System.Drawing.Size(132, 13);
            //
            // itemCode
            //
            this.itemCode.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemCode.AppearanceItemCaption.Options.UseFont = true;
            this.itemCode.Control = this.txtCode;
            this.itemCode.CustomizationFormText = "itemCode";
            this.itemCode.Location = new System.Drawing.Point(0, 0);
            this.itemCode.MaxSize = new System.Drawing.Size(400, 28);
            this.itemCode.MinSize = new System.Drawing.Size(400, 28);
            this.itemCode.Name = "itemCode";
            this.itemCode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCode.Size = new System.Drawing.Size(400, 28);
            this.itemCode.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemCode.TextSize = new System.Drawing.Size(132, 13);
            //
            // txtCode
            //
            this.controlIdExtender.SetControlId(this.txtCode, null);
            this.txtCode.Location = new System.Drawing.Point(158, 77);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(250, 20);
            this.txtCode.StyleController = this.layoutControl1;
            this.txtCode.TabIndex = 6;
            //
            // itemColor
            //
            this.itemColor.Control = this.colorEdit;
            this.itemColor.CustomizationFormText = "itemColor";
            this.itemColor.Location = new System.Drawing.Point(0, 84);
            this.itemColor.Name = "itemColor";
            this.itemColor.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemColor.Size = new System.Drawing.Size(400, 28);
            this.itemColor.TextSize = new System.Drawing.Size(132, 13);
            //
            // colorEdit
            //
            this.controlIdExtender.SetControlId(this.colorEdit, null);
            this.colorEdit.EditValue = System.Drawing.Color.Empty;
            this.colorEdit.Location = new System.Drawing.Point(158, 161);
            this.colorEdit.Name = "colorEdit";
            this.colorEdit.Properties.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.colorEdit.Properties.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colorEdit.Properties.ContextImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.colorEdit.Properties.ShowSystemColors = false;
            this.colorEdit.Properties.ShowWebColors = false;
            this.colorEdit.Properties.StoreColorAsInteger = true;
            this.colorEdit.Size = new System.Drawing.Size(250, 20);
            this.colorEdit.StyleController = this.layoutControl1;
            this.colorEdit.TabIndex = 8;
            //
            // itemIncludeInWorkingHours
            //
            this.itemIncludeInWorkingHours.Control = this.checkIncludeInWorkingHours;
            this.itemIncludeInWorkingHours.CustomizationFormText = "itemIncludeInWorkingHours";
            this.itemIncludeInWorkingHours.Location = new System.Drawing.Point(0, 112);
            this.itemIncludeInWorkingHours.Name = "itemIncludeInWorkingHours";
            this.itemIncludeInWorkingHours.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemIncludeInWorkingHours.Size = new System.Drawing.Size(400, 28);
            this.itemIncludeInWorkingHours.TextSize = new System.Drawing.Size(132, 13);
            this.checkIncludeInWorkingHours.AutoSizeInLayoutControl = true;
            //
            // checkIncludeInWorkingHours
            //
            this.controlIdExtender.SetControlId(this.checkIncludeInWorkingHours, null);
            this.checkIncludeInWorkingHours.Location = new System.Drawing.Point(158, 189);
            this.checkIncludeInWorkingHours.Name = "checkIncludeInWorkingHours";
            this.checkIncludeInWorkingHours.Properties.AutoWidth = true;
            this.checkIncludeInWorkingHours.Properties.Caption = "";
            this.checkIncludeInWorkingHours.Size = new System.Drawing.Size(20, 20);
            this.checkIncludeInWorkingHours.StyleController = this.layoutControl1;
            this.checkIncludeInWorkingHours.TabIndex = 9;
            //
            // itemLeave
            //
            this.itemLeave.Control = this.checkLeave;
            this.itemLeave.CustomizationFormText = "itemLeave";
            this.itemLeave.Location = new System.Drawing.Point(0, 140);
            this.itemLeave.Name = "itemLeave";
            this.itemLeave.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemLeave.Size = new System.Drawing.Size(400, 28);
            this.itemLeave.TextSize = new System.Drawing.Size(132, 13);
            this.checkLeave.AutoSizeInLayoutControl = true;
            //
            // checkLeave
            //
            this.controlIdExtender.SetControlId(this.checkLeave, null);
            this.checkLeave.Location = new System.Drawing.Point(158, 217);
            this.checkLeave.Name = "checkLeave";
            this.checkLeave.Properties.AutoWidth = true;
            this.checkLeave.Properties.Caption = "";
            this.checkLeave.Size = new System.Drawing.Size(20, 20);
            this.checkLeave.StyleController = this.layoutControl1;
            this.checkLeave.TabIndex = 10;
            //
            // itemDescription
            //
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "itemDescription";
            this.itemDescription.Location = new System.Drawing.Point(0, 224);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Size = new System.Drawing.Size(400, 60);
            this.itemDescription.TextSize = new System.Drawing.Size(132, 13);
            //
            // txtDescription
            //
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(156, 299);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(254, 56);
            this.txtDescription.StyleController = this.layoutControl1;
            this.txtDescription.TabIndex = 11;
            //
            // itemStartEvent
            //
            this.itemStartEvent.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemStartEvent.AppearanceItemCaption.Options.UseFont = true;
            this.itemStartEvent.Control = this.txtStartEventType;
            this.itemStartEvent.CustomizationFormText = "itemStartEvent";
            this.itemStartEvent.Location = new System.Drawing.Point(0, 56);
            this.itemStartEvent.Name = "itemStartEvent";
            this.itemStartEvent.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemStartEvent.Size = new System.Drawing.Size(400, 28);
            this.itemStartEvent.TextSize = new System.Drawing.Size(132, 13);
            this.itemStartEvent.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //
            // txtStartEventType
            //
            this.controlIdExtender.SetControlId(this.txtStartEventType, null);
            this.txtStartEventType.Location = new System.Drawing.Point(158, 133);
            this.txtStartEventType.Name = "txtStartEventType";
            this.txtStartEventType.Size = new System.Drawing.Size(250, 20);
            this.txtStartEventType.StyleController = this.layoutControl1;
            this.txtStartEventType.TabIndex = 12;
            //
            // itemShowInWebApp
            //
            this.itemShowInWebApp.Control = this.checkShowInWebApp;
            this.itemShowInWebApp.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemShowInWebApp.CustomizationFormText = "itemShowInWebApp";
            this.itemShowInWebApp.Location = new System.Drawing.Point(0, 168);
            this.itemShowInWebApp.Name = "itemShowInWebApp";
            this.itemShowInWebApp.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemShowInWebApp.Size = new System.Drawing.Size(400, 28);
            this.itemShowInWebApp.TextSize = new System.Drawing.Size(132, 13);
            this.checkShowInWebApp.AutoSizeInLayoutControl = true;
            //
            // checkShowInWebApp
            //
            this.controlIdExtender.SetControlId(this.checkShowInWebApp, null);
            this.checkShowInWebApp.Location = new System.Drawing.Point(158, 245);
            this.checkShowInWebApp.Name = "checkShowInWebApp";
            this.checkShowInWebApp.Properties.AutoWidth = true;
            this.checkShowInWebApp.Properties.Caption = "";
            this.checkShowInWebApp.Size = new System.Drawing.Size(20, 20);
            this.checkShowInWebApp.StyleController = this.layoutControl1;
            this.checkShowInWebApp.TabIndex = 10;
            //
            // emptySpaceItem2
            //
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(424, 40);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(399, 375);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            //
            // checkLimitEnabled
            //
            this.controlIdExtender.SetControlId(this.checkLimitEnabled, null);
            this.checkLimitEnabled.Location = new System.Drawing.Point(158, 273);
            this.checkLimitEnabled.Name = "checkLimitEnabled";
            this.checkLimitEnabled.Properties.Caption = "";
            this.checkLimitEnabled.Size = new System.Drawing.Size(250, 20);
            this.checkLimitEnabled.StyleController = this.layoutControl1;
            this.checkLimitEnabled.TabIndex = 13;
            //
            // itemLimitEnabled
            //
            this.itemLimitEnabled.Control = this.checkLimitEnabled;
            this.itemLimitEnabled.Location = new System.Drawing.Point(0, 196);
            this.itemLimitEnabled.Name = "itemLimitEnabled";
            this.itemLimitEnabled.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemLimitEnabled.Size = new System.Drawing.Size(400, 28);
            this.itemLimitEnabled.TextSize = new System.Drawing.Size(132, 13);
            //
            // AbsenceTypeDetailsView
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "AbsenceTypeDetailsView";
            this.Size = new System.Drawing.Size(823, 435);
            this.Load += new System.EventHandler(this.AbsenceTypeDetailControlLoad);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIncludeInWorkingHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIncludeInWorkingHours.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLeave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkLeave.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemStartEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartEventType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemShowInWebApp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowInWebApp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkLimitEnabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLimitEnabled)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
