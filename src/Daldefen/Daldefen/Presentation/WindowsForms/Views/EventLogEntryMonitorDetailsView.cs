/*
 * Shows one event log entry as a read-only details panel: the employee's ID, names, group and
 * photo, the entry's time, event type, terminal, added and deleted flags, and an event snapshot. A
 * caller supplies the group list through FillGroups and then each entry through FillControls.
 * ClearControls blanks the employee and event fields, and the write-only Label properties set the
 * captions. InitializeComponent places a General group on the left and a Foto group holding the
 * snapshot on the right. When the control loads, every child is made read-only.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.Utils.Helpers;
using DevExpress.XtraScheduler;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;


namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// layoutControl1, layoutControlGroup1, the toolbar, lblError and controlIdExtender are not
    /// declared here, so they come from DetailsView. InitializeComponent places this view's items
    /// into them.
    /// </summary>
    public class EventLogEntryMonitorDetailsView : DetailsView, IEventLogEntryMonitorDetailsView
    {
        private TextEdit txtLastName;
        private TextEdit txtFirstName;
        private PictureEdit pictureEdit;
        private LayoutControlItem itemPhoto;
        private LayoutControlItem itemLastName;
        private LayoutControlItem itemFirstName;
        private LayoutControlGroup layoutControlGroup5;
        /// <summary>
        /// The designer creates this box with Visible set to false. FillControls and ClearControls
        /// still write the ID into it.
        /// </summary>
        private TextEdit txtDaldefenID;
        private LayoutControlItem itemDaldefenID;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlGroup groupGeneral;
        private EmptySpaceItem emptySpaceItem3;
        private CheckEdit checkIsDeleted;
        private CheckEdit checkIsAdded;
        private TextEdit txtTerminal;
        private TextEdit txtEventType;
        private TextEdit txtLoggedOn;
        private EmptySpaceItem emptySpaceItem4;
        private LayoutControlItem itemDateTime;
        private LayoutControlItem itemEventType;
        private LayoutControlItem itemTerminal;
        private LayoutControlItem itemIsAdded;
        private LayoutControlItem itemIsDeleted;
        /// <summary>
        /// Stores a group ID as its value and shows that group's Name. The names come only from the
        /// list passed to FillGroups.
        /// </summary>
        private LookUpEdit lueGroups;
        private LayoutControlItem itemGroup;
        /// <summary>
        /// Starts with the no_video resource from the designer. FillControls falls back to the same
        /// image.
        /// </summary>
        private PictureEdit pictureEditEventPicture;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem1;
        private EmptySpaceItem emptySpaceItem5;
        private EmptySpaceItem emptySpaceItem6;
        /// <summary>
        /// Holds designer components, and Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public EventLogEntryMonitorDetailsView()
        {
            // Builds every editor and layout item and attaches the Load handler. Controls exist
            // only after this call.
            InitializeComponent();
        }

        /// <summary>
        /// Runs on Load rather than in the constructor, so the read-only pass covers the child
        /// controls once they all exist. Print and refresh are hidden because this panel only
        /// displays one entry.
        /// </summary>
        private void EventLogEntryMonitorDetailControlLoad(object sender, EventArgs e)
        {
            SetControlsEditMode();
            PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        }             

        /// <summary>
        /// Makes every child read-only. Turning off the photo's context menu as well keeps copy,
        /// paste and load from being offered on the employee photo.
        /// </summary>
        private void SetControlsEditMode()
        {
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
            pictureEdit.Properties.ShowMenu = false;
        }
        /// <summary>
        /// Command code 1 is swallowed here and never reaches the base handling. Every other code
        /// keeps the default behaviour.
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
        /// Resets every field except the event snapshot box, which keeps its last image or the
        /// no_video default set in the designer.
        /// </summary>
        public override void ClearControls()
        {
            txtDaldefenID.Text = string.Empty;
            txtFirstName.Text = string.Empty;
            txtLastName.Text = string.Empty;
            lueGroups.EditValue = null;
            // Clears the photo through Image, while FillControls sets it through EditValue. Either
            // way the box ends up empty.
            pictureEdit.Image = null;
            txtLoggedOn.Text = string.Empty;
            txtEventType.Text = string.Empty;
            txtTerminal.Text = string.Empty;
            checkIsAdded.Checked=false;
            checkIsDeleted.Checked=false;
        }

        /// <summary>
        /// Hides the base property with a typed view. The getter casts and throws if a handler of
        /// another type was assigned.
        /// </summary>
        new public IEventLogEntryMonitorDetailsViewEvents EventsHandler
        {
            get { return (IEventLogEntryMonitorDetailsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }        

        /// <summary>
        /// Copies each field of the entry into its control. Because Load makes the controls
        /// read-only, nothing flows back to the entry from the screen.
        /// </summary>
        public void FillControls(EventLogEntry EventLogEntryMonitor)
        {
            // A null entry changes nothing, so the previous employee's values stay on screen. Call
            // ClearControls first when the selection may become empty.
            if (EventLogEntryMonitor != null)
            {
                txtDaldefenID.Text = EventLogEntryMonitor.EmployeeDaldefenId;
                txtFirstName.Text = EventLogEntryMonitor.EmployeeFirstName;
                txtLastName.Text = EventLogEntryMonitor.EmployeeLastName;
                // The lookup holds the group ID and shows the matching Name from the list given to
                // FillGroups. A null EditValue shows the empty NullText. An ID with no match in
                // that list shows no group name, so FillGroups should run before FillControls.
                if (EventLogEntryMonitor.EmployeeGroupId.HasValue)
                    lueGroups.EditValue = EventLogEntryMonitor.EmployeeGroupId;
                else
                    lueGroups.EditValue = null;

                // Shows the short day name, then a sortable date and a 24-hour time, e.g. "Mon
                // 2024-03-04 07:05". The day name follows the current culture. A missing time
                // shows as an empty field.
                if (EventLogEntryMonitor.LoggedOn.HasValue)
                    txtLoggedOn.Text = EventLogEntryMonitor.LoggedOn.Value.ToString(@"ddd yyyy-MM-dd HH:mm");
                else
                    txtLoggedOn.Text = string.Empty;

                txtEventType.Text = EventLogEntryMonitor.EventTypeCodeAndName;
                txtTerminal.Text = EventLogEntryMonitor.TerminalName;
                // The check boxes only mirror the entry's flags. Being read-only, they cannot be
                // toggled by the user.
                checkIsAdded.Checked = EventLogEntryMonitor.IsAdded;
                checkIsDeleted.Checked = EventLogEntryMonitor.IsDeleted;
                pictureEdit.EditValue = EventLogEntryMonitor.EmployeePhoto;
                // Falls back to the bundled no_video image when the entry has no event picture.
                // The cast to object lets the null-coalescing operator join the picture with the
                // resource bitmap, so the snapshot box never goes blank. This is unlike the
                // employee photo above, which is left empty.
                pictureEditEventPicture.EditValue = (object)EventLogEntryMonitor.EventPicture ?? Daldefen.Presentation.WindowsForms.Properties.Resources.no_video;
            }
        }
    
        /// <summary>
        /// The designer sets ValueMember to "ID" and DisplayMember to "Name", so each item must
        /// expose both. An empty list leaves every group ID without a shown name.
        /// </summary>
        public void FillGroups(IList<Group> groups)
        {
            lueGroups.Properties.DataSource = groups;
        }

        /// <summary>
        /// Does nothing when no events handler is attached yet.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }
      

        /// <summary>
        /// Each label setter writes both the caption and the customization form text, so the two
        /// always match.
        /// </summary>
        public string LabelDaldefenID
        {
            set { itemDaldefenID.Text = itemDaldefenID.CustomizationFormText = value; }
        }
        public string LabelFirstName
        {
            set { itemFirstName.Text = itemFirstName.CustomizationFormText = value; }
        }
        public string LabelLastName
        {
            set { itemLastName.Text = itemLastName.CustomizationFormText = value; }
        }
        public string LabelGroup
        {
            set { itemGroup.Text = itemGroup.CustomizationFormText = value; }
        }
        public string LabelLoggedOn
        {
            set { itemDateTime.Text = itemDateTime.CustomizationFormText = value; }
        }
        public string LabelEventType
        {
            set { itemEventType.Text = itemEventType.CustomizationFormText = value; }
        }
        public string LabelTerminal
        {
            set { itemTerminal.Text = itemTerminal.CustomizationFormText = value; }
        }
        public string LabelAdded
        {
            set { itemIsAdded.Text = itemIsAdded.CustomizationFormText = value; }
        }
        public string LabelDeleted
        {
            set { itemIsDeleted.Text = itemIsDeleted.CustomizationFormText = value; }
        }
        public string LabelPhoto
        {
            set { itemPhoto.Text = itemPhoto.CustomizationFormText = value; }
        }
        public string GroupGeneralText
        {
            set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; }
        }
        #region Designer

        /// <summary>
        /// Releases the designer container only when disposing is true, and then always hands on to
        /// the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Items are placed on the root's 884 by 398 grid. Across the width, groupGeneral spans 0
        /// to 483, the Foto group 483 to 874, and emptySpaceItem2 fills 874 to 884. Down the
        /// height, the toolbar takes 0 to 31 and both groups 31 to 323. The spacers then fill 323
        /// to 339, 339 to 349 and 349 to 398. BeginInit and SuspendLayout come before the settings,
        /// and EndInit and ResumeLayout come after, so the layout is worked out once.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EventLogEntryMonitorDetailsView));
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
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.pictureEditEventPicture = new DevExpress.XtraEditors.PictureEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            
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
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditEventPicture.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.AllowCustomization = false;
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
            this.layoutControl1.Controls.Add(this.pictureEditEventPicture);
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(615, 109, 250, 350);
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Size = new System.Drawing.Size(823, 415);
            this.layoutControl1.Controls.SetChildIndex(this.pictureEditEventPicture, 0);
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
            // 
            // layoutControlGroup1
            // 
    
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup5,
            this.emptySpaceItem2,
            this.emptySpaceItem5,
            this.layoutControlGroup3,
            this.emptySpaceItem6});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(884, 398);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 339);
            this.emptySpaceItem1.Size = new System.Drawing.Size(884, 10);
            // 
            // DetailControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.DetailControlToolbar, null);
            this.DetailControlToolbar.Size = new System.Drawing.Size(870, 27);
            // 
            // layoutControlItemToolbar
            // 
            this.layoutControlItemToolbar.Size = new System.Drawing.Size(874, 31);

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
            this.lblError.Size = new System.Drawing.Size(823, 20);
            // 
            // txtLastName
            // 
            this.controlIdExtender.SetControlId(this.txtLastName, null);
            this.txtLastName.Location = new System.Drawing.Point(209, 121);
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.Size = new System.Drawing.Size(258, 20);
            this.txtLastName.StyleController = this.layoutControl1;
            this.txtLastName.TabIndex = 6;
            // 
            // txtFirstName
            // 
            this.controlIdExtender.SetControlId(this.txtFirstName, null);
            this.txtFirstName.Location = new System.Drawing.Point(209, 93);
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new System.Drawing.Size(258, 20);
            this.txtFirstName.StyleController = this.layoutControl1;
            this.txtFirstName.TabIndex = 5;
            // 
            // pictureEdit
            // 
            this.controlIdExtender.SetControlId(this.pictureEdit, null);
            this.pictureEdit.Location = new System.Drawing.Point(16, 88);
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
            this.itemPhoto.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemPhoto.TextSize = new System.Drawing.Size(72, 13);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "layoutControlGroup5";
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 31);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup5.Size = new System.Drawing.Size(483, 292);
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
            this.itemGroup});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupGeneral.OptionsItemText.TextToControlDistance = 10;
            this.groupGeneral.Size = new System.Drawing.Size(483, 292);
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
            this.itemLastName.TextSize = new System.Drawing.Size(72, 13);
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
            this.itemFirstName.TextSize = new System.Drawing.Size(72, 13);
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
            this.itemDaldefenID.TextSize = new System.Drawing.Size(72, 13);
            // 
            // txtDaldefenID
            // 
            this.controlIdExtender.SetControlId(this.txtDaldefenID, null);
            this.txtDaldefenID.Location = new System.Drawing.Point(209, 65);
            this.txtDaldefenID.Name = "txtDaldefenID";
            this.txtDaldefenID.Size = new System.Drawing.Size(71, 20);
            this.txtDaldefenID.StyleController = this.layoutControl1;
            this.txtDaldefenID.TabIndex = 15;
            this.txtDaldefenID.Tag = "DaldefenID";
            this.txtDaldefenID.Visible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 140);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(111, 110);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(272, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(187, 28);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemDateTime
            // 
            this.itemDateTime.Control = this.txtLoggedOn;
            this.itemDateTime.CustomizationFormText = "itemDateTime";
            this.itemDateTime.Location = new System.Drawing.Point(111, 112);
            this.itemDateTime.Name = "itemDateTime";
            this.itemDateTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDateTime.Size = new System.Drawing.Size(348, 28);
            this.itemDateTime.TextSize = new System.Drawing.Size(72, 13);
            // 
            // txtLoggedOn
            // 
            this.controlIdExtender.SetControlId(this.txtLoggedOn, null);
            this.txtLoggedOn.Location = new System.Drawing.Point(209, 177);
            this.txtLoggedOn.Name = "txtLoggedOn";
            this.txtLoggedOn.Size = new System.Drawing.Size(258, 20);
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
            this.itemEventType.TextSize = new System.Drawing.Size(72, 13);
            // 
            // txtEventType
            // 
            this.controlIdExtender.SetControlId(this.txtEventType, null);
            this.txtEventType.Location = new System.Drawing.Point(209, 205);
            this.txtEventType.Name = "txtEventType";
            this.txtEventType.Size = new System.Drawing.Size(258, 20);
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
            this.itemTerminal.TextSize = new System.Drawing.Size(72, 13);
            // 
            // txtTerminal
            // 
            this.controlIdExtender.SetControlId(this.txtTerminal, null);
            this.txtTerminal.Location = new System.Drawing.Point(209, 233);
            this.txtTerminal.Name = "txtTerminal";
            this.txtTerminal.Size = new System.Drawing.Size(258, 20);
            this.txtTerminal.StyleController = this.layoutControl1;
            this.txtTerminal.TabIndex = 26;
            // 
            // itemIsAdded
            // 
            this.itemIsAdded.Control = this.checkIsAdded;
            this.itemIsAdded.CustomizationFormText = "itemIsAdded";
            this.itemIsAdded.Location = new System.Drawing.Point(111, 196);
            this.itemIsAdded.Name = "itemIsAdded";
            this.itemIsAdded.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemIsAdded.Size = new System.Drawing.Size(348, 27);
            this.itemIsAdded.TextSize = new System.Drawing.Size(72, 13);
            // 
            // checkIsAdded
            // 
            this.checkIsAdded.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkIsAdded, null);
            this.checkIsAdded.Location = new System.Drawing.Point(209, 261);
            this.checkIsAdded.Name = "checkIsAdded";
            this.checkIsAdded.Properties.Caption = "";
            this.checkIsAdded.Size = new System.Drawing.Size(19, 19);
            this.checkIsAdded.StyleController = this.layoutControl1;
            this.checkIsAdded.TabIndex = 27;
            // 
            // itemIsDeleted
            // 
            this.itemIsDeleted.Control = this.checkIsDeleted;
            this.itemIsDeleted.CustomizationFormText = "itemIsDeleted";
            this.itemIsDeleted.Location = new System.Drawing.Point(111, 223);
            this.itemIsDeleted.Name = "itemIsDeleted";
            this.itemIsDeleted.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemIsDeleted.Size = new System.Drawing.Size(348, 27);
            this.itemIsDeleted.TextSize = new System.Drawing.Size(72, 13);
            // 
            // checkIsDeleted
            // 
            this.checkIsDeleted.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkIsDeleted, null);
            this.checkIsDeleted.Location = new System.Drawing.Point(209, 288);
            this.checkIsDeleted.Name = "checkIsDeleted";
            this.checkIsDeleted.Properties.Caption = "";
            this.checkIsDeleted.Size = new System.Drawing.Size(19, 19);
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
            this.itemGroup.TextSize = new System.Drawing.Size(72, 13);
            // 
            // lueGroups
            // 
            this.controlIdExtender.SetControlId(this.lueGroups, null);
            this.lueGroups.Location = new System.Drawing.Point(209, 149);
            this.lueGroups.Name = "lueGroups";
            this.lueGroups.Properties.DisplayMember = "Name";
            this.lueGroups.Properties.NullText = "";
            this.lueGroups.Properties.ValueMember = "ID";
            this.lueGroups.Size = new System.Drawing.Size(258, 20);
            this.lueGroups.StyleController = this.layoutControl1;
            this.lueGroups.TabIndex = 29;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(874, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 323);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // pictureEditEventPicture
            // 
            this.controlIdExtender.SetControlId(this.pictureEditEventPicture, null);
            this.pictureEditEventPicture.EditValue = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.no_video;
            this.pictureEditEventPicture.Location = new System.Drawing.Point(497, 63);
            this.pictureEditEventPicture.Name = "pictureEditEventPicture";
            this.pictureEditEventPicture.Properties.ReadOnly = true;
            this.pictureEditEventPicture.Properties.ShowMenu = false;
            this.pictureEditEventPicture.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEditEventPicture.Size = new System.Drawing.Size(363, 238);
            this.pictureEditEventPicture.StyleController = this.layoutControl1;
            this.pictureEditEventPicture.TabIndex = 30;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "Foto";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup3.Location = new System.Drawing.Point(483, 31);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(391, 292);
            this.layoutControlGroup3.Text = "Foto";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.pictureEditEventPicture;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(367, 242);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(367, 242);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(367, 250);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 323);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(884, 16);
            this.emptySpaceItem5.Text = "emptySpaceItem1";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 349);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(884, 49);
            this.emptySpaceItem6.Text = "emptySpaceItem2";
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // EventLogEntryMonitorDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Name = "EventLogEntryMonitorDetailsView";
            this.Size = new System.Drawing.Size(823, 435);
            this.controlIdExtender.SetControlId(this, null);
            this.Load += new System.EventHandler(this.EventLogEntryMonitorDetailControlLoad);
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
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditEventPicture.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
