/*
 * Shows one event log entry in a read-only details panel: the employee's identity, group and
 * photo, when and where the event happened, who last changed it, its added and deleted flags, and
 * an event picture. The caller fills the group and operator lookups through FillGroups and
 * FillOperators, then shows an entry with FillControls or resets the panel with
 * ClearAndDisableDetailsView. On Load every child control is made read-only, the delete button is
 * disabled and printing is hidden. SetCommandState then keeps the Edit command from unlocking the
 * fields. The Label setters and GroupGeneralText let captions be localized from outside.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraBars;
using System.Windows.Forms;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Domain.Security.Entities;
using Dratara.Daldefen.Presentation.WindowsForms.Properties;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public partial class EventLogEntryDetailsView : DetailsView, IEventLogEntryDetailsView
    {
        #region Controls
        private DevExpress.XtraEditors.TextEdit txtLastName;
        private DevExpress.XtraEditors.TextEdit txtFirstName;
        /// <summary>
        /// Employee photo, filled from EmployeePhoto and cleared to no image.
        /// </summary>
        private DevExpress.XtraEditors.PictureEdit pictureEdit;
        private DevExpress.XtraLayout.LayoutControlItem itemPhoto;
        private DevExpress.XtraLayout.LayoutControlItem itemLastName;
        private DevExpress.XtraLayout.LayoutControlItem itemFirstName;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraEditors.TextEdit txtDaldefenID;
        private DevExpress.XtraLayout.LayoutControlItem itemDaldefenID;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.CheckEdit checkIsDeleted;
        private DevExpress.XtraEditors.CheckEdit checkIsAdded;
        private DevExpress.XtraEditors.TextEdit txtTerminal;
        private DevExpress.XtraEditors.TextEdit txtEventType;
        private DevExpress.XtraEditors.TextEdit txtLoggedOn;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem itemDateTime;
        private DevExpress.XtraLayout.LayoutControlItem itemEventType;
        private DevExpress.XtraLayout.LayoutControlItem itemTerminal;
        private DevExpress.XtraLayout.LayoutControlItem itemIsAdded;
        private DevExpress.XtraLayout.LayoutControlItem itemIsDeleted;
        /// <summary>
        /// Lookup whose EditValue is the employee's group ID; it displays the Name of the matching
        /// row from the list given to FillGroups.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lueGroups;
        private DevExpress.XtraLayout.LayoutControlItem itemGroup;
        /// <summary>
        /// Event picture; it shows the no_video resource whenever there is no picture, including
        /// right after the designer sets it up.
        /// </summary>
        private DevExpress.XtraEditors.PictureEdit pictureEditEventPicture;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit txtUpdatedDate;
        private DevExpress.XtraLayout.LayoutControlItem itemUpdatedDate;
        private DevExpress.XtraEditors.LookUpEdit lueUpdatedBy;
        private DevExpress.XtraLayout.LayoutControlItem itemUpdatedBy;
        /// <summary>
        /// Designer component container, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
        public EventLogEntryDetailsView()
        {
            // Builds the layout and subscribes EventLogEntryDetailControlLoad to Load, so the
            // read-only setup runs once the control is loaded.
            InitializeComponent();
        }

        /// <summary>
        /// Runs on Load. It locks the controls and sets the inherited print button to Never, so
        /// printing is not offered on this panel.
        /// </summary>
        private void EventLogEntryDetailControlLoad(object sender, EventArgs e)
        {
            SetControlsEditMode();
            PrintButtonVisibility = BarItemVisibility.Never;
        }

        /// <summary>
        /// Despite the name, this locks the view. The helper makes every child control of this view
        /// read-only, the photo's context menu is turned off and the inherited toolbar's delete
        /// button is disabled.
        /// </summary>
        private void SetControlsEditMode()
        {
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
            pictureEdit.Properties.ShowMenu = false;
            DetailControlToolbar.btnDelete.Enabled = false;
        }

        /// <summary>
        /// Clears first and locks second, so the panel ends up empty and non-editable whatever
        /// state it was in before.
        /// </summary>
        public void ClearAndDisableDetailsView()
        {
            ClearControls();
            SetControlsEditMode();
        }

        /// <summary>
        /// New and Delete are absorbed here, so the base class never handles them. Edit makes all
        /// children read-only again instead of enabling them. Every other command code goes to the
        /// base implementation.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case CommandCodes.New:
                    break;
                case CommandCodes.Edit:
                    ControlPropertiesHelper.SetChildrenReadOnly(this, true);
                    break;
                case CommandCodes.Delete:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Resets every field that FillControls writes. The event picture goes back to the no_video
        /// placeholder rather than null, which matches its initial designer value and the fallback
        /// in FillControls.
        /// </summary>
        public override void ClearControls()
        {
            txtDaldefenID.Text = string.Empty;
            txtFirstName.Text = string.Empty;
            txtLastName.Text = string.Empty;
            lueGroups.EditValue = null;
            pictureEdit.Image = null;
            txtLoggedOn.Text = string.Empty;
            txtEventType.Text = string.Empty;
            txtTerminal.Text = string.Empty;
            txtUpdatedDate.Text = string.Empty;
            lueUpdatedBy.EditValue = null;
            checkIsAdded.Checked = false;
            checkIsDeleted.Checked = false;
            pictureEditEventPicture.EditValue = Resources.no_video;
        }

        /// <summary>
        /// Hides the base property with a typed version. The getter casts whatever the base holds,
        /// so a handler of another type makes the get throw InvalidCastException. The setter stores
        /// into the base, so both views of the property share one handler.
        /// </summary>
        public new IEventLogEntryDetailsViewEvents EventsHandler
        {
            get
            {
                return (IEventLogEntryDetailsViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        /// <summary>
        /// A null entry returns without touching the controls, so the previous entry stays visible.
        /// Call ClearControls or ClearAndDisableDetailsView to empty the panel.
        /// </summary>
        public void FillControls(EventLogEntry eventLogEntry)
        {
            if (eventLogEntry != null)
            {
                txtDaldefenID.Text = eventLogEntry.EmployeeDaldefenId;
                txtFirstName.Text = eventLogEntry.EmployeeFirstName;
                txtLastName.Text = eventLogEntry.EmployeeLastName;
                lueGroups.EditValue = eventLogEntry.EmployeeGroupId;
                // The format gives the abbreviated weekday in the current culture, then
                // year-month-day and 24-hour hours:minutes. A null date becomes empty text instead
                // of throwing.
                txtLoggedOn.Text = eventLogEntry.LoggedOn?.ToString("ddd yyyy-MM-dd HH:mm") ?? string.Empty;
                txtEventType.Text = eventLogEntry.EventTypeCodeAndName;
                txtTerminal.Text = eventLogEntry.TerminalName;
                txtUpdatedDate.Text = eventLogEntry.ModificationInfo.UpdatedDate?.ToString("ddd yyyy-MM-dd HH:mm") ?? string.Empty;
                // Operator ID matched against the list from FillOperators; it is displayed by
                // Name.
                lueUpdatedBy.EditValue = eventLogEntry.ModificationInfo.UpdatedBy;
                checkIsAdded.Checked = eventLogEntry.IsAdded;
                checkIsDeleted.Checked = eventLogEntry.IsDeleted;
                pictureEdit.EditValue = eventLogEntry.EmployeePhoto;
                // A null picture falls back to the no_video resource, as in ClearControls.
                pictureEditEventPicture.EditValue = eventLogEntry.EventPicture ?? Resources.no_video;
            }
        }
        
        /// <summary>
        /// Supplies the rows for the group lookup. Each row is matched on its ID member, and its
        /// Name member is shown.
        /// </summary>
        public void FillGroups(IList<Group> groups)
        {
            lueGroups.Properties.DataSource = groups;
        }

        /// <summary>
        /// Supplies the rows for the updated-by lookup. Each row is matched on ID and shown by
        /// Name.
        /// </summary>
        public void FillOperators(IList<Operator> operators)
        {
            lueUpdatedBy.Properties.DataSource = operators;
        }

        /// <summary>
        /// Forwards to the typed handler. It does nothing when no handler is set.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        #region IEventLogEntryDetailsViewLocalizableElements
        /// <summary>
        /// Each label setter writes the same text to the layout item's caption and to its
        /// customization form text, so both show the localized string.
        /// </summary>
        public string LabelDaldefenID
        {
            set => itemDaldefenID.Text = itemDaldefenID.CustomizationFormText = value;
        }

        public string LabelFirstName
        {
            set => itemFirstName.Text = itemFirstName.CustomizationFormText = value;
        }

        public string LabelLastName
        {
            set => itemLastName.Text = itemLastName.CustomizationFormText = value;
        }

        public string LabelGroup
        {
            set => itemGroup.Text = itemGroup.CustomizationFormText = value;
        }

        public string LabelLoggedOn
        {
            set => itemDateTime.Text = itemDateTime.CustomizationFormText = value;
        }

        public string LabelEventType
        {
            set => itemEventType.Text = itemEventType.CustomizationFormText = value;
        }

        public string LabelTerminal
        {
            set => itemTerminal.Text = itemTerminal.CustomizationFormText = value;
        }

        public string LabelUpdatedDate
        {
            set => itemUpdatedDate.Text = itemUpdatedDate.CustomizationFormText = value;
        }

        public string LabelUpdatedBy
        {
            set => itemUpdatedBy.Text = itemUpdatedBy.CustomizationFormText = value;
        }

        public string LabelAdded
        {
            set => itemIsAdded.Text = itemIsAdded.CustomizationFormText = value;
        }

        public string LabelDeleted
        {
            set => itemIsDeleted.Text = itemIsDeleted.CustomizationFormText = value;
        }

        public string LabelPhoto
        {
            set => itemPhoto.Text = itemPhoto.CustomizationFormText = value;
        }

        /// <summary>
        /// Same pattern as the labels, applied to the General group header.
        /// </summary>
        public string GroupGeneralText
        {
            set
            {
                groupGeneral.Text = groupGeneral.CustomizationFormText = value;
            }
        }
        #endregion
        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only on an explicit dispose, not during
            // finalization. Then the base class disposes its own resources.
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EventLogEntryDetailsView));
            this.txtLastName = new DevExpress.XtraEditors.TextEdit();
            this.txtFirstName = new DevExpress.XtraEditors.TextEdit();
            this.pictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.itemPhoto = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemLastName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemFirstName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDaldefenID = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtDaldefenID = new DevExpress.XtraEditors.TextEdit();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemDateTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtLoggedOn = new DevExpress.XtraEditors.TextEdit();
            this.itemEventType = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtEventType = new DevExpress.XtraEditors.TextEdit();
            this.itemTerminal = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtTerminal = new DevExpress.XtraEditors.TextEdit();
            this.itemIsAdded = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkIsAdded = new DevExpress.XtraEditors.CheckEdit();
            this.itemIsDeleted = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkIsDeleted = new DevExpress.XtraEditors.CheckEdit();
            this.itemGroup = new DevExpress.XtraLayout.LayoutControlItem();
            this.lueGroups = new DevExpress.XtraEditors.LookUpEdit();
            this.itemUpdatedDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtUpdatedDate = new DevExpress.XtraEditors.TextEdit();
            this.itemUpdatedBy = new DevExpress.XtraLayout.LayoutControlItem();
            this.lueUpdatedBy = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pictureEditEventPicture = new DevExpress.XtraEditors.PictureEdit();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirstName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPhoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLastName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFirstName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDaldefenID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDaldefenID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDateTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoggedOn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEventType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEventType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTerminal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTerminal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIsAdded)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsAdded.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIsDeleted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsDeleted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGroups.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemUpdatedDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpdatedDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemUpdatedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUpdatedBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditEventPicture.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.pictureEditEventPicture);
            this.layoutControl1.Controls.Add(this.lueGroups);
            this.layoutControl1.Controls.Add(this.checkIsDeleted);
            this.layoutControl1.Controls.Add(this.checkIsAdded);
            this.layoutControl1.Controls.Add(this.txtTerminal);
            this.layoutControl1.Controls.Add(this.txtEventType);
            this.layoutControl1.Controls.Add(this.txtLoggedOn);
            this.layoutControl1.Controls.Add(this.txtDaldefenID);
            this.layoutControl1.Controls.Add(this.txtLastName);
            this.layoutControl1.Controls.Add(this.txtFirstName);
            this.layoutControl1.Controls.Add(this.pictureEdit);
            this.layoutControl1.Controls.Add(this.txtUpdatedDate);
            this.layoutControl1.Controls.Add(this.lueUpdatedBy);
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(615, 110, 250, 350);
            this.layoutControl1.OptionsFocus.AllowFocusTabbedGroups = false;
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Size = new System.Drawing.Size(1058, 415);
            this.layoutControl1.Controls.SetChildIndex(this.lueUpdatedBy, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtUpdatedDate, 0);
            this.layoutControl1.Controls.SetChildIndex(this.pictureEdit, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtFirstName, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtLastName, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtDaldefenID, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtLoggedOn, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtEventType, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtTerminal, 0);
            this.layoutControl1.Controls.SetChildIndex(this.checkIsAdded, 0);
            this.layoutControl1.Controls.SetChildIndex(this.checkIsDeleted, 0);
            this.layoutControl1.Controls.SetChildIndex(this.lueGroups, 0);
            this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
            this.layoutControl1.Controls.SetChildIndex(this.pictureEditEventPicture, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlGroup5, this.emptySpaceItem2 });
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1058, 415);
            // 
            // emptySpaceItem1
            //
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 393);
            this.emptySpaceItem1.Size = new System.Drawing.Size(1058, 22);
            // 
            // DetailControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.DetailControlToolbar, null);
            this.DetailControlToolbar.Size = new System.Drawing.Size(1054, 36);            
            this.layoutControlItemToolbar.Size = new System.Drawing.Size(1058, 40);            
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
            this.lblError.Size = new System.Drawing.Size(1058, 20);
            // 
            // txtLastName
            //            
            this.controlIdExtender.SetControlId(this.txtLastName, null);
            this.txtLastName.Location = new System.Drawing.Point(221, 133);
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.Size = new System.Drawing.Size(246, 20);
            this.txtLastName.StyleController = this.layoutControl1;
            this.txtLastName.TabIndex = 6;
            // 
            // txtFirstName
            //            
            this.controlIdExtender.SetControlId(this.txtFirstName, null);
            this.txtFirstName.Location = new System.Drawing.Point(221, 105);
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new System.Drawing.Size(246, 20);
            this.txtFirstName.StyleController = this.layoutControl1;
            this.txtFirstName.TabIndex = 5;
            // 
            // pictureEdit
            //            
            this.controlIdExtender.SetControlId(this.pictureEdit, null);
            this.pictureEdit.Location = new System.Drawing.Point(16, 100);
            this.pictureEdit.Name = "pictureEdit";
            this.pictureEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.pictureEdit.Properties.ReadOnly = true;
            this.pictureEdit.Properties.ShowMenu = false;
            this.pictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit.Size = new System.Drawing.Size(103, 109);
            this.pictureEdit.StyleController = this.layoutControl1;
            this.pictureEdit.TabIndex = 4;
            // 
            // itemPhoto
            // 
            this.itemPhoto.Control = this.pictureEdit;
            this.itemPhoto.CustomizationFormText = "item0";
            this.itemPhoto.Location = new System.Drawing.Point(0, 0);
            this.itemPhoto.MaxSize = new System.Drawing.Size(111, 140);
            this.itemPhoto.MinSize = new System.Drawing.Size(111, 140);
            this.itemPhoto.Name = "itemPhoto";
            this.itemPhoto.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemPhoto.Size = new System.Drawing.Size(111, 140);
            this.itemPhoto.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemPhoto.TextLocation = DevExpress.Utils.Locations.Right;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "layoutControlGroup5";
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral,
            this.layoutControlGroup2});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 40);
            this.layoutControlGroup5.Name = "layoutControlGroup5";            
            this.layoutControlGroup5.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup5.Size = new System.Drawing.Size(874, 353);
            // 
            // groupGeneral
            // 
            this.groupGeneral.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupGeneral.AppearanceGroup.ForeColor = System.Drawing.Color.White;
            this.groupGeneral.AppearanceGroup.Options.UseFont = true;
            this.groupGeneral.AppearanceGroup.Options.UseForeColor = true;
            this.groupGeneral.CustomizationFormText = "General";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemPhoto,
            this.itemLastName,
            this.itemFirstName,
            this.itemDaldefenID,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.itemDateTime,
            this.itemEventType,
            this.itemTerminal,
            this.itemIsAdded,
            this.itemIsDeleted,
            this.itemGroup,
            this.itemUpdatedDate,
            this.itemUpdatedBy});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupGeneral.OptionsItemText.TextToControlDistance = 10;
            this.groupGeneral.Size = new System.Drawing.Size(483, 353);
            this.groupGeneral.Text = "General";
            // 
            // itemLastName
            // 
            this.itemLastName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemLastName.AppearanceItemCaption.Options.UseFont = true;
            this.itemLastName.Control = this.txtLastName;
            this.itemLastName.CustomizationFormText = "itemLastName";
            this.itemLastName.Location = new System.Drawing.Point(111, 56);
            this.itemLastName.Name = "itemLastName";
            this.itemLastName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemLastName.Size = new System.Drawing.Size(348, 28);            
            // 
            // itemFirstName
            // 
            this.itemFirstName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemFirstName.AppearanceItemCaption.Options.UseFont = true;
            this.itemFirstName.Control = this.txtFirstName;
            this.itemFirstName.CustomizationFormText = "itemFirstName";
            this.itemFirstName.Location = new System.Drawing.Point(111, 28);
            this.itemFirstName.MaxSize = new System.Drawing.Size(348, 28);
            this.itemFirstName.MinSize = new System.Drawing.Size(348, 28);
            this.itemFirstName.Name = "itemFirstName";
            this.itemFirstName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFirstName.Size = new System.Drawing.Size(348, 28);
            this.itemFirstName.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;            
            // 
            // itemDaldefenID
            // 
            this.itemDaldefenID.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemDaldefenID.AppearanceItemCaption.Options.UseFont = true;
            this.itemDaldefenID.Control = this.txtDaldefenID;
            this.itemDaldefenID.CustomizationFormText = "itemDaldefenID";
            this.itemDaldefenID.Location = new System.Drawing.Point(111, 0);
            this.itemDaldefenID.Name = "itemDaldefenID";
            this.itemDaldefenID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDaldefenID.Size = new System.Drawing.Size(161, 28);            
            // 
            // txtDaldefenID
            // 
            this.controlIdExtender.SetControlId(this.txtDaldefenID, null);
            this.txtDaldefenID.Location = new System.Drawing.Point(221, 77);
            this.txtDaldefenID.Name = "txtDaldefenID";
            this.txtDaldefenID.Size = new System.Drawing.Size(59, 20);
            this.txtDaldefenID.StyleController = this.layoutControl1;
            this.txtDaldefenID.TabIndex = 15;
            this.txtDaldefenID.Tag = "DaldefenID";
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 140);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(111, 168);            
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(272, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(187, 28);            
            // 
            // itemDateTime
            // 
            this.itemDateTime.Control = this.txtLoggedOn;
            this.itemDateTime.CustomizationFormText = "itemDateTime";
            this.itemDateTime.Location = new System.Drawing.Point(111, 112);
            this.itemDateTime.Name = "itemDateTime";
            this.itemDateTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDateTime.Size = new System.Drawing.Size(348, 28);            
            // 
            // txtLoggedOn
            // 
            this.controlIdExtender.SetControlId(this.txtLoggedOn, null);
            this.txtLoggedOn.Location = new System.Drawing.Point(221, 189);
            this.txtLoggedOn.Name = "txtLoggedOn";
            this.txtLoggedOn.Size = new System.Drawing.Size(246, 20);
            this.txtLoggedOn.StyleController = this.layoutControl1;
            this.txtLoggedOn.TabIndex = 24;
            // 
            // itemEventType
            // 
            this.itemEventType.Control = this.txtEventType;
            this.itemEventType.CustomizationFormText = "itemEventType";
            this.itemEventType.Location = new System.Drawing.Point(111, 140);
            this.itemEventType.Name = "itemEventType";
            this.itemEventType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemEventType.Size = new System.Drawing.Size(348, 28);            
            // 
            // txtEventType
            // 
            this.controlIdExtender.SetControlId(this.txtEventType, null);
            this.txtEventType.Location = new System.Drawing.Point(221, 217);
            this.txtEventType.Name = "txtEventType";
            this.txtEventType.Size = new System.Drawing.Size(246, 20);
            this.txtEventType.StyleController = this.layoutControl1;
            this.txtEventType.TabIndex = 25;
            // 
            // itemTerminal
            // 
            this.itemTerminal.Control = this.txtTerminal;
            this.itemTerminal.CustomizationFormText = "itemTerminal";
            this.itemTerminal.Location = new System.Drawing.Point(111, 168);
            this.itemTerminal.Name = "itemTerminal";
            this.itemTerminal.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemTerminal.Size = new System.Drawing.Size(348, 28);            
            // 
            // txtTerminal
            // 
            this.controlIdExtender.SetControlId(this.txtTerminal, null);
            this.txtTerminal.Location = new System.Drawing.Point(221, 245);
            this.txtTerminal.Name = "txtTerminal";
            this.txtTerminal.Size = new System.Drawing.Size(246, 20);
            this.txtTerminal.StyleController = this.layoutControl1;
            this.txtTerminal.TabIndex = 26;
            // 
            // itemIsAdded
            // 
            this.itemIsAdded.Control = this.checkIsAdded;
            this.itemIsAdded.CustomizationFormText = "itemIsAdded";
            this.itemIsAdded.Location = new System.Drawing.Point(111, 252);
            this.itemIsAdded.Name = "itemIsAdded";
            this.itemIsAdded.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemIsAdded.Size = new System.Drawing.Size(348, 28);            
            // 
            // checkIsAdded
            // 
            this.checkIsAdded.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkIsAdded, null);
            this.checkIsAdded.Location = new System.Drawing.Point(221, 329);
            this.checkIsAdded.Name = "checkIsAdded";
            this.checkIsAdded.Properties.Caption = "";
            this.checkIsAdded.Size = new System.Drawing.Size(20, 20);
            this.checkIsAdded.StyleController = this.layoutControl1;
            this.checkIsAdded.TabIndex = 27;
            // 
            // itemIsDeleted
            // 
            this.itemIsDeleted.Control = this.checkIsDeleted;
            this.itemIsDeleted.CustomizationFormText = "itemIsDeleted";
            this.itemIsDeleted.Location = new System.Drawing.Point(111, 280);
            this.itemIsDeleted.Name = "itemIsDeleted";
            this.itemIsDeleted.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemIsDeleted.Size = new System.Drawing.Size(348, 28);            
            // 
            // checkIsDeleted
            // 
            this.checkIsDeleted.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkIsDeleted, null);
            this.checkIsDeleted.Location = new System.Drawing.Point(221, 357);
            this.checkIsDeleted.Name = "checkIsDeleted";
            this.checkIsDeleted.Properties.Caption = "";
            this.checkIsDeleted.Size = new System.Drawing.Size(20, 20);
            this.checkIsDeleted.StyleController = this.layoutControl1;
            this.checkIsDeleted.TabIndex = 28;
            // 
            // itemGroup
            // 
            this.itemGroup.Control = this.lueGroups;
            this.itemGroup.CustomizationFormText = "itemGroup";
            this.itemGroup.Location = new System.Drawing.Point(111, 84);
            this.itemGroup.Name = "itemGroup";
            this.itemGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemGroup.Size = new System.Drawing.Size(348, 28);            
            // 
            // lueGroups
            // 
            this.controlIdExtender.SetControlId(this.lueGroups, null);
            this.lueGroups.Location = new System.Drawing.Point(221, 161);
            this.lueGroups.Name = "lueGroups";
            this.lueGroups.Properties.DisplayMember = "Name";
            this.lueGroups.Properties.NullText = "";
            this.lueGroups.Properties.ValueMember = "ID";
            this.lueGroups.Size = new System.Drawing.Size(246, 20);
            this.lueGroups.StyleController = this.layoutControl1;
            this.lueGroups.TabIndex = 29;
            // 
            // itemUpdatedDate
            // 
            this.itemUpdatedDate.Control = this.txtUpdatedDate;
            this.itemUpdatedDate.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemUpdatedDate.CustomizationFormText = "itemUpdatedDate";
            this.itemUpdatedDate.Location = new System.Drawing.Point(111, 196);
            this.itemUpdatedDate.Name = "itemUpdatedDate";
            this.itemUpdatedDate.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemUpdatedDate.Size = new System.Drawing.Size(348, 28);            
            // 
            // txtUpdatedDate
            // 
            this.controlIdExtender.SetControlId(this.txtUpdatedDate, null);
            this.txtUpdatedDate.Location = new System.Drawing.Point(221, 273);
            this.txtUpdatedDate.Name = "txtUpdatedDate";
            this.txtUpdatedDate.Size = new System.Drawing.Size(246, 20);
            this.txtUpdatedDate.StyleController = this.layoutControl1;
            this.txtUpdatedDate.TabIndex = 24;
            // 
            // itemUpdatedBy
            // 
            this.itemUpdatedBy.Control = this.lueUpdatedBy;
            this.itemUpdatedBy.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemUpdatedBy.CustomizationFormText = "itemUpdatedBy";
            this.itemUpdatedBy.Location = new System.Drawing.Point(111, 224);
            this.itemUpdatedBy.Name = "itemUpdatedBy";
            this.itemUpdatedBy.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemUpdatedBy.Size = new System.Drawing.Size(348, 28);            
            // 
            // lueUpdatedBy
            // 
            this.controlIdExtender.SetControlId(this.lueUpdatedBy, null);
            this.lueUpdatedBy.Location = new System.Drawing.Point(221, 301);
            this.lueUpdatedBy.Name = "lueUpdatedBy";
            this.lueUpdatedBy.Properties.DisplayMember = "Name";
            this.lueUpdatedBy.Properties.NullText = "";
            this.lueUpdatedBy.Properties.ValueMember = "ID";
            this.lueUpdatedBy.Size = new System.Drawing.Size(246, 20);
            this.lueUpdatedBy.StyleController = this.layoutControl1;
            this.lueUpdatedBy.TabIndex = 29;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "Foto";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(483, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(391, 353);
            this.layoutControlGroup2.Text = "Foto";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.pictureEditEventPicture;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(367, 242);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(367, 242);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(367, 308);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // pictureEditEventPicture
            // 
            this.controlIdExtender.SetControlId(this.pictureEditEventPicture, null);
            this.pictureEditEventPicture.EditValue = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.no_video;
            this.pictureEditEventPicture.Location = new System.Drawing.Point(497, 75);
            this.pictureEditEventPicture.Name = "pictureEditEventPicture";
            this.pictureEditEventPicture.Properties.ReadOnly = true;
            this.pictureEditEventPicture.Properties.ShowMenu = false;
            this.pictureEditEventPicture.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEditEventPicture.Size = new System.Drawing.Size(363, 238);
            this.pictureEditEventPicture.StyleController = this.layoutControl1;
            this.pictureEditEventPicture.TabIndex = 30;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(874, 40);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(184, 353);
            // 
            // EventLogEntryDetailsView
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "EventLogEntryDetailsView";
            this.Size = new System.Drawing.Size(1058, 435);
            this.Load += new System.EventHandler(this.EventLogEntryDetailControlLoad);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirstName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPhoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLastName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFirstName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDaldefenID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDaldefenID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDateTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoggedOn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEventType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEventType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTerminal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTerminal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIsAdded)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsAdded.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIsDeleted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsDeleted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGroups.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemUpdatedDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpdatedDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemUpdatedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUpdatedBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditEventPicture.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
