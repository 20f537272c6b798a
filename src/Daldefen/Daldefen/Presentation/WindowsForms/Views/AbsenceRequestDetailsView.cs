/*
 * Shows one EmployeeAbsenceRequest in read-only editors inside a DevExpress layout group.
 * FillControls copies the request date, employee name, status, status update date and operator,
 * and comment into the editors, and ClearControls blanks the editors it covers. When the control
 * loads, its child editors are set read-only and the print button is hidden. SetCommandState hides
 * the delete and edit buttons on every call. The label setters let the caller supply the captions.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public class AbsenceRequestDetailsView : DetailsView, IAbsenceRequestDetailsView
    {
        private LayoutControlGroup layoutControlGroup5;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlGroup groupGeneral;
        private MemoEdit txtComment;
        private LayoutControlItem itemComment;
        private DateEdit dateEditRequestDate;
        private LayoutControlItem itemRequestDate;
        private TextEdit txtStatus;
        private TextEdit txtWho;
        private LayoutControlItem itemWho;
        private LayoutControlItem itemStatus;
        private TextEdit txtStatusUpdatedBy;
        private LayoutControlItem itemStatusUpdatedBy;
        private DateEdit dateEditStatusUpdatedDate;
        private LayoutControlItem itemStatusUpdatedDate;

        public AbsenceRequestDetailsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on the Load event wired in InitializeComponent, so the editors already exist when
        /// they are made read-only.
        /// </summary>
        private void GroupDetailControlLoad(object sender, EventArgs e)
        {
            SetControlsEditMode();
            PrintButtonVisibility = BarItemVisibility.Never;
        }

        private void SetControlsEditMode()
        {
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
        }

        /// <summary>
        /// Date editors get null so they show no date; text editors get an empty string.
        /// </summary>
        public override void ClearControls()
        {
            dateEditRequestDate.EditValue = null;
            txtComment.EditValue = string.Empty;
            txtStatusUpdatedBy.EditValue = string.Empty;
            txtWho.EditValue = string.Empty;
            dateEditStatusUpdatedDate.EditValue = null;
        }

        /// <summary>
        /// The command and state arguments are ignored, so every call just hides delete and edit
        /// again.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            DeleteButtonVisibility = BarItemVisibility.Never;
            EditButtonVisibility = BarItemVisibility.Never;
        }

        /// <summary>
        /// Hides the base property with a typed view. The getter casts the base handler, so it
        /// throws InvalidCastException if a handler of another type was assigned there.
        /// </summary>
        public new IAbsenceRequestDetailsViewEvents EventsHandler
        {
            get
            {
                return (IAbsenceRequestDetailsViewEvents)base.EventsHandler;
            }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// The request and its Employee must be non-null, or reading UserFriendlyName throws
        /// NullReferenceException. The values are assigned as they are, with no formatting here.
        /// </summary>
        public void FillControls(EmployeeAbsenceRequest absenceRequest)
        {
            dateEditRequestDate.EditValue = absenceRequest.RequestDate;
            txtWho.EditValue = absenceRequest.Employee.UserFriendlyName;
            txtStatus.EditValue = absenceRequest.StatusDisplayName;
            dateEditStatusUpdatedDate.EditValue = absenceRequest.StatusUpdatedDate;
            txtStatusUpdatedBy.EditValue = absenceRequest.StatusUpdatedByOperatorDisplayName;
            txtComment.EditValue = absenceRequest.Comment;
        }

        /// <summary>
        /// Write-only; the chained assignment gives the shown caption and the customization form
        /// text the same string.
        /// </summary>
        public string LabelRequestDate
        {
            set
            {
                itemRequestDate.Text = itemRequestDate.CustomizationFormText = value;
            }
        }

        public string LabelWho
        {
            set
            {
                itemWho.Text = itemWho.CustomizationFormText = value;
            }
        }

        public string LabelStatus
        {
            set
            {
                itemStatus.Text = itemStatus.CustomizationFormText = value;
            }
        }

        public string LabelStatusUpdatedDate
        {
            set
            {
                itemStatusUpdatedDate.Text = itemStatusUpdatedDate.CustomizationFormText = value;
            }
        }

        public string LabelStatusUpdatedBy
        {
            set
            {
                itemStatusUpdatedBy.Text = itemStatusUpdatedBy.CustomizationFormText = value;
            }
        }

        public string LabelComment
        {
            set
            {
                itemComment.Text = itemComment.CustomizationFormText = value;
            }
        }

        public string GroupGeneralText
        {
            set
            {
                groupGeneral.Text = groupGeneral.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// The designer container is disposed only on an explicit Dispose (disposing is true),
        /// before the base class releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Lays out the six fields as rows in a 420-pixel-wide group, with an empty space item
        /// filling the right side. Both date editors format as "g" (short date plus short time),
        /// and the request date cannot open its drop-down while read-only.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AbsenceRequestDetailsView));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemComment = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtComment = new DevExpress.XtraEditors.MemoEdit();
            this.itemRequestDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.dateEditRequestDate = new DevExpress.XtraEditors.DateEdit();
            this.itemWho = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtWho = new DevExpress.XtraEditors.TextEdit();
            this.itemStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtStatus = new DevExpress.XtraEditors.TextEdit();
            this.itemStatusUpdatedBy = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtStatusUpdatedBy = new DevExpress.XtraEditors.TextEdit();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.dateEditStatusUpdatedDate = new DevExpress.XtraEditors.DateEdit();
            this.itemStatusUpdatedDate = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemComment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRequestDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRequestDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRequestDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemWho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWho.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemStatusUpdatedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatusUpdatedBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStatusUpdatedDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStatusUpdatedDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemStatusUpdatedDate)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.dateEditStatusUpdatedDate);
            this.layoutControl1.Controls.Add(this.txtStatusUpdatedBy);
            this.layoutControl1.Controls.Add(this.txtStatus);
            this.layoutControl1.Controls.Add(this.txtWho);
            this.layoutControl1.Controls.Add(this.dateEditRequestDate);
            this.layoutControl1.Controls.Add(this.txtComment);
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(615, 109, 250, 350);
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Size = new System.Drawing.Size(823, 415);
            this.layoutControl1.Controls.SetChildIndex(this.txtComment, 0);
            this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
            this.layoutControl1.Controls.SetChildIndex(this.dateEditRequestDate, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtWho, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtStatus, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtStatusUpdatedBy, 0);
            this.layoutControl1.Controls.SetChildIndex(this.dateEditStatusUpdatedDate, 0);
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
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 339);
            this.emptySpaceItem1.Size = new System.Drawing.Size(420, 76);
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
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.Options.UseImage = true;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.Options.UseImageList = true;
            this.lblError.Size = new System.Drawing.Size(823, 20);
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
            this.layoutControlGroup5.Size = new System.Drawing.Size(420, 308);
            // 
            // groupGeneral
            // 
            this.groupGeneral.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupGeneral.AppearanceGroup.ForeColor = System.Drawing.Color.White;
            this.groupGeneral.AppearanceGroup.Options.UseFont = true;
            this.groupGeneral.AppearanceGroup.Options.UseForeColor = true;
            this.groupGeneral.CustomizationFormText = "General";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemComment,
            this.itemRequestDate,
            this.itemWho,
            this.itemStatus,
            this.itemStatusUpdatedBy,
            this.itemStatusUpdatedDate});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupGeneral.OptionsItemText.TextToControlDistance = 10;
            this.groupGeneral.Size = new System.Drawing.Size(420, 308);
            this.groupGeneral.Text = "General";
            // 
            // itemComment
            // 
            this.itemComment.Control = this.txtComment;
            this.itemComment.CustomizationFormText = "itemDescription";
            this.itemComment.Location = new System.Drawing.Point(0, 140);
            this.itemComment.MaxSize = new System.Drawing.Size(0, 123);
            this.itemComment.MinSize = new System.Drawing.Size(101, 123);
            this.itemComment.Name = "itemComment";
            this.itemComment.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemComment.Size = new System.Drawing.Size(396, 123);
            this.itemComment.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemComment.TextSize = new System.Drawing.Size(115, 13);
            // 
            // txtComment
            // 
            this.controlIdExtender.SetControlId(this.txtComment, null);
            this.txtComment.Location = new System.Drawing.Point(141, 208);
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(263, 115);
            this.txtComment.StyleController = this.layoutControl1;
            this.txtComment.TabIndex = 7;
            // 
            // itemRequestDate
            // 
            this.itemRequestDate.Control = this.dateEditRequestDate;
            this.itemRequestDate.Location = new System.Drawing.Point(0, 0);
            this.itemRequestDate.Name = "itemRequestDate";
            this.itemRequestDate.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemRequestDate.Size = new System.Drawing.Size(396, 28);
            this.itemRequestDate.TextSize = new System.Drawing.Size(115, 13);
            // 
            // dateEditRequestDate
            // 
            this.controlIdExtender.SetControlId(this.dateEditRequestDate, null);
            this.dateEditRequestDate.EditValue = null;
            this.dateEditRequestDate.Location = new System.Drawing.Point(141, 68);
            this.dateEditRequestDate.Name = "dateEditRequestDate";
            this.dateEditRequestDate.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.False;
            this.dateEditRequestDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.dateEditRequestDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditRequestDate.Properties.DisplayFormat.FormatString = "g";
            this.dateEditRequestDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditRequestDate.Properties.EditFormat.FormatString = "g";
            this.dateEditRequestDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditRequestDate.Properties.MaskSettings.Set("mask", "g");
            this.dateEditRequestDate.Size = new System.Drawing.Size(263, 20);
            this.dateEditRequestDate.StyleController = this.layoutControl1;
            this.dateEditRequestDate.TabIndex = 8;
            // 
            // itemWho
            // 
            this.itemWho.Control = this.txtWho;
            this.itemWho.Location = new System.Drawing.Point(0, 28);
            this.itemWho.Name = "itemWho";
            this.itemWho.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemWho.Size = new System.Drawing.Size(396, 28);
            this.itemWho.TextSize = new System.Drawing.Size(115, 13);
            // 
            // txtWho
            // 
            this.controlIdExtender.SetControlId(this.txtWho, null);
            this.txtWho.Location = new System.Drawing.Point(141, 96);
            this.txtWho.Name = "txtWho";
            this.txtWho.Size = new System.Drawing.Size(263, 20);
            this.txtWho.StyleController = this.layoutControl1;
            this.txtWho.TabIndex = 10;
            // 
            // itemStatus
            // 
            this.itemStatus.Control = this.txtStatus;
            this.itemStatus.Location = new System.Drawing.Point(0, 56);
            this.itemStatus.Name = "itemStatus";
            this.itemStatus.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemStatus.Size = new System.Drawing.Size(396, 28);
            this.itemStatus.TextSize = new System.Drawing.Size(115, 13);
            // 
            // txtStatus
            // 
            this.controlIdExtender.SetControlId(this.txtStatus, null);
            this.txtStatus.Location = new System.Drawing.Point(141, 124);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.Size = new System.Drawing.Size(263, 20);
            this.txtStatus.StyleController = this.layoutControl1;
            this.txtStatus.TabIndex = 11;
            // 
            // itemStatusUpdatedBy
            // 
            this.itemStatusUpdatedBy.Control = this.txtStatusUpdatedBy;
            this.itemStatusUpdatedBy.Location = new System.Drawing.Point(0, 84);
            this.itemStatusUpdatedBy.Name = "itemStatusUpdatedBy";
            this.itemStatusUpdatedBy.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemStatusUpdatedBy.Size = new System.Drawing.Size(396, 28);
            this.itemStatusUpdatedBy.TextSize = new System.Drawing.Size(115, 13);
            // 
            // txtStatusUpdatedBy
            // 
            this.controlIdExtender.SetControlId(this.txtStatusUpdatedBy, null);
            this.txtStatusUpdatedBy.Location = new System.Drawing.Point(141, 152);
            this.txtStatusUpdatedBy.Name = "txtStatusUpdatedBy";
            this.txtStatusUpdatedBy.Size = new System.Drawing.Size(263, 20);
            this.txtStatusUpdatedBy.StyleController = this.layoutControl1;
            this.txtStatusUpdatedBy.TabIndex = 12;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(420, 31);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(403, 384);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // dateEditStatusUpdatedDate
            // 
            this.controlIdExtender.SetControlId(this.dateEditStatusUpdatedDate, null);
            this.dateEditStatusUpdatedDate.EditValue = null;
            this.dateEditStatusUpdatedDate.Location = new System.Drawing.Point(141, 180);
            this.dateEditStatusUpdatedDate.Name = "dateEditStatusUpdatedDate";
            this.dateEditStatusUpdatedDate.Properties.DisplayFormat.FormatString = "g";
            this.dateEditStatusUpdatedDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditStatusUpdatedDate.Properties.EditFormat.FormatString = "g";
            this.dateEditStatusUpdatedDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditStatusUpdatedDate.Size = new System.Drawing.Size(263, 20);
            this.dateEditStatusUpdatedDate.StyleController = this.layoutControl1;
            this.dateEditStatusUpdatedDate.TabIndex = 13;
            // 
            // itemStatusUpdatedDate
            // 
            this.itemStatusUpdatedDate.Control = this.dateEditStatusUpdatedDate;
            this.itemStatusUpdatedDate.Location = new System.Drawing.Point(0, 112);
            this.itemStatusUpdatedDate.Name = "itemStatusUpdatedDate";
            this.itemStatusUpdatedDate.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemStatusUpdatedDate.Size = new System.Drawing.Size(396, 28);
            this.itemStatusUpdatedDate.TextSize = new System.Drawing.Size(115, 13);
            // 
            // AbsenceRequestDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "AbsenceRequestDetailsView";
            this.Size = new System.Drawing.Size(823, 435);
            this.Load += new System.EventHandler(this.GroupDetailControlLoad);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemComment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRequestDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRequestDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRequestDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemWho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWho.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemStatusUpdatedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatusUpdatedBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStatusUpdatedDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStatusUpdatedDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemStatusUpdatedDate)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Created at the start of InitializeComponent and released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
