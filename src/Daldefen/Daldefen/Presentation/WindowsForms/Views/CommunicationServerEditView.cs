/*
 * Shows and edits one communication server record in DevExpress editors: ID, name, address, port,
 * security mode, description and unique ID. A presenter fills it through FillControls and
 * FillSecurityModes, then reads the edited values back through the properties, while ClearControls
 * resets every editor. Clicks on Discovery and Test connection go through the On… methods to the
 * typed EventsHandler, and nothing happens while that handler is null. The constructor must run
 * InitializeComponent before it touches txtAddress or itemUniqueID.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application;
using Dratara.Domain.Core;
using Dratara.Domain.Communication.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Infrastructure.CommunicationServer.Adapter;
using Dratara.Daldefen.Application;
using Dratara.Daldefen.Domain;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.Utils;
using Dratara.Domain.Core.Entities;


namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public class CommunicationServerEditView : 
        EditView,
        ICommunicationServerEditView,
        ICommunicationServerEditViewEvents
    {
        public CommunicationServerEditView()
        {
            // Must come first, because the next two lines use editors this call creates.
            InitializeComponent();
            
            txtAddress.Properties.Mask.CreateDefaultMaskManager();
            // The unique ID row stays hidden, yet FillControls still fills it and UniqueID can
            // still read and write it.
            itemUniqueID.Visibility = LayoutVisibility.Never;
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Code 1 never reaches the base class, so the base handling for it is skipped. Code 4
            // gets the base handling, and the ID editor is then forced back to read-only.
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 4:
                    base.SetCommandState(command, commandState);
                    txtID.Properties.ReadOnly = true;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// With no security mode selected, the SecurityMode getter returns 0, because
        /// Convert.ToByte(null) yields 0.
        /// </summary>
        public override void ClearControls()
        {
            txtName.Text = string.Empty;
            txtDescription.Text = string.Empty;
            txtAddress.Text = string.Empty;
            txtID.Text = string.Empty;
            spinPort.EditValue = 0;
            txtUniqueID.Text = string.Empty;
            cmbSecurityMode.EditValue = null;
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Only these three editors are passed, so errors for other fields are not tied to any
            // control here.
            ShowErrors(validationResult, new System.Windows.Forms.Control[] { txtName, txtDescription, txtAddress });
        }

        public new ICommunicationServerEditViewEvents EventsHandler
        {
            // The cast throws if the base holds a handler of another type. A null handler passes
            // through as null.
            get { return (ICommunicationServerEditViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(CommunicationServer communicationServer)
        {
            txtID.Text = communicationServer.ID.ToString();
            txtName.Text = communicationServer.Name;
            txtDescription.Text = communicationServer.Description;
            txtAddress.Text = communicationServer.ServiceAddress;
            spinPort.EditValue = communicationServer.ServicePort;
            cmbSecurityMode.EditValue = communicationServer.SecurityMode;
            // A null UID is shown as an empty box rather than left unset.
            txtUniqueID.Text = communicationServer.UID == null ? string.Empty : communicationServer.UID;
        }

        public string CommunicationServerName
        {
            get { return txtName.Text; }
        }

        public string ServiceAddress
        {
            get { return txtAddress.Text; }
            set { txtAddress.Text = value; }
        }

        public int ServicePort
        {
            // EditValue holds a decimal from the spin editor, which the designer limits to whole
            // numbers from 1 to 65535. After ClearControls it holds 0, so this returns 0.
            get { return Convert.ToInt32(spinPort.EditValue); }
            set { spinPort.EditValue = value; }
        }

        public byte SecurityMode
        {
            // This works because FillSecurityModes stores each item value as a byte.
            get { return Convert.ToByte(cmbSecurityMode.EditValue); }
            set { cmbSecurityMode.EditValue = value; }
        }

        public string Description
        {
            get { return txtDescription.Text; }
        }

        public string UniqueID
        {
            get { return txtUniqueID.Text; }
            set { txtUniqueID.Text = value; }
        }

        public void FillSecurityModes(IList<ListItem> securityModes)
        {
            // Items are typed as byte so that a selected EditValue converts back in SecurityMode
            // without loss.
            cmbSecurityMode.AddItemsFromListItems(securityModes, typeof(byte), false);
        }

        public void OnTestCommand()
        {
            // The null check lets a click do nothing instead of throwing when no handler is
            // attached.
            if (EventsHandler != null)
                EventsHandler.OnTestCommand();
        }


        public void OnDiscoveryCommunicationServers()
        {
            if (EventsHandler != null)
                EventsHandler.OnDiscoveryCommunicationServers();
        }

        public void OnTestConnectionCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnTestConnectionCommand();
        }

        #region GUI ELEMENTS

        public string GroupGeneralText
        {
            // Sets the group caption and its customization-form text to the same value.
            set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; }
        }

        public string LabelName
        {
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
            set { itemSecurityMode.Text = value; }
        }

        public string LabelDescription
        {
            set { itemDescription.Text = itemDescription.CustomizationFormText = value; }
        }

        public string LabelUniqueId
        {
            set { itemUniqueID.Text = value; }
        }

        public string ButtonDiscoveryText
        {
            set { btnDiscovery.Text = value; }
        }

        public string ButtonTestConnectionText
        {
            set { btnTestConnection.Text = value; }
        }

        public string ColumnNameCaption
        {
            set { }
        }

        #endregion

        #region EVENTS

        /// <summary>
        /// Wired to btnDiscovery.Click in InitializeComponent.
        /// </summary>
        private void BtnDiscovery_Click(object sender, EventArgs e)
        {
            OnDiscoveryCommunicationServers();
        }

        /// <summary>
        /// Wired to btnTestConnection.Click. The button sits in the inherited bottom bar next to OK
        /// and Cancel.
        /// </summary>
        private void BtnTestConnection_Click(object sender, EventArgs e)
        {
            OnTestConnectionCommand();
        }

        #endregion


        #region DESIGNER

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Frees the container of designer components only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Builds the field editors inside layoutControl2 and adds the Test connection button to
        /// the inherited layoutControlBase. The BeginInit/EndInit and Suspend/ResumeLayout pairs
        /// defer layout until every property is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommunicationServerEditView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.txtUniqueID = new DevExpress.XtraEditors.TextEdit();
            this.btnDiscovery = new DevExpress.XtraEditors.SimpleButton();
            this.cmbSecurityMode = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.spinPort = new DevExpress.XtraEditors.SpinEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPort = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemSecurityMode = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemUniqueID = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemID = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnTestConnection = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUniqueID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSecurityMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSecurityMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemUniqueID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(302, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(392, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Controls.Add(this.btnTestConnection);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 295);
            this.layoutControlBase.Size = new System.Drawing.Size(480, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnTestConnection, 0);
            // 
            // layoutControlGroupBase
            // 
            this.layoutControlGroupBase.Size = new System.Drawing.Size(480, 28);
            // 
            // editBottomEmptySpaceItem
            // 
            this.editBottomEmptySpaceItem.Size = new System.Drawing.Size(300, 28);
            // 
            // layoutControlItemOk
            // 
            this.layoutControlItemOk.Location = new System.Drawing.Point(300, 0);
            // 
            // layoutControlItemCancel
            // 
            this.layoutControlItemCancel.Location = new System.Drawing.Point(390, 0);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.Options.UseImageList = true;
            this.lblError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblError.ImageOptions.SvgImage")));
            this.lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lblError.Size = new System.Drawing.Size(480, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.txtID);
            this.layoutControl2.Controls.Add(this.txtUniqueID);
            this.layoutControl2.Controls.Add(this.btnDiscovery);
            this.layoutControl2.Controls.Add(this.cmbSecurityMode);
            this.layoutControl2.Controls.Add(this.spinPort);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.txtAddress);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(480, 275);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // txtID
            // 
            this.controlIdExtender.SetControlId(this.txtID, null);
            this.txtID.Location = new System.Drawing.Point(91, 28);
            this.txtID.Name = "txtID";
            this.txtID.Properties.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(382, 20);
            this.txtID.StyleController = this.layoutControl2;
            this.txtID.TabIndex = 28;
            // 
            // txtUniqueID
            // 
            this.controlIdExtender.SetControlId(this.txtUniqueID, null);
            this.txtUniqueID.Location = new System.Drawing.Point(91, 168);
            this.txtUniqueID.Name = "txtUniqueID";
            this.txtUniqueID.Size = new System.Drawing.Size(382, 20);
            this.txtUniqueID.StyleController = this.layoutControl2;
            this.txtUniqueID.TabIndex = 26;
            // 
            // btnDiscovery
            // 
            this.controlIdExtender.SetControlId(this.btnDiscovery, null);
            this.btnDiscovery.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDiscovery.ImageOptions.Image")));
            this.btnDiscovery.Location = new System.Drawing.Point(381, 83);
            this.btnDiscovery.Name = "btnDiscovery";
            this.btnDiscovery.Size = new System.Drawing.Size(93, 22);
            this.btnDiscovery.StyleController = this.layoutControl2;
            this.btnDiscovery.TabIndex = 25;
            this.btnDiscovery.Text = "Discovery";
            this.btnDiscovery.Click += new System.EventHandler(this.BtnDiscovery_Click);
            // 
            // cmbSecurityMode
            // 
            this.controlIdExtender.SetControlId(this.cmbSecurityMode, null);
            this.cmbSecurityMode.Location = new System.Drawing.Point(91, 140);
            this.cmbSecurityMode.Name = "cmbSecurityMode";
            this.cmbSecurityMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSecurityMode.Properties.PopupSizeable = true;
            this.cmbSecurityMode.Size = new System.Drawing.Size(382, 20);
            this.cmbSecurityMode.StyleController = this.layoutControl2;
            this.cmbSecurityMode.TabIndex = 7;
            // 
            // spinPort
            // 
            this.controlIdExtender.SetControlId(this.spinPort, null);
            this.spinPort.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinPort.Location = new System.Drawing.Point(91, 112);
            this.spinPort.Name = "spinPort";
            this.spinPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinPort.Properties.IsFloatValue = false;
            this.spinPort.Properties.MaskSettings.Set("mask", "d");
            this.spinPort.Properties.MaskSettings.Set("autoHideDecimalSeparator", null);
            this.spinPort.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.spinPort.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinPort.Size = new System.Drawing.Size(382, 20);
            this.spinPort.StyleController = this.layoutControl2;
            this.spinPort.TabIndex = 6;
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(91, 196);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(382, 72);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 5;
            this.txtDescription.Tag = "Description";
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, null);
            this.txtName.Location = new System.Drawing.Point(91, 56);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(382, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 4;
            this.txtName.Tag = "Name";
            // 
            // txtAddress
            // 
            this.txtAddress.CausesValidation = false;
            this.controlIdExtender.SetControlId(this.txtAddress, null);
            this.txtAddress.Location = new System.Drawing.Point(91, 84);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Properties.Mask.BeepOnError = true;
            this.txtAddress.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.txtAddress.Properties.MaskSettings.Set("mask", "(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?" +
        ")\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9" +
        "]?)");
            this.txtAddress.Size = new System.Drawing.Size(283, 20);
            this.txtAddress.StyleController = this.layoutControl2;
            this.txtAddress.TabIndex = 4;
            this.txtAddress.Tag = "Address";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(480, 275);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "General";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemName,
            this.itemAddress,
            this.itemPort,
            this.itemSecurityMode,
            this.itemDescription,
            this.layoutControlItem1,
            this.itemUniqueID,
            this.itemID});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupGeneral.Size = new System.Drawing.Size(480, 275);
            this.groupGeneral.Text = "General";
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.CustomizationFormText = "Name:";
            this.itemName.Location = new System.Drawing.Point(0, 28);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(474, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(72, 13);
            // 
            // itemAddress
            // 
            this.itemAddress.Control = this.txtAddress;
            this.itemAddress.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemAddress.CustomizationFormText = "Name:";
            this.itemAddress.Location = new System.Drawing.Point(0, 56);
            this.itemAddress.Name = "itemAddress";
            this.itemAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAddress.Size = new System.Drawing.Size(375, 28);
            this.itemAddress.Text = "Address:";
            this.itemAddress.TextSize = new System.Drawing.Size(72, 13);
            // 
            // itemPort
            // 
            this.itemPort.Control = this.spinPort;
            this.itemPort.Location = new System.Drawing.Point(0, 84);
            this.itemPort.Name = "itemPort";
            this.itemPort.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemPort.Size = new System.Drawing.Size(474, 28);
            this.itemPort.Text = "Port:";
            this.itemPort.TextSize = new System.Drawing.Size(72, 13);
            // 
            // itemSecurityMode
            // 
            this.itemSecurityMode.Control = this.cmbSecurityMode;
            this.itemSecurityMode.Location = new System.Drawing.Point(0, 112);
            this.itemSecurityMode.Name = "itemSecurityMode";
            this.itemSecurityMode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemSecurityMode.Size = new System.Drawing.Size(474, 28);
            this.itemSecurityMode.Text = "Security mode:";
            this.itemSecurityMode.TextSize = new System.Drawing.Size(72, 13);
            // 
            // itemDescription
            // 
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "Description:";
            this.itemDescription.Location = new System.Drawing.Point(0, 168);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(474, 80);
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new System.Drawing.Size(72, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btnDiscovery;
            this.layoutControlItem1.Location = new System.Drawing.Point(375, 56);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlItem1.Size = new System.Drawing.Size(99, 28);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // itemUniqueID
            // 
            this.itemUniqueID.Control = this.txtUniqueID;
            this.itemUniqueID.Location = new System.Drawing.Point(0, 140);
            this.itemUniqueID.Name = "itemUniqueID";
            this.itemUniqueID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemUniqueID.Size = new System.Drawing.Size(474, 28);
            this.itemUniqueID.Text = "Unique ID:";
            this.itemUniqueID.TextSize = new System.Drawing.Size(72, 13);
            // 
            // itemID
            // 
            this.itemID.Control = this.txtID;
            this.itemID.Location = new System.Drawing.Point(0, 0);
            this.itemID.Name = "itemID";
            this.itemID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemID.Size = new System.Drawing.Size(474, 28);
            this.itemID.Text = "ID:";
            this.itemID.TextSize = new System.Drawing.Size(72, 13);
            // 
            // btnTestConnection
            // 
            this.controlIdExtender.SetControlId(this.btnTestConnection, null);
            this.btnTestConnection.Location = new System.Drawing.Point(2, 2);
            this.btnTestConnection.Name = "btnTestConnection";
            this.btnTestConnection.Size = new System.Drawing.Size(96, 22);
            this.btnTestConnection.StyleController = this.layoutControlBase;
            this.btnTestConnection.TabIndex = 6;
            this.btnTestConnection.Text = "Test connection";
            this.btnTestConnection.Click += new System.EventHandler(this.BtnTestConnection_Click);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnTestConnection;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(100, 26);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(100, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(100, 28);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // CommunicationServerEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "CommunicationServerEditView";
            this.ParentHeight = 323;
            this.ParentWidth = 480;
            this.Size = new System.Drawing.Size(480, 323);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUniqueID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSecurityMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSecurityMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemUniqueID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        
        #endregion

        #region FIELDS

        /// <summary>
        /// Docked to fill the view, it holds the General group of field editors above the inherited
        /// button bar.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;

        private MemoEdit txtDescription;
        private TextEdit txtName;
        private LayoutControlItem itemName;
        private LayoutControlGroup groupGeneral;
        private LayoutControlItem itemDescription;
        private SpinEdit spinPort;
        private TextEdit txtAddress;
        private LayoutControlItem itemAddress;
        private LayoutControlItem itemPort;
        private ImageComboBoxEdit cmbSecurityMode;
        private LayoutControlItem itemSecurityMode;
        private SimpleButton btnDiscovery;
        private LayoutControlItem layoutControlItem1;
        private SimpleButton btnTestConnection;
        private TextEdit txtUniqueID;
        private LayoutControlItem itemUniqueID;
        private LayoutControlItem layoutControlItem2;
        private TextEdit txtID;
        private LayoutControlItem itemID;
        /// <summary>
        /// Created in InitializeComponent and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion
    }
}
