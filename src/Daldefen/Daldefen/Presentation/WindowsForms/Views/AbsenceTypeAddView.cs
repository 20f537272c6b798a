/*
 * Collects the fields of a new absence type in DevExpress editors and exposes them as read-only
 * properties, with control flow going out through EventsHandler. A caller binds the start-event
 * lookup with FillEventTypes, prefills code and name with SetDefaultValues, and pushes caption
 * text through the Label, Group and ComboBox setters. ClearControls resets the editors,
 * SetActiveControl focuses the code box, and ShowValidatingErrors passes three editors to the
 * inherited ShowErrors. InitializeComponent builds layoutControl2 next to the OK/Cancel bar and
 * error label inherited from AddView.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Application.Commands;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public class AbsenceTypeAddView : AddView, IAbsenceTypeAddView
    {
        #region Fields

        /// <summary>
        /// Hosts all nine editors; its Root is layoutControlAbsenceType1, whose single child
        /// groupGeneral holds the visible items.
        /// </summary>
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlAbsenceType1;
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
        private CheckEdit checkLeave;
        private CheckEdit checkIncludeInWorkingHours;
        private MemoEdit txtDescription;
        private LookUpEdit lueStartEvent;
        private ColorEdit colorEdit;
        private LayoutControlItem itemColor;
        private LayoutControlItem itemStartEvent;
        private LayoutControlItem itemDescription;
        private LayoutControlItem itemIncludeInWorkingHours;
        private LayoutControlItem itemCode;
        private LayoutControlItem itemLeave;
        private CheckEdit checkShowInWebApp;
        private LayoutControlItem itemShowInWebApp;
        private CheckEdit checkLimitEnabled;
        private LayoutControlItem itemLimitEnabled;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructors
        public AbsenceTypeAddView()
        {
            InitializeComponent();
        }	
        #endregion

        #region Properties

        #region Data

        /// <summary>
        /// Hides the base property and casts on every get, so a non-null handler that does not
        /// implement IAbsenceTypeAddViewEvents throws InvalidCastException when read.
        /// </summary>
        public new IAbsenceTypeAddViewEvents EventsHandler
        {
            get { return (IAbsenceTypeAddViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Copies only Code and Name; the other editors keep whatever they currently show.
        /// </summary>
        public void SetDefaultValues(AbsenceType absenceType)
        {
            txtCode.Text = absenceType.Code;
            txtName.Text = absenceType.Name;
        }

        /// <summary>
        /// InitializeComponent sets ValueMember to "ID" and DisplayMember to "Name", so the bound
        /// items need ID and Name properties for selection and display to work.
        /// </summary>
        public void FillEventTypes(IList<EventType> eventTypes)
        {
            lueStartEvent.Properties.DataSource = eventTypes;
        }

        public string FullName => txtName.Text;
        public string Code => txtCode.Text;
        /// <summary>
        /// EditValue holds the selected item's ID because ValueMember is "ID". The layout item
        /// around this lookup has Visibility Never, so the user never sees it.
        /// </summary>
        public int? StartEventTypeID => ConversionHelper.AsNullableIntValue(lueStartEvent.EditValue);
        /// <summary>
        /// StoreColorAsInteger is true, so EditValue carries an int rather than a Color once a
        /// colour is picked.
        /// </summary>
        public int? Color => ConversionHelper.AsNullableIntValue(colorEdit.EditValue);
        public bool IncludeInWorkingHours => checkIncludeInWorkingHours.Checked;
        public bool IsLeave => checkLeave.Checked;
        public bool ShowInWebApp => checkShowInWebApp.Checked;
        public bool LimitEnabled => checkLimitEnabled.Checked;
        public string Description => txtDescription.Text;

        /// <summary>
        /// Forwards to the handler, and does nothing when none is set.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }
        #endregion

        #region Labels

        #region Controls

        public string LabelName
        {
            // Text and CustomizationFormText get the same value, so the layout customization form
            // lists the item under the same caption.
            set { itemName.Text = itemName.CustomizationFormText = value; }
        }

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

        public string LabelIsLeave
        {
            set { itemLeave.Text = itemLeave.CustomizationFormText = value; }
        }

        public string LabelShowInWebApp
        {
            set { itemShowInWebApp.Text = itemShowInWebApp.CustomizationFormText = value; }
        }

        public string LabelLimitEnabled
        {
            set { itemLimitEnabled.Text = itemLimitEnabled.CustomizationFormText = value; }
        }

        public string LabelDescription
        {
            set { itemDescription.Text = itemDescription.CustomizationFormText = value; }
        }

        #endregion

        #region Groups

        public string GroupGeneralText
        {
            set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; }
        }

        #endregion

        #region Comboboxes

        #region Start Event Type

        public string ComboBoxStartEventTypeNullText
        {
            set { lueStartEvent.Properties.NullText = value; }
        }

        public string ComboBoxStartEventTypeColumnCodeCaption
        {
            set
            {
                // The setter does nothing when no column with this field name exists.
                if (lueStartEvent.Properties.Columns["Code"] != null)
                    lueStartEvent.Properties.Columns["Code"].Caption = value;
            }
        }

        public string ComboBoxStartEventTypeColumnNameCaption
        {
            set
            {
                if (lueStartEvent.Properties.Columns["Name"] != null)
                    lueStartEvent.Properties.Columns["Name"].Caption = value;
            }
        }

        #endregion

        #endregion

        #endregion

        #endregion

        #region Methods

        #region Auxiliary

        /// <summary>
        /// A command whose CommandCode is 1 is ignored here. Every other code goes to the base
        /// implementation.
        /// </summary>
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

        /// <summary>
        /// The lookup and colour editor are set to null here, although the designer initialises
        /// colorEdit to Color.Empty.
        /// </summary>
        public override void ClearControls()
        {
            txtCode.Text = string.Empty;
            txtName.Text = string.Empty;
            lueStartEvent.EditValue = null;
            colorEdit.EditValue = null;
            checkIncludeInWorkingHours.Checked = false;
            checkLeave.Checked = false;
            checkShowInWebApp.Checked = false;
            checkLimitEnabled.Checked = false;
            txtDescription.Text = string.Empty;
        }

        /// <summary>
        /// txtCode is the item at layout position (0, 0), so focus starts at the top field.
        /// </summary>
        protected override void SetActiveControl()
        {
            ActiveControl = txtCode;
        }

        /// <summary>
        /// Only txtCode, txtName and colorEdit are passed. These carry the Tags Code, Name and
        /// Color, while lueStartEvent, tagged StartEventType, is not included.
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            ShowErrors(validationResult, new Control[] { txtCode, txtName, colorEdit } );
        }
        #endregion
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Disposes the designer container before the base view's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each component gets BeginInit/SuspendLayout before its properties are set and
        /// EndInit/ResumeLayout afterwards, so DevExpress applies the values as one batch. The
        /// heights add up: lblError 20 + layoutControl2 332 + layoutControlBase 28 = 380, the
        /// view's height.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AbsenceTypeAddView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.txtCode = new DevExpress.XtraEditors.TextEdit();
            this.checkLeave = new DevExpress.XtraEditors.CheckEdit();
            this.checkIncludeInWorkingHours = new DevExpress.XtraEditors.CheckEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.lueStartEvent = new DevExpress.XtraEditors.LookUpEdit();
            this.colorEdit = new DevExpress.XtraEditors.ColorEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.checkShowInWebApp = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlAbsenceType1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemStartEvent = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemIncludeInWorkingHours = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemLeave = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemShowInWebApp = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkLimitEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.itemLimitEnabled = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkLeave.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIncludeInWorkingHours.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueStartEvent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowInWebApp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlAbsenceType1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemStartEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIncludeInWorkingHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLeave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemShowInWebApp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkLimitEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLimitEnabled)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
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
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 352);
            this.layoutControlBase.Size = new System.Drawing.Size(420, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // editBottomEmptySpaceItem
            // 
            this.editBottomEmptySpaceItem.Size = new System.Drawing.Size(240, 28);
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
            this.lblError.Size = new System.Drawing.Size(420, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.checkLimitEnabled);
            this.layoutControl2.Controls.Add(this.txtCode);
            this.layoutControl2.Controls.Add(this.checkLeave);
            this.layoutControl2.Controls.Add(this.checkIncludeInWorkingHours);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Controls.Add(this.lueStartEvent);
            this.layoutControl2.Controls.Add(this.colorEdit);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.checkShowInWebApp);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlAbsenceType1;
            this.layoutControl2.Size = new System.Drawing.Size(420, 332);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // txtCode
            // 
            this.controlIdExtender.SetControlId(this.txtCode, null);
            this.txtCode.Location = new System.Drawing.Point(158, 37);
            this.txtCode.Name = "txtCode";
            this.txtCode.Properties.MaxLength = 64;
            this.txtCode.Size = new System.Drawing.Size(246, 20);
            this.txtCode.StyleController = this.layoutControl2;
            this.txtCode.TabIndex = 12;
            this.txtCode.Tag = "Code";
            // 
            // checkLeave
            // 
            this.checkLeave.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkLeave, null);
            this.checkLeave.Location = new System.Drawing.Point(158, 177);
            this.checkLeave.Name = "checkLeave";
            this.checkLeave.Properties.AutoWidth = true;
            this.checkLeave.Properties.Caption = "";
            this.checkLeave.Size = new System.Drawing.Size(20, 20);
            this.checkLeave.StyleController = this.layoutControl2;
            this.checkLeave.TabIndex = 11;
            // 
            // checkIncludeInWorkingHours
            // 
            this.checkIncludeInWorkingHours.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkIncludeInWorkingHours, null);
            this.checkIncludeInWorkingHours.Location = new System.Drawing.Point(158, 149);
            this.checkIncludeInWorkingHours.Name = "checkIncludeInWorkingHours";
            this.checkIncludeInWorkingHours.Properties.AutoWidth = true;
            this.checkIncludeInWorkingHours.Properties.Caption = "";
            this.checkIncludeInWorkingHours.Size = new System.Drawing.Size(20, 20);
            this.checkIncludeInWorkingHours.StyleController = this.layoutControl2;
            this.checkIncludeInWorkingHours.TabIndex = 10;
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(158, 261);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(246, 55);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 9;
            // 
            // lueStartEvent
            // 
            this.controlIdExtender.SetControlId(this.lueStartEvent, null);
            this.lueStartEvent.Location = new System.Drawing.Point(158, 93);
            this.lueStartEvent.Name = "lueStartEvent";
            this.lueStartEvent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueStartEvent.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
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
            this.colorEdit.Location = new System.Drawing.Point(158, 121);
            this.colorEdit.Name = "colorEdit";
            this.colorEdit.Properties.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.colorEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorEdit.Properties.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colorEdit.Properties.ContextImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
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
            this.txtName.Location = new System.Drawing.Point(158, 65);
            this.txtName.Name = "txtName";
            this.txtName.Properties.MaxLength = 254;
            this.txtName.Size = new System.Drawing.Size(246, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 5;
            this.txtName.Tag = "Name";
            // 
            // checkShowInWebApp
            // 
            this.checkShowInWebApp.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkShowInWebApp, null);
            this.checkShowInWebApp.Location = new System.Drawing.Point(158, 205);
            this.checkShowInWebApp.Name = "checkShowInWebApp";
            this.checkShowInWebApp.Properties.AutoWidth = true;
            this.checkShowInWebApp.Properties.Caption = "";
            this.checkShowInWebApp.Size = new System.Drawing.Size(20, 20);
            this.checkShowInWebApp.StyleController = this.layoutControl2;
            this.checkShowInWebApp.TabIndex = 11;
            // 
            // layoutControlAbsenceType1
            // 
            this.layoutControlAbsenceType1.CustomizationFormText = "layoutControlAbsenceType1";
            this.layoutControlAbsenceType1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlAbsenceType1.GroupBordersVisible = false;
            this.layoutControlAbsenceType1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral});
            this.layoutControlAbsenceType1.Name = "Root";
            this.layoutControlAbsenceType1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlAbsenceType1.Size = new System.Drawing.Size(420, 332);
            this.layoutControlAbsenceType1.TextVisible = false;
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
            this.itemLeave,
            this.itemShowInWebApp,
            this.itemLimitEnabled});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupGeneral.OptionsItemText.TextToControlDistance = 10;
            this.groupGeneral.Size = new System.Drawing.Size(420, 332);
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
            this.itemStartEvent.TextSize = new System.Drawing.Size(132, 13);
            this.itemStartEvent.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // itemDescription
            // 
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "itemDescription";
            this.itemDescription.Location = new System.Drawing.Point(0, 224);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(396, 63);
            this.itemDescription.TextSize = new System.Drawing.Size(132, 13);
            // 
            // itemIncludeInWorkingHours
            // 
            this.itemIncludeInWorkingHours.Control = this.checkIncludeInWorkingHours;
            this.itemIncludeInWorkingHours.CustomizationFormText = "itemIncludeInWorkingHours";
            this.itemIncludeInWorkingHours.Location = new System.Drawing.Point(0, 112);
            this.itemIncludeInWorkingHours.Name = "itemIncludeInWorkingHours";
            this.itemIncludeInWorkingHours.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemIncludeInWorkingHours.Size = new System.Drawing.Size(396, 28);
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
            this.itemCode.TextSize = new System.Drawing.Size(132, 13);
            // 
            // itemLeave
            // 
            this.itemLeave.Control = this.checkLeave;
            this.itemLeave.CustomizationFormText = "itemLeave";
            this.itemLeave.Location = new System.Drawing.Point(0, 140);
            this.itemLeave.Name = "itemLeave";
            this.itemLeave.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemLeave.Size = new System.Drawing.Size(396, 28);
            this.itemLeave.TextSize = new System.Drawing.Size(132, 13);
            // 
            // itemShowInWebApp
            // 
            this.itemShowInWebApp.Control = this.checkShowInWebApp;
            this.itemShowInWebApp.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemShowInWebApp.CustomizationFormText = "itemShowInWebApp";
            this.itemShowInWebApp.Location = new System.Drawing.Point(0, 168);
            this.itemShowInWebApp.Name = "itemShowInWebApp";
            this.itemShowInWebApp.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemShowInWebApp.Size = new System.Drawing.Size(396, 28);
            this.itemShowInWebApp.TextSize = new System.Drawing.Size(132, 13);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.CustomizationFormText = "emptySpaceItem9";
            this.emptySpaceItem9.Location = new System.Drawing.Point(0, 48);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(799, 80);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItem11.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem11.CustomizationFormText = "AbsenceType information reference:";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(460, 24);
            this.layoutControlItem11.Text = "AbsenceType information reference:";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(160, 13);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItem10.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem10.CustomizationFormText = "AbsenceType external identifier:";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(460, 24);
            this.layoutControlItem10.Text = "AbsenceType external identifier:";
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
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItem9.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem9.CustomizationFormText = "AbsenceType information reference:";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem9.Name = "layoutControlItem11";
            this.layoutControlItem9.Size = new System.Drawing.Size(460, 24);
            this.layoutControlItem9.Text = "AbsenceType information reference:";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(160, 13);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItem12.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem12.CustomizationFormText = "AbsenceType external identifier:";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.Name = "layoutControlItem10";
            this.layoutControlItem12.Size = new System.Drawing.Size(460, 24);
            this.layoutControlItem12.Text = "AbsenceType external identifier:";
            this.layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(160, 13);
            this.layoutControlItem12.TextToControlDistance = 5;
            // 
            // checkLimitEnabled
            // 
            this.controlIdExtender.SetControlId(this.checkLimitEnabled, null);
            this.checkLimitEnabled.Location = new System.Drawing.Point(158, 233);
            this.checkLimitEnabled.Name = "checkLimitEnabled";
            this.checkLimitEnabled.Properties.Caption = "";
            this.checkLimitEnabled.Size = new System.Drawing.Size(246, 20);
            this.checkLimitEnabled.StyleController = this.layoutControl2;
            this.checkLimitEnabled.TabIndex = 13;
            // 
            // itemLimitEnabled
            // 
            this.itemLimitEnabled.Control = this.checkLimitEnabled;
            this.itemLimitEnabled.Location = new System.Drawing.Point(0, 196);
            this.itemLimitEnabled.Name = "itemLimitEnabled";
            this.itemLimitEnabled.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemLimitEnabled.Size = new System.Drawing.Size(396, 28);
            this.itemLimitEnabled.TextSize = new System.Drawing.Size(132, 13);
            // 
            // AbsenceTypeAddView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "AbsenceTypeAddView";
            this.ParentHeight = 380;
            this.ParentWidth = 420;
            this.Size = new System.Drawing.Size(420, 380);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkLeave.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIncludeInWorkingHours.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueStartEvent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowInWebApp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlAbsenceType1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemStartEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIncludeInWorkingHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLeave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemShowInWebApp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkLimitEnabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLimitEnabled)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
