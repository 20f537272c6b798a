/*
 * A read-only DevExpress detail panel that shows one RangeAttendanceType entity. Callers set
 * captions through the Label setters and StartEventTypeNullText, load the role list with
 * FillRoles, then show an entity with FillControls or blank the editors with ClearControls. When
 * the panel loads, every child editor becomes read-only and the print button is hidden.
 * Command-state updates go to the DetailsView base for every code except 1. OnTestCommand forwards
 * to the typed events handler, which is held in base storage.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The layout control, toolbar, error label and control-id extender used in InitializeComponent
    /// are not declared here, so they come from DetailsView; this class only adds the General group
    /// and its eight editors.
    /// </summary>
    public class RangeAttendanceTypeDetailsView : DetailsView, IRangeAttendanceTypeDetailsView
    {
        private TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private TextEdit txtCode;
        private DevExpress.XtraLayout.LayoutControlItem itemCode;
        /// <summary>
        /// The designer sets StoreColorAsInteger and starts the value at Color.Empty; ClearControls
        /// and FillControls later set it to null when there is no colour.
        /// </summary>
        private ColorEdit colorEdit;
        private DevExpress.XtraLayout.LayoutControlItem itemColor;
        private CheckEdit checkIncludeInWorkingHours;
        private DevExpress.XtraLayout.LayoutControlItem itemIncludeInWorkingHours;
        private MemoEdit txtDescription;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private TextEdit txtStartEventType;
        private DevExpress.XtraLayout.LayoutControlItem itemStartEvent;
        /// <summary>
        /// Its layout item is hidden with visibility Never, so the role it holds is shown to the
        /// user only through checkBrake.
        /// </summary>
        private ImageComboBoxEdit cmbRoles;
        private DevExpress.XtraLayout.LayoutControlItem itemRole;
        private CheckEdit checkBrake;
        private DevExpress.XtraLayout.LayoutControlItem itemBrake;
        /// <summary>
        /// No component is ever added to this container, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="RangeAttendanceTypeDetailsView"/> class.
        /// </summary>
        public RangeAttendanceTypeDetailsView()
        {
            // Until the Label setters run, the layout items show the designer placeholder captions
            // such as "itemName".
            InitializeComponent();
        }

        /// <summary>
        /// The panel is view-only, so every child editor is made read-only on load and the print
        /// button is hidden.
        /// </summary>
        private void RangeAttendanceTypeDetailControlLoad(object sender, EventArgs e)
        {
            // This runs on Load, after InitializeComponent has added every editor, so the
            // read-only pass reaches all of them, including ones FillControls writes later.
            SetControlsEditMode();
            PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        }

        private void SetControlsEditMode()
        {
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
        }

        /// <summary>
        /// Callers outside this view can still pass code 1; it is simply ignored here.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Command code 1 is swallowed here, so its state is never changed by this view;
                // every other code goes to the base handling.
                case 1: return;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Every editor that FillControls writes is reset here. The colour and start-event editors
        /// get null, so the colour box shows empty and the start-event box shows its NullText.
        /// </summary>
        public override void ClearControls()
        {
            txtCode.Text = string.Empty;
            txtName.Text = string.Empty;
            colorEdit.EditValue = null;
            checkIncludeInWorkingHours.Checked = false;
            cmbRoles.EditValue = null;
            txtStartEventType.EditValue = null;
            checkBrake.Checked = false;
            txtDescription.Text = string.Empty;
        }

        /// <summary>
        /// Declared with new, so code holding a plain DetailsView reference gets the untyped base
        /// property. Both accessors use the single base field, so a handler set through either
        /// property is seen by both.
        /// </summary>
        public new IRangeAttendanceTypeDetailsViewEvents EventsHandler
        {
            // The cast throws if the base handler was set to an object not implementing
            // IRangeAttendanceTypeDetailsViewEvents.
            get { return (IRangeAttendanceTypeDetailsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(RangeAttendanceType rangeAttendanceType)
        {
            // A null entity leaves every control holding whatever it showed before; call
            // ClearControls first if a blank panel is wanted.
            if (rangeAttendanceType != null)
            {
                // Code, Name and Description are copied as they are. A null string here just
                // leaves the text box empty.
                txtCode.Text = rangeAttendanceType.Code;
                txtName.Text = rangeAttendanceType.Name;
                // With no start event type the editor gets null, so it shows the text given
                // through StartEventTypeNullText.
                if (rangeAttendanceType.StartEventType != null)
                    txtStartEventType.EditValue = rangeAttendanceType.StartEventType.CodeAndName;
                else
                    txtStartEventType.EditValue = null;
                // A missing colour is shown as an empty colour editor rather than a default
                // colour.
                if (rangeAttendanceType.Color.HasValue)
                    colorEdit.EditValue = rangeAttendanceType.Color.Value;
                else
                    colorEdit.EditValue = null;
                checkIncludeInWorkingHours.Checked = rangeAttendanceType.IncludeIntoWorkingHours;
                cmbRoles.EditValue = rangeAttendanceType.Role;
                // The break flag is derived from the role rather than stored, and is the visible
                // form of the role because the role item is laid out with visibility Never.
                checkBrake.Checked = rangeAttendanceType.Role.Equals(AttendanceTypeRole.Brake);
                // Written last. The field order has no effect, because each editor is independent
                // and read-only.
                txtDescription.Text = rangeAttendanceType.Description;
            }
        }

        public void FillRoles(IList<ListItem> roles)
        {
            // Role items are added with int values, so the role assigned to cmbRoles in
            // FillControls only matches an item once this has run.
            cmbRoles.AddItemsFromListItems(roles, typeof(int), false);
        }

        public void OnTestCommand()
        {
            // Does nothing when no handler is attached.
            EventsHandler?.OnTestCommand();
        }

        /// <summary>
        /// Setting CustomizationFormText too keeps the layout customization form showing the same
        /// caption as the panel.
        /// </summary>
        public string LabelName { set { itemName.Text = itemName.CustomizationFormText = value; } }
        /// <summary>
        /// Each label setter below follows the LabelName pattern and writes both the visible
        /// caption and the customization-form caption of its layout item.
        /// </summary>
        public string LabelCode { set { itemCode.Text = itemCode.CustomizationFormText = value; } }
        public string LabelStartEventType { set { itemStartEvent.Text = itemStartEvent.CustomizationFormText = value; } }
        public string LabelColor { set { itemColor.Text = itemColor.CustomizationFormText = value; } }
        public string LabelIncludeInWorkingHours { set { itemIncludeInWorkingHours.Text = itemIncludeInWorkingHours.CustomizationFormText = value; } }
        public string LabelRole { set { itemRole.Text = itemRole.CustomizationFormText = value; } }
        public string LabelDescription { set { itemDescription.Text = itemDescription.CustomizationFormText = value; } }
        public string LabelBrake { set { itemBrake.Text = itemBrake.CustomizationFormText = value; } }
        /// <summary>
        /// Renames the bold General group header. It stays "General" until a caller sets it.
        /// </summary>
        public string GroupGeneralText { set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; } }

        /// <summary>
        /// Text shown in the start event box while its value is null.
        /// </summary>
        public string StartEventTypeNullText
        {
            set
            {
                // Changing this after FillControls still updates the text shown when no start
                // event type is set, because the editor keeps its value as null.
                txtStartEventType.Properties.NullText = value;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Dispose runs even when disposing is false, so the base control always gets
            // its own cleanup call.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RangeAttendanceTypeDetailsView));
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
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.itemStartEvent = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtStartEventType = new DevExpress.XtraEditors.TextEdit();
            this.itemRole = new DevExpress.XtraLayout.LayoutControlItem();
            this.cmbRoles = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.itemBrake = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkBrake = new DevExpress.XtraEditors.CheckEdit();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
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
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemStartEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartEventType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoles.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBrake)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBrake.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.checkBrake);
            this.layoutControl1.Controls.Add(this.cmbRoles);
            this.layoutControl1.Controls.Add(this.txtStartEventType);
            this.layoutControl1.Controls.Add(this.txtDescription);
            this.layoutControl1.Controls.Add(this.checkIncludeInWorkingHours);
            this.layoutControl1.Controls.Add(this.colorEdit);
            this.layoutControl1.Controls.Add(this.txtCode);
            this.layoutControl1.Controls.Add(this.txtName);
            this.layoutControl1.Location = new System.Drawing.Point(0, 20);
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(615, 109, 250, 350);
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Size = new System.Drawing.Size(823, 415);
            this.layoutControl1.Controls.SetChildIndex(this.txtName, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtCode, 0);
            this.layoutControl1.Controls.SetChildIndex(this.colorEdit, 0);
            this.layoutControl1.Controls.SetChildIndex(this.checkIncludeInWorkingHours, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtDescription, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtStartEventType, 0);
            this.layoutControl1.Controls.SetChildIndex(this.cmbRoles, 0);
            this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
            this.layoutControl1.Controls.SetChildIndex(this.checkBrake, 0);
            // 
            // layoutControlGroup1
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
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 400);
            this.emptySpaceItem1.Size = new System.Drawing.Size(424, 15);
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
            this.txtName.Location = new System.Drawing.Point(158, 94);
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
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 31);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(424, 369);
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
            this.itemCode,
            this.itemColor,
            this.itemIncludeInWorkingHours,
            this.itemDescription,
            this.itemStartEvent,
            this.itemRole,
            this.itemBrake});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupGeneral.OptionsItemText.TextToControlDistance = 10;
            this.groupGeneral.Size = new System.Drawing.Size(424, 369);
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
            this.itemName.Text = "itemName";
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
            this.itemCode.Text = "itemCode";
            this.itemCode.TextSize = new System.Drawing.Size(132, 13);
            // 
            // txtCode
            // 
            this.controlIdExtender.SetControlId(this.txtCode, null);
            this.txtCode.Location = new System.Drawing.Point(158, 66);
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
            this.itemColor.Text = "itemColor";
            this.itemColor.TextSize = new System.Drawing.Size(132, 13);
            // 
            // colorEdit
            // 
            this.controlIdExtender.SetControlId(this.colorEdit, null);
            this.colorEdit.EditValue = System.Drawing.Color.Empty;
            this.colorEdit.Location = new System.Drawing.Point(158, 150);
            this.colorEdit.Name = "colorEdit";
            this.colorEdit.Properties.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.colorEdit.Properties.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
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
            this.itemIncludeInWorkingHours.Size = new System.Drawing.Size(400, 23);
            this.itemIncludeInWorkingHours.Text = "itemIncludeInWorkingHours";
            this.itemIncludeInWorkingHours.TextSize = new System.Drawing.Size(132, 13);
            this.checkIncludeInWorkingHours.AutoSizeInLayoutControl = true;
            // 
            // checkIncludeInWorkingHours
            // 
            this.controlIdExtender.SetControlId(this.checkIncludeInWorkingHours, null);
            this.checkIncludeInWorkingHours.Location = new System.Drawing.Point(158, 178);
            this.checkIncludeInWorkingHours.Name = "checkIncludeInWorkingHours";
            this.checkIncludeInWorkingHours.Properties.AutoWidth = true;
            this.checkIncludeInWorkingHours.Properties.Caption = "";
            this.checkIncludeInWorkingHours.Size = new System.Drawing.Size(15, 15);
            this.checkIncludeInWorkingHours.StyleController = this.layoutControl1;
            this.checkIncludeInWorkingHours.TabIndex = 9;
            // 
            // itemDescription
            // 
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "itemDescription";
            this.itemDescription.Location = new System.Drawing.Point(0, 186);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(400, 140);
            this.itemDescription.Text = "itemDescription";
            this.itemDescription.TextSize = new System.Drawing.Size(132, 13);
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(158, 252);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(250, 132);
            this.txtDescription.StyleController = this.layoutControl1;
            this.txtDescription.TabIndex = 11;
            this.txtDescription.UseOptimizedRendering = true;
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
            this.itemStartEvent.Text = "itemStartEvent";
            this.itemStartEvent.TextSize = new System.Drawing.Size(132, 13);
            // 
            // txtStartEventType
            // 
            this.controlIdExtender.SetControlId(this.txtStartEventType, null);
            this.txtStartEventType.Location = new System.Drawing.Point(158, 122);
            this.txtStartEventType.Name = "txtStartEventType";
            this.txtStartEventType.Size = new System.Drawing.Size(250, 20);
            this.txtStartEventType.StyleController = this.layoutControl1;
            this.txtStartEventType.TabIndex = 12;
            // 
            // itemRole
            // 
            this.itemRole.Control = this.cmbRoles;
            this.itemRole.CustomizationFormText = "itemRole";
            this.itemRole.Location = new System.Drawing.Point(0, 158);
            this.itemRole.Name = "itemRole";
            this.itemRole.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemRole.Size = new System.Drawing.Size(400, 28);
            this.itemRole.Text = "itemRole";
            this.itemRole.TextSize = new System.Drawing.Size(132, 13);
            this.itemRole.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // cmbRoles
            // 
            this.controlIdExtender.SetControlId(this.cmbRoles, null);
            this.cmbRoles.Location = new System.Drawing.Point(158, 224);
            this.cmbRoles.Name = "cmbRoles";
            this.cmbRoles.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbRoles.Size = new System.Drawing.Size(250, 20);
            this.cmbRoles.StyleController = this.layoutControl1;
            this.cmbRoles.TabIndex = 13;
            // 
            // itemBrake
            // 
            this.itemBrake.Control = this.checkBrake;
            this.itemBrake.CustomizationFormText = "itemBrake";
            this.itemBrake.Location = new System.Drawing.Point(0, 135);
            this.itemBrake.Name = "itemBrake";
            this.itemBrake.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemBrake.Size = new System.Drawing.Size(400, 23);
            this.itemBrake.Text = "itemBrake";
            this.itemBrake.TextSize = new System.Drawing.Size(132, 13);
            // 
            // checkBrake
            // 
            this.controlIdExtender.SetControlId(this.checkBrake, null);
            this.checkBrake.Location = new System.Drawing.Point(158, 201);
            this.checkBrake.Name = "checkBrake";
            this.checkBrake.Properties.Caption = "";
            this.checkBrake.Size = new System.Drawing.Size(250, 15);
            this.checkBrake.StyleController = this.layoutControl1;
            this.checkBrake.TabIndex = 14;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(424, 31);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(399, 384);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // RangeAttendanceTypeDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "RangeAttendanceTypeDetailsView";
            this.Size = new System.Drawing.Size(823, 435);
            this.Load += new System.EventHandler(this.RangeAttendanceTypeDetailControlLoad);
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
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemStartEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartEventType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoles.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBrake)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBrake.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
