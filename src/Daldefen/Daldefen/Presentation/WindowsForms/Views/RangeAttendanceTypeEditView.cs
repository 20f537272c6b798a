/*
 * Shows one range attendance type in DevExpress editors arranged by a layout control, and reads
 * the edited values back through read-only properties. A caller supplies the start event list with
 * FillEventTypes and the role items with FillRoles, and pushes an entity in with FillControls or
 * resets the editors with ClearControls. The getters read the editors at call time, so they return
 * whatever the user has typed since the last fill or clear. Localized captions come in through
 * write-only properties. Validation results are shown on a fixed set of editors through the base
 * class's ShowErrors.
 */
using DevExpress.XtraEditors;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// This is the edit dialog for one range attendance type. It maps the entity to the editors and
    /// back, and receives localized captions.
    /// </summary>
    public class RangeAttendanceTypeEditView : EditView, IRangeAttendanceTypeEditView
    {
        #region Fields

        /// <summary>
        /// Hosts all eight editors. Its root group is layoutControlRangeAttendanceType1, which
        /// holds only groupGeneral, and groupGeneral holds the eight editor items.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlRangeAttendanceType1;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraEditors.TextEdit txtCode;
        private DevExpress.XtraEditors.CheckEdit checkIncludeInWorkingHours;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraEditors.LookUpEdit lueStartEvent;
        private DevExpress.XtraEditors.ColorEdit colorEdit;
        private DevExpress.XtraLayout.LayoutControlItem itemColor;
        private DevExpress.XtraLayout.LayoutControlItem itemStartEvent;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraLayout.LayoutControlItem itemIncludeInWorkingHours;
        private DevExpress.XtraLayout.LayoutControlItem itemCode;
        /// <summary>
        /// The role editor keeps a value even though its layout item is never shown, so
        /// FillControls and ClearControls are the only code here that changes it.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbRoles;
        private DevExpress.XtraLayout.LayoutControlItem itemRole;
        /// <summary>
        /// This box is set from the role in FillControls and read back through IsBrake. It is also
        /// one of the controls that ShowValidatingErrors can mark.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkBrake;
        private DevExpress.XtraLayout.LayoutControlItem itemBrake;
        /// <summary>
        /// The designer container. Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructors
        /// <summary>
        /// The base constructor runs first, so the base members that InitializeComponent uses
        /// (btnOK, btnCancel, layoutControlBase, lblError, errorProvider, controlIdExtender)
        /// already exist when it runs.
        /// </summary>
        public RangeAttendanceTypeEditView()
        {
            InitializeComponent();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Reading command.CommandCode means a null command throws before the switch is reached.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Command code 1 is swallowed here, so the base class never changes its state.
                // Every other code falls through to the base.
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// This resets every editor, including the hidden role combo, to empty, null or unchecked.
        /// </summary>
        public override void ClearControls()
        {
            txtCode.Text = string.Empty;
            txtName.Text = string.Empty;
            lueStartEvent.EditValue = null;
            colorEdit.EditValue = null;
            checkIncludeInWorkingHours.Checked = false;
            cmbRoles.EditValue = null;
            txtDescription.Text = string.Empty;
            checkBrake.Checked = false;
        }

        protected override void SetActiveControl()
        {
            // Input focus starts on the code field, the first item in the layout.
            this.ActiveControl = txtCode;
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Only these controls can get an error marker. Description and the role combo are left
            // out. The listed controls are the ones given a Tag in InitializeComponent.
            ShowErrors(validationResult, new Control[]
                                             {
                                                 txtCode,
                                                 txtName,
                                                 colorEdit,
                                                 checkBrake,
                                                 lueStartEvent
                                             });
        }

        #endregion

        #region IRangeAttendanceTypeEditView Members

        /// <summary>
        /// Hides the base property with a typed version. Both the getter and the setter go through
        /// base.EventsHandler, so the typed and untyped views always share one handler.
        /// </summary>
        public new IRangeAttendanceTypeEditViewEvents EventsHandler
        {
            get
            {
                // The cast throws if the base handler is some other events type.
                return (IRangeAttendanceTypeEditViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        /// <summary>
        /// A null entity throws on the first property read. The lookup and combo sources are not
        /// touched here, so the start event and role values are matched only against items already
        /// supplied by FillEventTypes and FillRoles.
        /// </summary>
        public void FillControls(RangeAttendanceType rangeAttendanceType)
        {
            txtCode.Text = rangeAttendanceType.Code;
            txtName.Text = rangeAttendanceType.Name;
            // Null is set explicitly so a start event from a previously shown entity does not
            // remain. A null value shows the NullText.
            if (rangeAttendanceType.StartEventTypeID.HasValue)
                lueStartEvent.EditValue = rangeAttendanceType.StartEventTypeID.Value;
            else
                lueStartEvent.EditValue = null;
            // The same applies to the colour: null clears the editor instead of keeping the last
            // colour.
            if (rangeAttendanceType.Color.HasValue)
                colorEdit.EditValue = rangeAttendanceType.Color.Value;
            else
                colorEdit.EditValue = null;
            // The entity property is IncludeIntoWorkingHours, while the view exposes the same
            // value as IncludeInWorkingHours.
            checkIncludeInWorkingHours.Checked = rangeAttendanceType.IncludeIntoWorkingHours;
            // FillRoles adds items typed as int, so the Role value must be an int for the combo to
            // find a matching item.
            cmbRoles.EditValue = rangeAttendanceType.Role;
            // The break box has no field of its own on the entity: it is checked when the role is
            // the break role (1).
            checkBrake.Checked = (int)rangeAttendanceType.Role == 1;
            // Description is filled last. The memo editor accepts multi-line text and has no
            // MaxLength set here.
            txtDescription.Text = rangeAttendanceType.Description;
        }

        public void FillEventTypes(IList<EventType> eventTypes)
        {
            // Items must expose ID, Code and Name, because ValueMember is "ID" and the lookup
            // columns are "Code" and "Name".
            lueStartEvent.Properties.DataSource = eventTypes;
        }

        public void FillRoles(IList<ListItem> roles)
        {
            // The typeof(int) argument makes item values ints, which the Role getter and
            // FillControls rely on.
            cmbRoles.AddItemsFromListItems(roles, typeof(int), false);
        }

        /// <summary>
        /// Returns the name text as typed, untrimmed and possibly empty. The editor caps it at 254
        /// characters.
        /// </summary>
        public string FullName
        {
            get { return txtName.Text; }
        }

        /// <summary>
        /// Returns the code text untrimmed and possibly empty. MaxLength caps it at 3 characters,
        /// so a 4-character code cannot be typed.
        /// </summary>
        public string Code
        {
            get { return txtCode.Text; }
        }

        public int? StartEventTypeID
        {
            // This returns null when no start event is selected.
            get { return ConversionHelper.AsNullableIntValue(lueStartEvent.EditValue); }
        }

        public int? Color
        {
            // StoreColorAsInteger is on, so EditValue holds an int once a colour is picked. The
            // designer starts it at Color.Empty.
            get { return ConversionHelper.AsNullableIntValue(colorEdit.EditValue); }
        }

        /// <summary>
        /// Round-trips the entity's IncludeIntoWorkingHours value that FillControls placed in the
        /// check box.
        /// </summary>
        public bool IncludeInWorkingHours
        {
            get { return checkIncludeInWorkingHours.Checked; }
        }

        public int Role
        {
            // The role item is hidden (Visibility Never), so users cannot pick a role. This value
            // comes from whatever FillControls or ClearControls last set. It uses the non-nullable
            // conversion even after ClearControls leaves it null.
            get { return ConversionHelper.AsIntValue(cmbRoles.EditValue); }
        }

        public string Description
        {
            get { return txtDescription.Text; }
        }

        /// <summary>
        /// The user can toggle this box independently of the hidden role, so after editing, IsBrake
        /// can be true while Role is not 1, or the reverse.
        /// </summary>
        public bool IsBrake
        {
            get { return checkBrake.Checked; }
        }

        public void OnTestCommand()
        {
            // Nothing happens when no handler is attached.
            if (EventsHandler != null) EventsHandler.OnTestCommand();
        }

        #endregion

        #region IStandardViewLocalizableElements members

        public string LabelName
        {
            // CustomizationFormText is set as well, so the layout customization form shows the
            // translated label too.
            set { itemName.Text = itemName.CustomizationFormText = value; }
        }

        /// <summary>
        /// Like LabelName, each label setter below writes the same text to both Text and
        /// CustomizationFormText of its layout item.
        /// </summary>
        public string LabelCode
        {
            set { itemCode.Text = itemCode.CustomizationFormText = value; }
        }

        public string LabelStartEventType
        {
            set { itemStartEvent.Text = itemStartEvent.CustomizationFormText = value; }
        }

        public string LabelColor
        {
            set { itemColor.Text = itemColor.CustomizationFormText = value; }
        }

        public string LabelIncludeInWorkingHours
        {
            set { itemIncludeInWorkingHours.Text = itemIncludeInWorkingHours.CustomizationFormText = value; }
        }

        /// <summary>
        /// This caption belongs to an item whose visibility is Never, so it appears only if the
        /// item is made visible.
        /// </summary>
        public string LabelRole
        {
            set { itemRole.Text = itemRole.CustomizationFormText = value; }
        }

        public string LabelDescription
        {
            set { itemDescription.Text = itemDescription.CustomizationFormText = value; }
        }

        public string LabelBrake
        {
            set { itemBrake.Text = itemBrake.CustomizationFormText = value; }
        }

        /// <summary>
        /// Sets the caption of the single group that frames all editors. The designer default is
        /// "General".
        /// </summary>
        public string GroupGeneralText
        {
            set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; }
        }

        /// <summary>
        /// This text is shown whenever the lookup's EditValue is null, which is the case after
        /// ClearControls and after FillControls with an entity that has no start event.
        /// </summary>
        public string ComboBoxStartEventTypeNullText
        {
            set { lueStartEvent.Properties.NullText = value; }
        }

        public string ComboBoxStartEventTypeColumnCodeCaption
        {
            // The guard skips the caption if the "Code" column is not present in the lookup.
            set { if (lueStartEvent.Properties.Columns["Code"] != null) lueStartEvent.Properties.Columns["Code"].Caption = value; }
        }

        public string ComboBoxStartEventTypeColumnNameCaption
        {
            // The same guard applies to the "Name" column.
            set { if (lueStartEvent.Properties.Columns["Name"] != null) lueStartEvent.Properties.Columns["Name"].Caption = value; }
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// This disposes designer components before the base class releases its own.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, only the base class runs, so the designer container is left
            // alone on that path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the editors top to bottom in groupGeneral by Y location: code 0, name 28, start
        /// event 56, colour 84, include in working hours 112, break 135, role 158 (hidden) and
        /// description 186. The code and name captions are bold. The BeginInit and EndInit calls
        /// bracket all property setup so each control applies its settings together. The base
        /// controls are positioned for a 420-pixel width: the button strip at Y 353, the error
        /// label 20 high at the top, and the layout filling the space between them.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RangeAttendanceTypeEditView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.checkBrake = new DevExpress.XtraEditors.CheckEdit();
            this.cmbRoles = new DevExpress.XtraEditors.ImageComboBoxEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoles.Properties)).BeginInit();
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
            this.layoutControlBase.Location = new System.Drawing.Point(0, 353);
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
            this.layoutControl2.Controls.Add(this.cmbRoles);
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
            this.layoutControl2.Size = new System.Drawing.Size(420, 333);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // checkBrake
            // 
            this.checkBrake.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkBrake, "checkBrake");
            this.checkBrake.Location = new System.Drawing.Point(158, 170);
            this.checkBrake.Name = "checkBrake";
            this.checkBrake.Properties.Caption = "";
            this.checkBrake.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkBrake.Size = new System.Drawing.Size(15, 15);
            this.checkBrake.StyleController = this.layoutControl2;
            this.checkBrake.TabIndex = 14;
            this.checkBrake.Tag = "Brake";
            // 
            // cmbRoles
            // 
            this.controlIdExtender.SetControlId(this.cmbRoles, null);
            this.cmbRoles.Location = new System.Drawing.Point(158, 193);
            this.cmbRoles.Name = "cmbRoles";
            this.cmbRoles.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbRoles.Size = new System.Drawing.Size(246, 20);
            this.cmbRoles.StyleController = this.layoutControl2;
            this.cmbRoles.TabIndex = 13;
            // 
            // txtCode
            // 
            this.controlIdExtender.SetControlId(this.txtCode, "txtCode");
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
            this.checkIncludeInWorkingHours.Properties.Caption = "";
            this.checkIncludeInWorkingHours.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkIncludeInWorkingHours.Size = new System.Drawing.Size(15, 15);
            this.checkIncludeInWorkingHours.StyleController = this.layoutControl2;
            this.checkIncludeInWorkingHours.TabIndex = 10;
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(158, 221);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(246, 96);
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
            this.layoutControlRangeAttendanceType1.Size = new System.Drawing.Size(420, 333);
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
            this.groupGeneral.Size = new System.Drawing.Size(420, 333);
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
            this.itemDescription.Size = new System.Drawing.Size(396, 104);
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
            this.itemRole.Control = this.cmbRoles;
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
            // RangeAttendanceTypeEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "RangeAttendanceTypeEditView";
            this.Size = new System.Drawing.Size(420, 381);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkBrake.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoles.Properties)).EndInit();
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

        #endregion
    }
}
