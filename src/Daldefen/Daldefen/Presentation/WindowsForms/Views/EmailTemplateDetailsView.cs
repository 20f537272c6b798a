/*
 * Shows one email template read-only: FillControls copies the template's name, subject and HTML
 * body into the editors, and the label properties set the captions. OnTestCommand passes the test
 * command on to the events handler. When the control loads, its children are made read-only and
 * the print button is hidden. layoutControl1, the toolbar and lblError come from DetailsView and
 * are only arranged here.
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
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using DevExpress.XtraRichEdit;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public class EmailTemplateDetailsView : DetailsView, IEmailTemplateDetailsView, IEmailTemplateDetailsViewEvents
    {
        private TextEdit txtName;
        private LayoutControlItem itemName;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlGroup groupGeneral;
        private TextEdit txtSubject;
        private LayoutControlItem itemSubject;
        private RichEditControl richEditBody;
        private LayoutControlItem itemBody;
        private LayoutControlGroup groupBody;
        private IContainer components = null;

        public EmailTemplateDetailsView()
        {
            InitializeComponent();
        }

        #region Private Methods

        private void GroupDetailControlLoad(object sender, EventArgs e)
        {
            SetControlsEditMode();

            PrintButtonVisibility = BarItemVisibility.Never;
        }

        private void SetControlsEditMode()
        {
            // Sets all child controls of this view read-only, the two text editors included; the
            // body editor is already read-only from InitializeComponent.
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
        }

        #endregion

        #region IDisposable Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region IView Members

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Delete returns without calling the base, so the state passed in for Delete is
                // never applied; every other command goes through the base.
                case CommandCode.Delete:
                    return;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override void ClearControls()
        {
            // The body is cleared through Text, while FillControls loads it through HtmlText.
            txtName.Text = string.Empty;
            txtSubject.Text = string.Empty;
            richEditBody.Text = string.Empty;
        }

        #endregion

        #region IDetailsView Members

        /// <summary>
        /// The getter casts the handler stored in the base, so reading it throws
        /// InvalidCastException if that handler does not implement IEmailTemplateDetailsViewEvents.
        /// </summary>
        public new IEmailTemplateDetailsViewEvents EventsHandler
        {
            get { return (IEmailTemplateDetailsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// emailTemplate must not be null; the body goes in through HtmlText, so its markup is
        /// rendered as formatted content rather than shown as raw tags.
        /// </summary>
        public void FillControls(EmailTemplate emailTemplate)
        {
            txtName.Text = emailTemplate.NameDisplay;
            txtSubject.Text = emailTemplate.SubjectDisplay;
            richEditBody.HtmlText = emailTemplate.BodyDisplay;
        }

        public void OnTestCommand()
        {
            // With no handler assigned, the command is silently dropped.
            EventsHandler?.OnTestCommand();
        }

        #endregion

        #region IDetailsViewLocalizableElements Members

        public string LabelName
        {
            // The chained assignment gives the caption and the customization form text the same
            // value.
            set { itemName.Text = itemName.CustomizationFormText = value; }
        }

        public string LabelSubject
        {
            set { itemSubject.Text = itemSubject.CustomizationFormText = value; }
        }

        public string GroupBodyText
        {
            set { groupBody.Text = groupBody.CustomizationFormText = value; }
        }

        public string GroupGeneralText
        {
            set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; }
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// BeginInit and EndInit bracket the setup, and the Load hookup near the end is what runs
        /// GroupDetailControlLoad.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(EmailTemplateDetailsView));
            txtName = new TextEdit();
            layoutControlGroup5 = new LayoutControlGroup();
            groupGeneral = new LayoutControlGroup();
            itemName = new LayoutControlItem();
            itemSubject = new LayoutControlItem();
            txtSubject = new TextEdit();
            itemBody = new LayoutControlItem();
            richEditBody = new RichEditControl();
            groupBody = new LayoutControlGroup();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            ((ISupportInitialize)layoutControlItemToolbar).BeginInit();
            ((ISupportInitialize)txtName.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup5).BeginInit();
            ((ISupportInitialize)groupGeneral).BeginInit();
            ((ISupportInitialize)itemName).BeginInit();
            ((ISupportInitialize)itemSubject).BeginInit();
            ((ISupportInitialize)txtSubject.Properties).BeginInit();
            ((ISupportInitialize)itemBody).BeginInit();
            ((ISupportInitialize)groupBody).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.AllowCustomization = false;
            controlIdExtender.SetControlId(layoutControl1, null);
            layoutControl1.Controls.Add(richEditBody);
            layoutControl1.Controls.Add(txtSubject);
            layoutControl1.Controls.Add(txtName);
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(615, 109, 250, 350);
            layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            layoutControl1.Size = new Size(823, 415);
            layoutControl1.Controls.SetChildIndex(txtName, 0);
            layoutControl1.Controls.SetChildIndex(DetailControlToolbar, 0);
            layoutControl1.Controls.SetChildIndex(txtSubject, 0);
            layoutControl1.Controls.SetChildIndex(richEditBody, 0);
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlGroup5, groupBody });
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new Size(823, 415);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new Point(0, 141);
            emptySpaceItem1.Size = new Size(420, 274);
            // 
            // DetailControlToolbar
            // 
            controlIdExtender.SetControlId(DetailControlToolbar, null);
            DetailControlToolbar.Size = new Size(819, 36);
            // 
            // layoutControlItemToolbar
            // 
            layoutControlItemToolbar.Size = new Size(823, 40);
            // 
            // lblError
            // 
            lblError.Appearance.BackColor = SystemColors.Info;
            lblError.Appearance.ForeColor = Color.Red;
            lblError.Appearance.Image = (Image)resources.GetObject("lblError.Appearance.Image");
            lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            lblError.Appearance.ImageIndex = 0;
            lblError.Appearance.Options.UseBackColor = true;
            lblError.Appearance.Options.UseForeColor = true;
            lblError.Appearance.Options.UseImage = true;
            lblError.Appearance.Options.UseImageAlign = true;
            lblError.Appearance.Options.UseImageIndex = true;
            lblError.Appearance.Options.UseImageList = true;
            lblError.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("lblError.ImageOptions.SvgImage");
            lblError.ImageOptions.SvgImageSize = new Size(16, 16);
            lblError.Size = new Size(823, 20);
            // 
            // txtName
            // 
            controlIdExtender.SetControlId(txtName, null);
            txtName.Location = new Point(84, 77);
            txtName.Name = "txtName";
            txtName.Size = new Size(320, 20);
            txtName.StyleController = layoutControl1;
            txtName.TabIndex = 5;
            // 
            // layoutControlGroup5
            // 
            layoutControlGroup5.CustomizationFormText = "layoutControlGroup5";
            layoutControlGroup5.GroupBordersVisible = false;
            layoutControlGroup5.Items.AddRange(new BaseLayoutItem[] { groupGeneral });
            layoutControlGroup5.Location = new Point(0, 40);
            layoutControlGroup5.Name = "layoutControlGroup5";
            layoutControlGroup5.OptionsItemText.TextToControlDistance = 5;
            layoutControlGroup5.Size = new Size(420, 101);
            // 
            // groupGeneral
            // 
            groupGeneral.AppearanceGroup.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
            groupGeneral.AppearanceGroup.ForeColor = Color.White;
            groupGeneral.AppearanceGroup.Options.UseFont = true;
            groupGeneral.AppearanceGroup.Options.UseForeColor = true;
            groupGeneral.CustomizationFormText = "General";
            groupGeneral.Items.AddRange(new BaseLayoutItem[] { itemName, itemSubject });
            groupGeneral.Location = new Point(0, 0);
            groupGeneral.Name = "groupGeneral";
            groupGeneral.OptionsItemText.TextAlignMode = TextAlignModeGroup.AlignLocal;
            groupGeneral.OptionsItemText.TextToControlDistance = 10;
            groupGeneral.Size = new Size(420, 101);
            groupGeneral.Text = "General";
            // 
            // itemName
            // 
            itemName.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
            itemName.AppearanceItemCaption.Options.UseFont = true;
            itemName.Control = txtName;
            itemName.CustomizationFormText = "itemName";
            itemName.Location = new Point(0, 0);
            itemName.MaxSize = new Size(396, 28);
            itemName.MinSize = new Size(396, 28);
            itemName.Name = "itemName";
            itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemName.Size = new Size(396, 28);
            itemName.SizeConstraintsType = SizeConstraintsType.Custom;
            itemName.TextSize = new Size(58, 13);
            // 
            // itemSubject
            // 
            itemSubject.Control = txtSubject;
            itemSubject.Location = new Point(0, 28);
            itemSubject.Name = "itemSubject";
            itemSubject.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemSubject.Size = new Size(396, 28);
            itemSubject.TextSize = new Size(58, 13);
            // 
            // txtSubject
            // 
            controlIdExtender.SetControlId(txtSubject, null);
            txtSubject.Location = new Point(84, 105);
            txtSubject.Name = "txtSubject";
            txtSubject.Size = new Size(320, 20);
            txtSubject.StyleController = layoutControl1;
            txtSubject.TabIndex = 6;
            // 
            // itemBody
            // 
            itemBody.Control = richEditBody;
            itemBody.Location = new Point(0, 0);
            itemBody.Name = "itemBody";
            itemBody.Size = new Size(379, 330);
            itemBody.TextSize = new Size(0, 0);
            itemBody.TextVisible = false;
            // 
            // richEditBody
            // 
            richEditBody.ActiveViewType = RichEditViewType.Simple;
            controlIdExtender.SetControlId(richEditBody, null);
            richEditBody.LayoutUnit = DocumentLayoutUnit.Pixel;
            richEditBody.Location = new Point(434, 75);
            richEditBody.Name = "richEditBody";
            richEditBody.Options.DocumentSaveOptions.CurrentFormat = DocumentFormat.PlainText;
            richEditBody.ReadOnly = true;
            richEditBody.Size = new Size(375, 326);
            richEditBody.TabIndex = 7;
            // 
            // groupBody
            // 
            groupBody.Items.AddRange(new BaseLayoutItem[] { itemBody });
            groupBody.Location = new Point(420, 40);
            groupBody.Name = "groupBody";
            groupBody.Size = new Size(403, 375);
            // 
            // EmailTemplateDetailsView
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            controlIdExtender.SetControlId(this, null);
            Name = "EmailTemplateDetailsView";
            Size = new Size(823, 435);
            Load += new EventHandler(GroupDetailControlLoad);
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ((ISupportInitialize)layoutControlItemToolbar).EndInit();
            ((ISupportInitialize)txtName.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup5).EndInit();
            ((ISupportInitialize)groupGeneral).EndInit();
            ((ISupportInitialize)itemName).EndInit();
            ((ISupportInitialize)itemSubject).EndInit();
            ((ISupportInitialize)txtSubject.Properties).EndInit();
            ((ISupportInitialize)itemBody).EndInit();
            ((ISupportInitialize)groupBody).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
