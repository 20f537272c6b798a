namespace Dratara.Daldefen.Presentation.WindowsForms.Views;

using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;

partial class RangeAttendanceTypeAddView
{
    private LayoutControl layoutControl2;
    private LayoutControlGroup layoutControlRangeAttendanceType1;
    private TextEdit txtName;
    private LayoutControlItem itemName;
    private EmptySpaceItem emptySpaceItem9;
    private LayoutControlItem layoutControlItem11;
    private LayoutControlItem layoutControlItem10;
    private EmptySpaceItem emptySpaceItem3;
    private LayoutControlItem layoutControlItem9;
    private LayoutControlItem layoutControlItem12;
    private LayoutControlGroup groupGeneral;
    private TextEdit txtCode;
    private CheckEdit checkIncludeInWorkingHours;
    private System.ComponentModel.IContainer components = null;
    private MemoEdit txtDescription;
    private LookUpEdit lueStartEvent;
    private ColorEdit colorEdit;
    private LayoutControlItem itemColor;
    private LayoutControlItem itemStartEvent;
    private LayoutControlItem itemDescription;
    private LayoutControlItem itemIncludeInWorkingHours;
    private LayoutControlItem itemCode;
    private ImageComboBoxEdit cmbRole;
    private LayoutControlItem itemRole;
    private CheckEdit checkBrake;
    private LayoutControlItem itemBrake;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RangeAttendanceTypeAddView));
        this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
        this.checkBrake = new DevExpress.XtraEditors.CheckEdit();
        this.cmbRole = new DevExpress.XtraEditors.ImageComboBoxEdit();
        this.txtCode = new DevExpress.XtraEditors.TextEdit();
        this.checkIncludeInWorkingHours = new DevExpress.XtraEditors.CheckEdit();
        this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
        this.lueStartEvent = new DevExpress.XtraEditors.LookUpEdit();
        this.colorEdit = new DevExpress.XtraEditors.ColorEdit();
        this.txtName = new DevExpress.XtraEditors.TextEdit();
        this.layoutControlRangeAttendanceType1 = new DevExpress.XtraLayout.LayoutControlGroup();
        this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
        this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
        this.itemColor = new DevExpress.XtraLayout.LayoutControlItem();
        this.itemStartEvent = new DevExpress.XtraLayout.LayoutControlItem();
        this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
        this.itemIncludeInWorkingHours = new DevExpress.XtraLayout.LayoutControlItem();
        this.itemCode = new DevExpress.XtraLayout.LayoutControlItem();
        this.itemRole = new DevExpress.XtraLayout.LayoutControlItem();
        this.itemBrake = new DevExpress.XtraLayout.LayoutControlItem();
        this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
        this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
        this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
        this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
        this.layoutControlBase.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
        this.layoutControl2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.checkBrake.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbRole.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkIncludeInWorkingHours.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lueStartEvent.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.colorEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlRangeAttendanceType1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemColor)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemStartEvent)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemIncludeInWorkingHours)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemCode)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemRole)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemBrake)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
        this.SuspendLayout();
        // 
        // btnOK
        // 
        this.controlIdExtender.SetControlId(this.btnOK, null);
        this.btnOK.Location = new System.Drawing.Point(242, 2);
        // 
        // btnCancel
        // 
        this.controlIdExtender.SetControlId(this.btnCancel, null);
        this.btnCancel.Location = new System.Drawing.Point(332, 2);
        // 
        // layoutControlBase
        // 
        this.layoutControlBase.AllowCustomizationMenu = false;
        this.controlIdExtender.SetControlId(this.layoutControlBase, null);
        this.layoutControlBase.Location = new System.Drawing.Point(0, 342);
        this.layoutControlBase.Size = new System.Drawing.Size(420, 28);
        this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
        this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
        // 
        // lblError
        // 
        this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
        this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
        this.lblError.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblError.Appearance.Image")));
        this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lblError.Size = new System.Drawing.Size(420, 20);
        // 
        // layoutControl2
        // 
        this.controlIdExtender.SetControlId(this.layoutControl2, null);
        this.layoutControl2.Controls.Add(this.checkBrake);
        this.layoutControl2.Controls.Add(this.cmbRole);
        this.layoutControl2.Controls.Add(this.txtCode);
        this.layoutControl2.Controls.Add(this.checkIncludeInWorkingHours);
        this.layoutControl2.Controls.Add(this.txtDescription);
        this.layoutControl2.Controls.Add(this.lueStartEvent);
        this.layoutControl2.Controls.Add(this.colorEdit);
        this.layoutControl2.Controls.Add(this.txtName);
        this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
        this.layoutControl2.Location = new System.Drawing.Point(0, 20);
        this.layoutControl2.Name = "layoutControl2";
        this.layoutControl2.Root = this.layoutControlRangeAttendanceType1;
        this.layoutControl2.Size = new System.Drawing.Size(420, 322);
        this.layoutControl2.TabIndex = 1;
        this.layoutControl2.Text = "layoutControl2";
        // 
        // checkBrake
        // 
        this.controlIdExtender.SetControlId(this.checkBrake, null);
        this.checkBrake.Location = new System.Drawing.Point(158, 170);
        this.checkBrake.Name = "checkBrake";
        this.checkBrake.Properties.Caption = "";
        this.checkBrake.Size = new System.Drawing.Size(246, 15);
        this.checkBrake.StyleController = this.layoutControl2;
        this.checkBrake.TabIndex = 14;
        // 
        // cmbRole
        // 
        this.controlIdExtender.SetControlId(this.cmbRole, null);
        this.cmbRole.Location = new System.Drawing.Point(158, 193);
        this.cmbRole.Name = "cmbRole";
        this.cmbRole.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cmbRole.Size = new System.Drawing.Size(246, 20);
        this.cmbRole.StyleController = this.layoutControl2;
        this.cmbRole.TabIndex = 13;
        // 
        // txtCode
        // 
        this.controlIdExtender.SetControlId(this.txtCode, null);
        this.txtCode.Location = new System.Drawing.Point(158, 35);
        this.txtCode.Name = "txtCode";
        this.txtCode.Properties.MaxLength = 3;
        this.txtCode.Size = new System.Drawing.Size(246, 20);
        this.txtCode.StyleController = this.layoutControl2;
        this.txtCode.TabIndex = 12;
        this.txtCode.Tag = "Code";
        // 
        // checkIncludeInWorkingHours
        // 
        this.checkIncludeInWorkingHours.AutoSizeInLayoutControl = true;
        this.controlIdExtender.SetControlId(this.checkIncludeInWorkingHours, null);
        this.checkIncludeInWorkingHours.Location = new System.Drawing.Point(158, 147);
        this.checkIncludeInWorkingHours.Name = "checkIncludeInWorkingHours";
        this.checkIncludeInWorkingHours.Properties.AutoWidth = true;
        this.checkIncludeInWorkingHours.Properties.Caption = "";
        this.checkIncludeInWorkingHours.Size = new System.Drawing.Size(15, 15);
        this.checkIncludeInWorkingHours.StyleController = this.layoutControl2;
        this.checkIncludeInWorkingHours.TabIndex = 10;
        // 
        // txtDescription
        // 
        this.controlIdExtender.SetControlId(this.txtDescription, null);
        this.txtDescription.Location = new System.Drawing.Point(158, 221);
        this.txtDescription.Name = "txtDescription";
        this.txtDescription.Size = new System.Drawing.Size(246, 85);
        this.txtDescription.StyleController = this.layoutControl2;
        this.txtDescription.TabIndex = 9;
        this.txtDescription.UseOptimizedRendering = true;
        // 
        // lueStartEvent
        // 
        this.controlIdExtender.SetControlId(this.lueStartEvent, null);
        this.lueStartEvent.Location = new System.Drawing.Point(158, 91);
        this.lueStartEvent.Name = "lueStartEvent";
        this.lueStartEvent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lueStartEvent.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", 80, "Name")});
        this.lueStartEvent.Properties.DisplayMember = "Name";
        this.lueStartEvent.Properties.ValueMember = "ID";
        this.lueStartEvent.Size = new System.Drawing.Size(246, 20);
        this.lueStartEvent.StyleController = this.layoutControl2;
        this.lueStartEvent.TabIndex = 8;
        this.lueStartEvent.Tag = "StartEventType";
        // 
        // colorEdit
        // 
        this.controlIdExtender.SetControlId(this.colorEdit, null);
        this.colorEdit.EditValue = System.Drawing.Color.Empty;
        this.colorEdit.Location = new System.Drawing.Point(158, 119);
        this.colorEdit.Name = "colorEdit";
        this.colorEdit.Properties.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
        this.colorEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.colorEdit.Properties.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colorEdit.Properties.ShowSystemColors = false;
        this.colorEdit.Properties.ShowWebColors = false;
        this.colorEdit.Properties.StoreColorAsInteger = true;
        this.colorEdit.Size = new System.Drawing.Size(246, 20);
        this.colorEdit.StyleController = this.layoutControl2;
        this.colorEdit.TabIndex = 7;
        this.colorEdit.Tag = "Color";
        // 
        // txtName
        // 
        this.controlIdExtender.SetControlId(this.txtName, null);
        this.txtName.Location = new System.Drawing.Point(158, 63);
        this.txtName.Name = "txtName";
        this.txtName.Properties.MaxLength = 254;
        this.txtName.Size = new System.Drawing.Size(246, 20);
        this.txtName.StyleController = this.layoutControl2;
        this.txtName.TabIndex = 5;
        this.txtName.Tag = "Name";
        // 
        // layoutControlRangeAttendanceType1
        // 
        this.layoutControlRangeAttendanceType1.CustomizationFormText = "layoutControlRangeAttendanceType1";
        this.layoutControlRangeAttendanceType1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        this.layoutControlRangeAttendanceType1.GroupBordersVisible = false;
        this.layoutControlRangeAttendanceType1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral});
        this.layoutControlRangeAttendanceType1.Location = new System.Drawing.Point(0, 0);
        this.layoutControlRangeAttendanceType1.Name = "layoutControlRangeAttendanceType1";
        this.layoutControlRangeAttendanceType1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
        this.layoutControlRangeAttendanceType1.Size = new System.Drawing.Size(420, 322);
        this.layoutControlRangeAttendanceType1.Text = "layoutControlRangeAttendanceType1";
        this.layoutControlRangeAttendanceType1.TextVisible = false;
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
            this.itemColor,
            this.itemStartEvent,
            this.itemDescription,
            this.itemIncludeInWorkingHours,
            this.itemCode,
            this.itemRole,
            this.itemBrake});
        this.groupGeneral.Location = new System.Drawing.Point(0, 0);
        this.groupGeneral.Name = "groupGeneral";
        this.groupGeneral.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
        this.groupGeneral.OptionsItemText.TextToControlDistance = 10;
        this.groupGeneral.Size = new System.Drawing.Size(420, 322);
        this.groupGeneral.Text = "General";
        // 
        // itemName
        // 
        this.itemName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.itemName.AppearanceItemCaption.Options.UseFont = true;
        this.itemName.Control = this.txtName;
        this.itemName.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
        this.itemName.CustomizationFormText = "itemFirstName";
        this.itemName.Location = new System.Drawing.Point(0, 28);
        this.itemName.Name = "itemName";
        this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        this.itemName.Size = new System.Drawing.Size(396, 28);
        this.itemName.Text = "itemName";
        this.itemName.TextSize = new System.Drawing.Size(132, 13);
        // 
        // itemColor
        // 
        this.itemColor.Control = this.colorEdit;
        this.itemColor.CustomizationFormText = "itemColor";
        this.itemColor.Location = new System.Drawing.Point(0, 84);
        this.itemColor.Name = "itemColor";
        this.itemColor.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        this.itemColor.Size = new System.Drawing.Size(396, 28);
        this.itemColor.Text = "itemColor";
        this.itemColor.TextSize = new System.Drawing.Size(132, 13);
        // 
        // itemStartEvent
        // 
        this.itemStartEvent.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.itemStartEvent.AppearanceItemCaption.Options.UseFont = true;
        this.itemStartEvent.Control = this.lueStartEvent;
        this.itemStartEvent.CustomizationFormText = "itemStartEvent";
        this.itemStartEvent.Location = new System.Drawing.Point(0, 56);
        this.itemStartEvent.Name = "itemStartEvent";
        this.itemStartEvent.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        this.itemStartEvent.Size = new System.Drawing.Size(396, 28);
        this.itemStartEvent.Text = "itemStartEvent";
        this.itemStartEvent.TextSize = new System.Drawing.Size(132, 13);
        // 
        // itemDescription
        // 
        this.itemDescription.Control = this.txtDescription;
        this.itemDescription.CustomizationFormText = "itemDescription";
        this.itemDescription.Location = new System.Drawing.Point(0, 186);
        this.itemDescription.Name = "itemDescription";
        this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        this.itemDescription.Size = new System.Drawing.Size(396, 93);
        this.itemDescription.Text = "itemDescription";
        this.itemDescription.TextSize = new System.Drawing.Size(132, 13);
        // 
        // itemIncludeInWorkingHours
        // 
        this.itemIncludeInWorkingHours.Control = this.checkIncludeInWorkingHours;
        this.itemIncludeInWorkingHours.CustomizationFormText = "itemIncludeInWorkingHours";
        this.itemIncludeInWorkingHours.Location = new System.Drawing.Point(0, 112);
        this.itemIncludeInWorkingHours.Name = "itemIncludeInWorkingHours";
        this.itemIncludeInWorkingHours.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        this.itemIncludeInWorkingHours.Size = new System.Drawing.Size(396, 23);
        this.itemIncludeInWorkingHours.Text = "itemIncludeInWorkingHours";
        this.itemIncludeInWorkingHours.TextSize = new System.Drawing.Size(132, 13);
        // 
        // itemCode
        // 
        this.itemCode.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.itemCode.AppearanceItemCaption.Options.UseFont = true;
        this.itemCode.Control = this.txtCode;
        this.itemCode.CustomizationFormText = "itemCode";
        this.itemCode.Location = new System.Drawing.Point(0, 0);
        this.itemCode.Name = "itemCode";
        this.itemCode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        this.itemCode.Size = new System.Drawing.Size(396, 28);
        this.itemCode.Text = "itemCode";
        this.itemCode.TextSize = new System.Drawing.Size(132, 13);
        // 
        // itemRole
        // 
        this.itemRole.Control = this.cmbRole;
        this.itemRole.CustomizationFormText = "itemRole";
        this.itemRole.Location = new System.Drawing.Point(0, 158);
        this.itemRole.Name = "itemRole";
        this.itemRole.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        this.itemRole.Size = new System.Drawing.Size(396, 28);
        this.itemRole.Text = "itemRole";
        this.itemRole.TextSize = new System.Drawing.Size(132, 13);
        this.itemRole.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        // 
        // itemBrake
        // 
        this.itemBrake.Control = this.checkBrake;
        this.itemBrake.CustomizationFormText = "itemBrake";
        this.itemBrake.Location = new System.Drawing.Point(0, 135);
        this.itemBrake.Name = "itemBrake";
        this.itemBrake.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        this.itemBrake.Size = new System.Drawing.Size(396, 23);
        this.itemBrake.Text = "itemBrake";
        this.itemBrake.TextSize = new System.Drawing.Size(132, 13);
        // 
        // emptySpaceItem9
        // 
        this.emptySpaceItem9.AllowHotTrack = false;
        this.emptySpaceItem9.CustomizationFormText = "emptySpaceItem9";
        this.emptySpaceItem9.Location = new System.Drawing.Point(0, 48);
        this.emptySpaceItem9.Name = "emptySpaceItem9";
        this.emptySpaceItem9.Size = new System.Drawing.Size(799, 80);
        this.emptySpaceItem9.Text = "emptySpaceItem9";
        this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
        // 
        // layoutControlItem11
        // 
        this.layoutControlItem11.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.layoutControlItem11.AppearanceItemCaption.Options.UseFont = true;
        this.layoutControlItem11.CustomizationFormText = "RangeAttendanceType information reference:";
        this.layoutControlItem11.Location = new System.Drawing.Point(0, 24);
        this.layoutControlItem11.Name = "layoutControlItem11";
        this.layoutControlItem11.Size = new System.Drawing.Size(460, 24);
        this.layoutControlItem11.Text = "RangeAttendanceType information reference:";
        this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
        this.layoutControlItem11.TextSize = new System.Drawing.Size(160, 13);
        this.layoutControlItem11.TextToControlDistance = 5;
        // 
        // layoutControlItem10
        // 
        this.layoutControlItem10.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.layoutControlItem10.AppearanceItemCaption.Options.UseFont = true;
        this.layoutControlItem10.CustomizationFormText = "RangeAttendanceType external identifier:";
        this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
        this.layoutControlItem10.Name = "layoutControlItem10";
        this.layoutControlItem10.Size = new System.Drawing.Size(460, 24);
        this.layoutControlItem10.Text = "RangeAttendanceType external identifier:";
        this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
        this.layoutControlItem10.TextSize = new System.Drawing.Size(160, 13);
        this.layoutControlItem10.TextToControlDistance = 5;
        // 
        // emptySpaceItem3
        // 
        this.emptySpaceItem3.AllowHotTrack = false;
        this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem9";
        this.emptySpaceItem3.Location = new System.Drawing.Point(0, 48);
        this.emptySpaceItem3.Name = "emptySpaceItem9";
        this.emptySpaceItem3.Size = new System.Drawing.Size(799, 80);
        this.emptySpaceItem3.Text = "emptySpaceItem9";
        this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
        // 
        // layoutControlItem9
        // 
        this.layoutControlItem9.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.layoutControlItem9.AppearanceItemCaption.Options.UseFont = true;
        this.layoutControlItem9.CustomizationFormText = "RangeAttendanceType information reference:";
        this.layoutControlItem9.Location = new System.Drawing.Point(0, 24);
        this.layoutControlItem9.Name = "layoutControlItem11";
        this.layoutControlItem9.Size = new System.Drawing.Size(460, 24);
        this.layoutControlItem9.Text = "RangeAttendanceType information reference:";
        this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
        this.layoutControlItem9.TextSize = new System.Drawing.Size(160, 13);
        this.layoutControlItem9.TextToControlDistance = 5;
        // 
        // layoutControlItem12
        // 
        this.layoutControlItem12.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.layoutControlItem12.AppearanceItemCaption.Options.UseFont = true;
        this.layoutControlItem12.CustomizationFormText = "RangeAttendanceType external identifier:";
        this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
        this.layoutControlItem12.Name = "layoutControlItem10";
        this.layoutControlItem12.Size = new System.Drawing.Size(460, 24);
        this.layoutControlItem12.Text = "RangeAttendanceType external identifier:";
        this.layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
        this.layoutControlItem12.TextSize = new System.Drawing.Size(160, 13);
        this.layoutControlItem12.TextToControlDistance = 5;
        // 
        // RangeAttendanceTypeAddView
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.controlIdExtender.SetControlId(this, null);
        this.Controls.Add(this.layoutControl2);
        this.Name = "RangeAttendanceTypeAddView";
        this.Size = new System.Drawing.Size(420, 370);
        this.Controls.SetChildIndex(this.layoutControlBase, 0);
        this.Controls.SetChildIndex(this.lblError, 0);
        this.Controls.SetChildIndex(this.layoutControl2, 0);
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
        this.layoutControlBase.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
        this.layoutControl2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.checkBrake.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbRole.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkIncludeInWorkingHours.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lueStartEvent.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.colorEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlRangeAttendanceType1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemColor)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemStartEvent)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemIncludeInWorkingHours)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemCode)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemRole)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemBrake)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
        this.ResumeLayout(false);
    }
}
