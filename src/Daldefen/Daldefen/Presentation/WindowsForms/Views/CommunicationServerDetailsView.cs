/*
 * Shows one CommunicationServer in a DevExpress layout form whose fields are all read-only.
 * FillControls fills the form from an entity and ClearControls empties it. Write-only properties
 * let the caller replace the label texts, the group caption and the restart button caption. The
 * toolbar restart button added in the constructor and the public OnTestCommand both end in calls
 * on the typed EventsHandler.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;

#endregion
namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Read-only details panel for one communication server. It shows the entity's fields and
    /// forwards test and restart requests to EventsHandler.
    /// </summary>
    public class CommunicationServerDetailsView : DetailsView, ICommunicationServerDetailsView
    {
        /// <summary>
        /// Holds the last entity passed to FillControls, including null. Only UpdateViewFromEntity
        /// reads it, and ClearControls leaves it set.
        /// </summary>
        private CommunicationServer _communicationServer;
        private TextEdit txtID;
        private LayoutControlItem itemID;
        private EmptySpaceItem emptySpaceItem3;
        private LayoutControlGroup groupGeneral;
        private TextEdit txtName;
        private TextEdit txtAddress;
        private SpinEdit spinPort;
        private ImageComboBoxEdit cmbSecurityMode;
        private MemoEdit txtDescription;
        private LayoutControlItem itemName;
        private LayoutControlItem itemDescription;
        private LayoutControlItem itemAddress;
        private LayoutControlItem itemPort;
        private LayoutControlItem itemSecurityMode;
        private TextEdit txtUniqueID;
        private LayoutControlItem itemUniqueID;
        /// <summary>
        /// Created in InitializeComponent and disposed in Dispose.
        /// </summary>
        private IContainer components = null;

        public CommunicationServerDetailsView()
        {
            // Must run first, because itemUniqueID is created here and the next statement would
            // otherwise dereference null.
            InitializeComponent();
            // The unique ID row never appears, although UpdateViewFromEntity still fills
            // txtUniqueID.
            itemUniqueID.Visibility = LayoutVisibility.Never;
            // The caption given here stays until ButtonRestartCommunicationServerText replaces it.
            _btnRestart = DetailControlToolbar.AddBarButton("btnRestartCommunicationServer", "Uruchom ponownie", 5, null, true);
            // A click travels RestartCommunicationServerBtnClick, then
            // OnRestartCommunicationServer, then EventsHandler, so a view with no handler ignores
            // the click.
            _btnRestart.ItemClick += (s, e) => RestartCommunicationServerBtnClick(s, e);
        }

        /// <summary>
        /// Readonly and assigned only in the constructor, so the button is added once per view
        /// instance.
        /// </summary>
        private readonly BarButtonItem _btnRestart;
        private void RestartCommunicationServerBtnClick(object sender, EventArgs e)
        {
            OnRestartCommunicationServer();
        }

        /// <summary>
        /// InitializeComponent subscribes this handler to Load.
        /// </summary>
        private void CommunicationServerDetailControlLoad(object sender, EventArgs e)
        {
            // Runs on Load, after the designer has built every child, so that all of them are
            // read-only. The view therefore never writes edits back to the entity.
            SetControlsEditMode();
        }

        private void SetControlsEditMode()
        {
            this.SetChildrenReadOnly(true);
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Code 1 is ignored, so its state is never applied. Code 7 hides the print button
            // whatever commandState says. All other codes go to the base class.
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 7:
                    DetailControlToolbar.btnPrint.Visibility = BarItemVisibility.Never;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Resets only the controls. A later call to UpdateViewFromEntity would show the stored
        /// entity again.
        /// </summary>
        public override void ClearControls()
        {
            txtID.Text = string.Empty;
            txtName.Text = string.Empty;
            txtDescription.Text = string.Empty;
            txtAddress.Text = string.Empty;
            spinPort.EditValue = 0;
            txtUniqueID.Text = string.Empty; 
            // Null leaves no security mode selected.
            cmbSecurityMode.EditValue = null;
        }

        /// <summary>
        /// Hides the base property with a typed one, so the On methods below can call the event
        /// methods directly. The setter writes to the base property, so both properties share one
        /// handler.
        /// </summary>
        public new ICommunicationServerDetailsViewEvents EventsHandler
        {
            // A base handler that does not implement ICommunicationServerDetailsViewEvents makes
            // this cast throw. Null passes through.
            get { return (ICommunicationServerDetailsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(CommunicationServer communicationServer)
        {
            _communicationServer = communicationServer;
            // A null server is stored, but the controls are not cleared and keep showing the
            // previous values.
            if (_communicationServer != null)
            {
                UpdateViewFromEntity();
            }
        }

        public void FillSecurityModes(IList<ListItem> securityModes)
        {
            // Items get byte values, so the SecurityMode assigned in UpdateViewFromEntity selects
            // an item only if it equals one of those values.
            cmbSecurityMode.AddItemsFromListItems(securityModes, typeof(byte), false);
        }

        public void ShowCommunicationServerRestartRequiredWarning()
        {
            
        }

        public void HideCommunicationServerRestartRequiredWarning()
        {
            
        }

        /// <summary>
        /// Requires a non-null _communicationServer. FillControls checks this before its only call
        /// here.
        /// </summary>
        private void UpdateViewFromEntity()
        {
            // The numeric ID is shown as text, for example 42 becomes "42".
            txtID.Text = _communicationServer.ID.ToString();
            txtName.Text = _communicationServer.Name;
            txtAddress.Text = _communicationServer.ServiceAddress;
            txtDescription.Text = _communicationServer.Description;
            // The port goes to Value rather than EditValue. The designer sets IsFloatValue off and
            // a "d" mask on this editor, so the port shows as a whole number.
            spinPort.Value = _communicationServer.ServicePort;
            cmbSecurityMode.EditValue = _communicationServer.SecurityMode;
            // Fills the hidden unique ID row.
            txtUniqueID.Text = _communicationServer.UID;
        }

        public void OnTestCommand()
        {
            // With no handler set, the request is dropped silently.
            EventsHandler?.OnTestCommand();
        }

        /// <summary>
        /// Called by the toolbar restart button and public for direct callers.
        /// </summary>
        public void OnRestartCommunicationServer()
        {
            EventsHandler?.OnRestartCommunicationServer();
        }

        /// <summary>
        /// Setting only the caption lets the text in the layout customization form differ from the
        /// label.
        /// </summary>
        public string LabelName
        {
            // Caption and customization-form text are kept the same. The address, port and
            // security mode setters change only the caption.
            set { itemName.Text = itemName.CustomizationFormText = value; }
        }

        public string LabelAddress
        {
            set { itemAddress.Text = value; }
        }

        public string LabelPort
        {
            set { itemPort.Text = value; }
        }

        public string LabelSecurityMode
        {
            set { itemSecurityMode.Text = (value); }
        }

        public string LabelDescription
        {
            set { itemDescription.Text = itemDescription.CustomizationFormText = value; }
        }

        public string LabelUniqueId
        {
            set { itemUniqueID.Text = itemUniqueID.CustomizationFormText = value; }
        }

        public string GroupGeneralText
        {
            set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; }
        }

        public string MessageCommunicationServerRestartRequiredText { set => _ = value; }

        /// <summary>
        /// Replaces the caption that the constructor gave the button, so the button must already
        /// exist.
        /// </summary>
        public string ButtonRestartCommunicationServerText { set => _btnRestart.Caption = value; }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose. Base disposal runs in both
        /// cases.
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
        /// Creates the controls, then places them in groupGeneral at fixed row offsets of 28
        /// pixels; the description row is 96 pixels tall. The BeginInit and EndInit pairs, and the
        /// matching suspend and resume calls, hold back layout until every item is configured.
        /// layoutControl1, the toolbar, lblError and controlIdExtender are inherited from
        /// DetailsView rather than created here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CommunicationServerDetailsView));
            txtID = new TextEdit();
            itemID = new LayoutControlItem();
            emptySpaceItem3 = new EmptySpaceItem();
            groupGeneral = new LayoutControlGroup();
            itemName = new LayoutControlItem();
            txtName = new TextEdit();
            itemAddress = new LayoutControlItem();
            txtAddress = new TextEdit();
            itemPort = new LayoutControlItem();
            spinPort = new SpinEdit();
            itemSecurityMode = new LayoutControlItem();
            cmbSecurityMode = new ImageComboBoxEdit();
            itemDescription = new LayoutControlItem();
            txtDescription = new MemoEdit();
            itemUniqueID = new LayoutControlItem();
            txtUniqueID = new TextEdit();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            ((ISupportInitialize)layoutControlItemToolbar).BeginInit();
            ((ISupportInitialize)txtID.Properties).BeginInit();
            ((ISupportInitialize)itemID).BeginInit();
            ((ISupportInitialize)emptySpaceItem3).BeginInit();
            ((ISupportInitialize)groupGeneral).BeginInit();
            ((ISupportInitialize)itemName).BeginInit();
            ((ISupportInitialize)txtName.Properties).BeginInit();
            ((ISupportInitialize)itemAddress).BeginInit();
            ((ISupportInitialize)txtAddress.Properties).BeginInit();
            ((ISupportInitialize)itemPort).BeginInit();
            ((ISupportInitialize)spinPort.Properties).BeginInit();
            ((ISupportInitialize)itemSecurityMode).BeginInit();
            ((ISupportInitialize)cmbSecurityMode.Properties).BeginInit();
            ((ISupportInitialize)itemDescription).BeginInit();
            ((ISupportInitialize)txtDescription.Properties).BeginInit();
            ((ISupportInitialize)itemUniqueID).BeginInit();
            ((ISupportInitialize)txtUniqueID.Properties).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.AllowCustomization = false;
            controlIdExtender.SetControlId(layoutControl1, null);
            layoutControl1.Controls.Add(txtUniqueID);
            layoutControl1.Controls.Add(txtID);
            layoutControl1.Controls.Add(txtName);
            layoutControl1.Controls.Add(txtAddress);
            layoutControl1.Controls.Add(spinPort);
            layoutControl1.Controls.Add(cmbSecurityMode);
            layoutControl1.Controls.Add(txtDescription);
            layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            layoutControl1.Size = new Size(638, 416);
            layoutControl1.Controls.SetChildIndex(txtDescription, 0);
            layoutControl1.Controls.SetChildIndex(cmbSecurityMode, 0);
            layoutControl1.Controls.SetChildIndex(spinPort, 0);
            layoutControl1.Controls.SetChildIndex(txtAddress, 0);
            layoutControl1.Controls.SetChildIndex(txtName, 0);
            layoutControl1.Controls.SetChildIndex(txtID, 0);
            layoutControl1.Controls.SetChildIndex(DetailControlToolbar, 0);
            layoutControl1.Controls.SetChildIndex(txtUniqueID, 0);
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { groupGeneral, emptySpaceItem3 });
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new Size(638, 416);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new Point(0, 331);
            emptySpaceItem1.Size = new Size(407, 85);
            // 
            // DetailControlToolbar
            // 
            controlIdExtender.SetControlId(DetailControlToolbar, null);
            DetailControlToolbar.Size = new Size(634, 36);
            // 
            // layoutControlItemToolbar
            // 
            layoutControlItemToolbar.Size = new Size(638, 40);
            // 
            // lblError
            // 
            lblError.Appearance.BackColor = SystemColors.Info;
            lblError.Appearance.ForeColor = Color.Red;
            lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            lblError.Appearance.ImageIndex = 0;
            lblError.Appearance.Options.UseBackColor = true;
            lblError.Appearance.Options.UseForeColor = true;
            lblError.Appearance.Options.UseImageAlign = true;
            lblError.Appearance.Options.UseImageIndex = true;
            lblError.Appearance.Options.UseImageList = true;
            lblError.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("lblError.ImageOptions.SvgImage");
            lblError.ImageOptions.SvgImageSize = new Size(16, 16);
            lblError.Size = new Size(638, 20);
            // 
            // txtID
            // 
            controlIdExtender.SetControlId(txtID, null);
            txtID.Location = new Point(91, 68);
            txtID.Name = "txtID";
            txtID.Size = new Size(309, 20);
            txtID.StyleController = layoutControl1;
            txtID.TabIndex = 6;
            // 
            // itemID
            // 
            itemID.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            itemID.AppearanceItemCaption.Options.UseFont = true;
            itemID.Control = txtID;
            itemID.CustomizationFormText = "ID:";
            itemID.Location = new Point(0, 0);
            itemID.MaxSize = new Size(500, 28);
            itemID.MinSize = new Size(400, 28);
            itemID.Name = "itemID";
            itemID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemID.Size = new Size(401, 28);
            itemID.SizeConstraintsType = SizeConstraintsType.Custom;
            itemID.Text = "ID:";
            itemID.TextSize = new Size(72, 13);
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            emptySpaceItem3.Location = new Point(407, 40);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new Size(231, 376);
            emptySpaceItem3.TextSize = new Size(0, 0);
            // 
            // groupGeneral
            // 
            groupGeneral.CustomizationFormText = "General";
            groupGeneral.Items.AddRange(new BaseLayoutItem[] { itemID, itemName, itemAddress, itemPort, itemSecurityMode, itemDescription, itemUniqueID });
            groupGeneral.Location = new Point(0, 40);
            groupGeneral.Name = "groupGeneral";
            groupGeneral.OptionsItemText.TextAlignMode = TextAlignModeGroup.AlignLocal;
            groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            groupGeneral.Size = new Size(407, 291);
            groupGeneral.Text = "General";
            // 
            // itemName
            // 
            itemName.Control = txtName;
            itemName.ControlAlignment = ContentAlignment.TopLeft;
            itemName.CustomizationFormText = "Name:";
            itemName.Location = new Point(0, 28);
            itemName.Name = "itemName";
            itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemName.Size = new Size(401, 28);
            itemName.Text = "Name:";
            itemName.TextSize = new Size(72, 13);
            // 
            // txtName
            // 
            controlIdExtender.SetControlId(txtName, null);
            txtName.Location = new Point(91, 96);
            txtName.Name = "txtName";
            txtName.Size = new Size(309, 20);
            txtName.StyleController = layoutControl1;
            txtName.TabIndex = 4;
            txtName.Tag = "Name";
            // 
            // itemAddress
            // 
            itemAddress.Control = txtAddress;
            itemAddress.ControlAlignment = ContentAlignment.TopLeft;
            itemAddress.CustomizationFormText = "Name:";
            itemAddress.Location = new Point(0, 56);
            itemAddress.Name = "itemAddress";
            itemAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemAddress.Size = new Size(401, 28);
            itemAddress.Text = "Address:";
            itemAddress.TextSize = new Size(72, 13);
            // 
            // txtAddress
            // 
            controlIdExtender.SetControlId(txtAddress, null);
            txtAddress.Location = new Point(91, 124);
            txtAddress.Name = "txtAddress";
            txtAddress.Size = new Size(309, 20);
            txtAddress.StyleController = layoutControl1;
            txtAddress.TabIndex = 4;
            txtAddress.Tag = "Name";
            // 
            // itemPort
            // 
            itemPort.Control = spinPort;
            itemPort.ControlAlignment = ContentAlignment.TopLeft;
            itemPort.CustomizationFormText = "Port";
            itemPort.Location = new Point(0, 84);
            itemPort.Name = "itemPort";
            itemPort.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemPort.Size = new Size(401, 28);
            itemPort.Text = "Port:";
            itemPort.TextSize = new Size(72, 13);
            // 
            // spinPort
            // 
            controlIdExtender.SetControlId(spinPort, null);
            spinPort.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            spinPort.Location = new Point(91, 152);
            spinPort.Name = "spinPort";
            spinPort.Properties.IsFloatValue = false;
            spinPort.Properties.MaskSettings.Set("mask", "d");
            spinPort.Size = new Size(309, 20);
            spinPort.StyleController = layoutControl1;
            spinPort.TabIndex = 6;
            // 
            // itemSecurityMode
            // 
            itemSecurityMode.Control = cmbSecurityMode;
            itemSecurityMode.ControlAlignment = ContentAlignment.TopLeft;
            itemSecurityMode.CustomizationFormText = "securityMode";
            itemSecurityMode.Location = new Point(0, 112);
            itemSecurityMode.Name = "itemSecurityMode";
            itemSecurityMode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemSecurityMode.Size = new Size(401, 28);
            itemSecurityMode.Text = "Security mode:";
            itemSecurityMode.TextSize = new Size(72, 13);
            // 
            // cmbSecurityMode
            // 
            controlIdExtender.SetControlId(cmbSecurityMode, null);
            cmbSecurityMode.Location = new Point(91, 180);
            cmbSecurityMode.Name = "cmbSecurityMode";
            cmbSecurityMode.Size = new Size(309, 20);
            cmbSecurityMode.StyleController = layoutControl1;
            cmbSecurityMode.TabIndex = 7;
            // 
            // itemDescription
            // 
            itemDescription.Control = txtDescription;
            itemDescription.ControlAlignment = ContentAlignment.TopLeft;
            itemDescription.CustomizationFormText = "Description:";
            itemDescription.Location = new Point(0, 168);
            itemDescription.Name = "itemDescription";
            itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemDescription.Size = new Size(401, 96);
            itemDescription.Text = "Description:";
            itemDescription.TextSize = new Size(72, 13);
            // 
            // txtDescription
            // 
            controlIdExtender.SetControlId(txtDescription, null);
            txtDescription.Location = new Point(91, 236);
            txtDescription.MaximumSize = new Size(0, 90);
            txtDescription.MinimumSize = new Size(0, 60);
            txtDescription.Name = "txtDescription";
            txtDescription.Size = new Size(309, 88);
            txtDescription.StyleController = layoutControl1;
            txtDescription.TabIndex = 5;
            txtDescription.Tag = "Description";
            // 
            // itemUniqueID
            // 
            itemUniqueID.Control = txtUniqueID;
            itemUniqueID.Location = new Point(0, 140);
            itemUniqueID.Name = "itemUniqueID";
            itemUniqueID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemUniqueID.Size = new Size(401, 28);
            itemUniqueID.Text = "Unique ID:";
            itemUniqueID.TextSize = new Size(72, 13);
            // 
            // txtUniqueID
            // 
            controlIdExtender.SetControlId(txtUniqueID, null);
            txtUniqueID.Location = new Point(91, 208);
            txtUniqueID.Name = "txtUniqueID";
            txtUniqueID.Size = new Size(309, 20);
            txtUniqueID.StyleController = layoutControl1;
            txtUniqueID.TabIndex = 10;
            // 
            // CommunicationServerDetailsView
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Name = "CommunicationServerDetailsView";
            Size = new Size(638, 436);
            Load += new EventHandler(CommunicationServerDetailControlLoad);
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ((ISupportInitialize)layoutControlItemToolbar).EndInit();
            ((ISupportInitialize)txtID.Properties).EndInit();
            ((ISupportInitialize)itemID).EndInit();
            ((ISupportInitialize)emptySpaceItem3).EndInit();
            ((ISupportInitialize)groupGeneral).EndInit();
            ((ISupportInitialize)itemName).EndInit();
            ((ISupportInitialize)txtName.Properties).EndInit();
            ((ISupportInitialize)itemAddress).EndInit();
            ((ISupportInitialize)txtAddress.Properties).EndInit();
            ((ISupportInitialize)itemPort).EndInit();
            ((ISupportInitialize)spinPort.Properties).EndInit();
            ((ISupportInitialize)itemSecurityMode).EndInit();
            ((ISupportInitialize)cmbSecurityMode.Properties).EndInit();
            ((ISupportInitialize)itemDescription).EndInit();
            ((ISupportInitialize)txtDescription.Properties).EndInit();
            ((ISupportInitialize)itemUniqueID).EndInit();
            ((ISupportInitialize)txtUniqueID.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
