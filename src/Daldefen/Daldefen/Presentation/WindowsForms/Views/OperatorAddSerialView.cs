/*
 * Builds and runs a DevExpress form for adding operators. The user picks name and login patterns
 * from two combo boxes and sees previews, chooses Active Directory or local password
 * authentication, and sets email options. InitializeComponent builds the nested layouts, and
 * InitializeEventHandlers then hooks the editors. A pattern change goes to EventsHandler, which is
 * expected to call back SetNamePreview or SetLoginPreview. A change of authentication mode
 * notifies the handler and then recomputes the password and send-by-email controls from the radio
 * value and the random-password box. The presenter reads the user's choices through the getter
 * properties.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;
using Dratara.Application.Commands;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using System;
using System.Windows.Forms;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// User control that joins the shared AddView base with the IOperatorAddSerialView contract;
    /// the base supplies the OK and Cancel bar, the error label, errorProvider and the
    /// EventsHandler storage used below.
    /// </summary>
    public class OperatorAddSerialView
        : AddView,
          IOperatorAddSerialView
    {
        #region Private declarations

        #region CustomComboBoxEdit class

        /// <summary>
        /// Combo box used for both pattern editors, so their typing behaviour differs from a plain
        /// ComboBoxEdit.
        /// </summary>
        private class CustomComboBoxEdit : ComboBoxEdit
        {
            /// <summary>
            /// The empty body skips the base auto-search step, so a typed key does not jump to or
            /// complete a matching list item, and the text stays as the user typed it.
            /// </summary>
            protected override void ProcessAutoSearchChar(KeyPressEventArgs e)
            {
            }

            /// <summary>
            /// Adds nothing beyond the base constructor; it exists so the designer can create the
            /// nested type.
            /// </summary>
            public CustomComboBoxEdit() : base()
            { }
        }

        #endregion

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null until InitializeComponent has created the container, so the check
            // guards disposal of a partly built control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs last so the base can release its own controls after this level's
            // container.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OperatorAddSerialView));
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            radioAuthenticationMode = new DevExpress.XtraEditors.RadioGroup();
            txtPreviewLogin = new DevExpress.XtraEditors.TextEdit();
            txtPreviewName = new DevExpress.XtraEditors.TextEdit();
            cmbPatternLogin = new CustomComboBoxEdit();
            cmbPatternName = new CustomComboBoxEdit();
            checkEditEmailNotifications = new DevExpress.XtraEditors.CheckEdit();
            layoutControl11 = new DevExpress.XtraLayout.LayoutControl();
            txtDomainName = new DevExpress.XtraEditors.TextEdit();
            chkSsl = new DevExpress.XtraEditors.CheckEdit();
            layoutControlGroupAdAuthentication = new DevExpress.XtraLayout.LayoutControlGroup();
            itemDomainName = new DevExpress.XtraLayout.LayoutControlItem();
            itemDomainSsl = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            checkSendPasswordByEmail = new DevExpress.XtraEditors.CheckEdit();
            txtPassword = new DevExpress.XtraEditors.TextEdit();
            checkRandomPassword = new DevExpress.XtraEditors.CheckEdit();
            txtPasswordConfirmation = new DevExpress.XtraEditors.TextEdit();
            layoutControlGroupRacsAuthentication = new DevExpress.XtraLayout.LayoutControlGroup();
            itemPassword = new DevExpress.XtraLayout.LayoutControlItem();
            itemConfirmPassword = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            groupLogin = new DevExpress.XtraLayout.LayoutControlGroup();
            itemPatternName = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            itemPatternLogin = new DevExpress.XtraLayout.LayoutControlItem();
            itemPreviewName = new DevExpress.XtraLayout.LayoutControlItem();
            itemPreviewLogin = new DevExpress.XtraLayout.LayoutControlItem();
            groupAuthenticationSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlActiveDirectoryAuth = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlRacsAuth = new DevExpress.XtraLayout.LayoutControlItem();
            groupSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            itemEmailNotifications = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControlBase).BeginInit();
            layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)editBottomEmptySpaceItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemOk).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemCancel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bottomBarLayoutControlGroup).BeginInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)radioAuthenticationMode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPreviewLogin.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPreviewName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbPatternLogin.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbPatternName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditEmailNotifications.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl11).BeginInit();
            layoutControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtDomainName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkSsl.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupAdAuthentication).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemDomainName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemDomainSsl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl3).BeginInit();
            layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)checkSendPasswordByEmail.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPassword.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkRandomPassword.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPasswordConfirmation.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupRacsAuthentication).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemPassword).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemConfirmPassword).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupLogin).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemPatternName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemPatternLogin).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemPreviewName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemPreviewLogin).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupAuthenticationSettings).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlActiveDirectoryAuth).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlRacsAuth).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupSettings).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemEmailNotifications).BeginInit();
            SuspendLayout();
            // 
            // btnOK
            // 
            btnOK.Appearance.BackColor = DXSkinColors.FillColors.Success;
            btnOK.Appearance.Options.UseBackColor = true;
            controlIdExtender.SetControlId(btnOK, null);
            btnOK.Location = new System.Drawing.Point(292, 2);
            // 
            // btnCancel
            // 
            controlIdExtender.SetControlId(btnCancel, null);
            btnCancel.Location = new System.Drawing.Point(382, 2);
            // 
            // layoutControlBase
            // 
            layoutControlBase.AllowCustomization = false;
            controlIdExtender.SetControlId(layoutControlBase, null);
            layoutControlBase.Location = new System.Drawing.Point(0, 437);
            layoutControlBase.OptionsFocus.AllowFocusTabbedGroups = false;
            layoutControlBase.Size = new System.Drawing.Size(470, 28);
            layoutControlBase.Controls.SetChildIndex(btnCancel, 0);
            layoutControlBase.Controls.SetChildIndex(btnOK, 0);
            // 
            // editBottomEmptySpaceItem
            // 
            editBottomEmptySpaceItem.Size = new System.Drawing.Size(290, 28);
            // 
            // layoutControlItemOk
            // 
            layoutControlItemOk.Location = new System.Drawing.Point(290, 0);
            // 
            // layoutControlItemCancel
            // 
            layoutControlItemCancel.Location = new System.Drawing.Point(380, 0);
            // 
            // bottomBarLayoutControlGroup
            // 
            bottomBarLayoutControlGroup.Size = new System.Drawing.Size(470, 28);
            // 
            // lblError
            // 
            lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblError.Appearance.ImageIndex = 0;
            lblError.Appearance.Options.UseBackColor = true;
            lblError.Appearance.Options.UseForeColor = true;
            lblError.Appearance.Options.UseImageAlign = true;
            lblError.Appearance.Options.UseImageIndex = true;
            lblError.Appearance.Options.UseImageList = true;
            lblError.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("lblError.ImageOptions.SvgImage");
            lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            lblError.Size = new System.Drawing.Size(470, 20);
            // 
            // layoutControl1
            // 
            controlIdExtender.SetControlId(layoutControl1, null);
            layoutControl1.Controls.Add(radioAuthenticationMode);
            layoutControl1.Controls.Add(txtPreviewLogin);
            layoutControl1.Controls.Add(txtPreviewName);
            layoutControl1.Controls.Add(cmbPatternLogin);
            layoutControl1.Controls.Add(cmbPatternName);
            layoutControl1.Controls.Add(checkEditEmailNotifications);
            layoutControl1.Controls.Add(layoutControl11);
            layoutControl1.Controls.Add(layoutControl3);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 20);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            layoutControl1.Size = new System.Drawing.Size(470, 417);
            layoutControl1.TabIndex = 1;
            layoutControl1.Text = "layoutControl1";
            // 
            // radioAuthenticationMode
            // 
            controlIdExtender.SetControlId(radioAuthenticationMode, null);
            radioAuthenticationMode.EditValue = 1;
            radioAuthenticationMode.Location = new System.Drawing.Point(5, 248);
            radioAuthenticationMode.Name = "radioAuthenticationMode";
            radioAuthenticationMode.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            radioAuthenticationMode.Properties.Appearance.Options.UseBackColor = true;
            radioAuthenticationMode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            radioAuthenticationMode.Properties.Columns = 1;
            radioAuthenticationMode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new RadioGroupItem(0, "ActiveDirectory authentication"), new RadioGroupItem(1, "DALDEFEN authentication") });
            radioAuthenticationMode.Size = new System.Drawing.Size(443, 56);
            radioAuthenticationMode.StyleController = layoutControl1;
            radioAuthenticationMode.TabIndex = 8;
            // 
            // txtPreviewLogin
            // 
            controlIdExtender.SetControlId(txtPreviewLogin, null);
            txtPreviewLogin.Enabled = false;
            txtPreviewLogin.Location = new System.Drawing.Point(131, 121);
            txtPreviewLogin.Name = "txtPreviewLogin";
            txtPreviewLogin.Size = new System.Drawing.Size(306, 20);
            txtPreviewLogin.StyleController = layoutControl1;
            txtPreviewLogin.TabIndex = 7;
            // 
            // txtPreviewName
            // 
            controlIdExtender.SetControlId(txtPreviewName, null);
            txtPreviewName.Enabled = false;
            txtPreviewName.Location = new System.Drawing.Point(131, 65);
            txtPreviewName.Name = "txtPreviewName";
            txtPreviewName.Size = new System.Drawing.Size(306, 20);
            txtPreviewName.StyleController = layoutControl1;
            txtPreviewName.TabIndex = 6;
            // 
            // cmbPatternLogin
            // 
            controlIdExtender.SetControlId(cmbPatternLogin, null);
            cmbPatternLogin.Location = new System.Drawing.Point(131, 93);
            cmbPatternLogin.Name = "cmbPatternLogin";
            cmbPatternLogin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbPatternLogin.Size = new System.Drawing.Size(306, 20);
            cmbPatternLogin.StyleController = layoutControl1;
            cmbPatternLogin.TabIndex = 5;
            cmbPatternLogin.Tag = "PatternLogin";
            // 
            // cmbPatternName
            // 
            controlIdExtender.SetControlId(cmbPatternName, null);
            cmbPatternName.Location = new System.Drawing.Point(131, 37);
            cmbPatternName.Name = "cmbPatternName";
            cmbPatternName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbPatternName.Size = new System.Drawing.Size(306, 20);
            cmbPatternName.StyleController = layoutControl1;
            cmbPatternName.TabIndex = 4;
            cmbPatternName.Tag = "PatternName";
            // 
            // checkEditEmailNotifications
            // 
            controlIdExtender.SetControlId(checkEditEmailNotifications, null);
            checkEditEmailNotifications.EditValue = true;
            checkEditEmailNotifications.Location = new System.Drawing.Point(122, 195);
            checkEditEmailNotifications.Name = "checkEditEmailNotifications";
            checkEditEmailNotifications.Properties.Caption = "";
            checkEditEmailNotifications.Size = new System.Drawing.Size(324, 20);
            checkEditEmailNotifications.StyleController = layoutControl1;
            checkEditEmailNotifications.TabIndex = 17;
            // 
            // layoutControl11
            // 
            controlIdExtender.SetControlId(layoutControl11, null);
            layoutControl11.Controls.Add(txtDomainName);
            layoutControl11.Controls.Add(chkSsl);
            layoutControl11.Location = new System.Drawing.Point(6, 309);
            layoutControl11.Name = "layoutControl11";
            layoutControl11.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-1487, 59, 1232, 785);
            layoutControl11.Root = layoutControlGroupAdAuthentication;
            layoutControl11.Size = new System.Drawing.Size(441, 76);
            layoutControl11.TabIndex = 13;
            layoutControl11.Text = "layoutControl1";
            // 
            // txtDomainName
            // 
            controlIdExtender.SetControlId(txtDomainName, null);
            txtDomainName.Location = new System.Drawing.Point(108, 14);
            txtDomainName.Name = "txtDomainName";
            txtDomainName.Size = new System.Drawing.Size(319, 20);
            txtDomainName.StyleController = layoutControl11;
            txtDomainName.TabIndex = 4;
            txtDomainName.Tag = "DomainName";
            // 
            // chkSsl
            // 
            controlIdExtender.SetControlId(chkSsl, null);
            chkSsl.Location = new System.Drawing.Point(108, 42);
            chkSsl.Name = "chkSsl";
            chkSsl.Properties.Caption = "";
            chkSsl.Size = new System.Drawing.Size(319, 20);
            chkSsl.StyleController = layoutControl11;
            chkSsl.TabIndex = 5;
            // 
            // layoutControlGroupAdAuthentication
            // 
            layoutControlGroupAdAuthentication.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroupAdAuthentication.GroupBordersVisible = false;
            layoutControlGroupAdAuthentication.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { itemDomainName, itemDomainSsl });
            layoutControlGroupAdAuthentication.Name = "layoutControlGroupAdAuthentication";
            layoutControlGroupAdAuthentication.Size = new System.Drawing.Size(441, 76);
            layoutControlGroupAdAuthentication.TextVisible = false;
            // 
            // itemDomainName
            // 
            itemDomainName.Control = txtDomainName;
            itemDomainName.Location = new System.Drawing.Point(0, 0);
            itemDomainName.Name = "itemDomainName";
            itemDomainName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemDomainName.Size = new System.Drawing.Size(421, 28);
            itemDomainName.TextSize = new System.Drawing.Size(82, 13);
            // 
            // itemDomainSsl
            // 
            itemDomainSsl.Control = chkSsl;
            itemDomainSsl.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            itemDomainSsl.CustomizationFormText = "itemChkSsl";
            itemDomainSsl.Location = new System.Drawing.Point(0, 28);
            itemDomainSsl.Name = "itemDomainSsl";
            itemDomainSsl.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemDomainSsl.Size = new System.Drawing.Size(421, 28);
            itemDomainSsl.Text = "itemSsl";
            itemDomainSsl.TextSize = new System.Drawing.Size(82, 13);
            // 
            // layoutControl3
            // 
            controlIdExtender.SetControlId(layoutControl3, null);
            layoutControl3.Controls.Add(checkSendPasswordByEmail);
            layoutControl3.Controls.Add(txtPassword);
            layoutControl3.Controls.Add(checkRandomPassword);
            layoutControl3.Controls.Add(txtPasswordConfirmation);
            layoutControl3.Location = new System.Drawing.Point(6, 391);
            layoutControl3.Name = "layoutControl3";
            layoutControl3.Root = layoutControlGroupRacsAuthentication;
            layoutControl3.Size = new System.Drawing.Size(441, 124);
            layoutControl3.TabIndex = 14;
            layoutControl3.Text = "layoutControl3";
            // 
            // checkSendPasswordByEmail
            // 
            controlIdExtender.SetControlId(checkSendPasswordByEmail, null);
            checkSendPasswordByEmail.EditValue = true;
            checkSendPasswordByEmail.Location = new System.Drawing.Point(12, 92);
            checkSendPasswordByEmail.Margin = new System.Windows.Forms.Padding(4);
            checkSendPasswordByEmail.Name = "checkSendPasswordByEmail";
            checkSendPasswordByEmail.Properties.Caption = "checkSendPasswordByEmail";
            checkSendPasswordByEmail.Size = new System.Drawing.Size(417, 20);
            checkSendPasswordByEmail.StyleController = layoutControl3;
            checkSendPasswordByEmail.TabIndex = 12;
            // 
            // txtPassword
            // 
            controlIdExtender.SetControlId(txtPassword, null);
            txtPassword.Location = new System.Drawing.Point(129, 38);
            txtPassword.Name = "txtPassword";
            txtPassword.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            txtPassword.Properties.MaskSettings.Set("allowBlankInput", true);
            txtPassword.Properties.MaskSettings.Set("mask", "\\w?+\\S?+");
            txtPassword.Properties.UseSystemPasswordChar = true;
            txtPassword.Size = new System.Drawing.Size(298, 20);
            txtPassword.StyleController = layoutControl3;
            txtPassword.TabIndex = 9;
            txtPassword.Tag = "Password";
            // 
            // checkRandomPassword
            // 
            controlIdExtender.SetControlId(checkRandomPassword, null);
            checkRandomPassword.EditValue = true;
            checkRandomPassword.Location = new System.Drawing.Point(12, 12);
            checkRandomPassword.Margin = new System.Windows.Forms.Padding(4);
            checkRandomPassword.Name = "checkRandomPassword";
            checkRandomPassword.Properties.Caption = "checkRandomPassword";
            checkRandomPassword.Size = new System.Drawing.Size(417, 20);
            checkRandomPassword.StyleController = layoutControl3;
            checkRandomPassword.TabIndex = 11;
            // 
            // txtPasswordConfirmation
            // 
            controlIdExtender.SetControlId(txtPasswordConfirmation, null);
            txtPasswordConfirmation.Location = new System.Drawing.Point(129, 66);
            txtPasswordConfirmation.Name = "txtPasswordConfirmation";
            txtPasswordConfirmation.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            txtPasswordConfirmation.Properties.MaskSettings.Set("allowBlankInput", true);
            txtPasswordConfirmation.Properties.MaskSettings.Set("mask", "\\w?+\\S?+");
            txtPasswordConfirmation.Properties.UseSystemPasswordChar = true;
            txtPasswordConfirmation.Size = new System.Drawing.Size(298, 20);
            txtPasswordConfirmation.StyleController = layoutControl3;
            txtPasswordConfirmation.TabIndex = 10;
            // 
            // layoutControlGroupRacsAuthentication
            // 
            layoutControlGroupRacsAuthentication.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroupRacsAuthentication.GroupBordersVisible = false;
            layoutControlGroupRacsAuthentication.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { itemPassword, itemConfirmPassword, layoutControlItem2, layoutControlItem3 });
            layoutControlGroupRacsAuthentication.Name = "layoutControlGroupRacsAuthentication";
            layoutControlGroupRacsAuthentication.Size = new System.Drawing.Size(441, 124);
            layoutControlGroupRacsAuthentication.TextVisible = false;
            // 
            // itemPassword
            // 
            itemPassword.AppearanceItemCaption.Options.UseFont = true;
            itemPassword.Control = txtPassword;
            itemPassword.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            itemPassword.CustomizationFormText = "Password:";
            itemPassword.Location = new System.Drawing.Point(0, 24);
            itemPassword.Name = "itemPassword";
            itemPassword.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemPassword.Size = new System.Drawing.Size(421, 28);
            itemPassword.TextSize = new System.Drawing.Size(103, 13);
            // 
            // itemConfirmPassword
            // 
            itemConfirmPassword.AppearanceItemCaption.Options.UseFont = true;
            itemConfirmPassword.Control = txtPasswordConfirmation;
            itemConfirmPassword.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            itemConfirmPassword.CustomizationFormText = "Confirm password:";
            itemConfirmPassword.Location = new System.Drawing.Point(0, 52);
            itemConfirmPassword.Name = "itemConfirmPassword";
            itemConfirmPassword.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemConfirmPassword.Size = new System.Drawing.Size(421, 28);
            itemConfirmPassword.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = checkRandomPassword;
            layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(421, 24);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = checkSendPasswordByEmail;
            layoutControlItem3.Location = new System.Drawing.Point(0, 80);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(421, 24);
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { groupLogin, groupAuthenticationSettings, groupSettings });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.Size = new System.Drawing.Size(453, 521);
            Root.TextVisible = false;
            // 
            // groupLogin
            // 
            groupLogin.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { itemPatternName, emptySpaceItem1, itemPatternLogin, itemPreviewName, itemPreviewLogin });
            groupLogin.Location = new System.Drawing.Point(0, 0);
            groupLogin.Name = "groupLogin";
            groupLogin.Size = new System.Drawing.Size(453, 167);
            // 
            // itemPatternName
            // 
            itemPatternName.Control = cmbPatternName;
            itemPatternName.Location = new System.Drawing.Point(0, 0);
            itemPatternName.Name = "itemPatternName";
            itemPatternName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemPatternName.Size = new System.Drawing.Size(429, 28);
            itemPatternName.TextSize = new System.Drawing.Size(103, 13);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(0, 112);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(429, 10);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemPatternLogin
            // 
            itemPatternLogin.Control = cmbPatternLogin;
            itemPatternLogin.Location = new System.Drawing.Point(0, 56);
            itemPatternLogin.Name = "itemPatternLogin";
            itemPatternLogin.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemPatternLogin.Size = new System.Drawing.Size(429, 28);
            itemPatternLogin.TextSize = new System.Drawing.Size(103, 13);
            // 
            // itemPreviewName
            // 
            itemPreviewName.Control = txtPreviewName;
            itemPreviewName.Location = new System.Drawing.Point(0, 28);
            itemPreviewName.Name = "itemPreviewName";
            itemPreviewName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemPreviewName.Size = new System.Drawing.Size(429, 28);
            itemPreviewName.TextSize = new System.Drawing.Size(103, 13);
            // 
            // itemPreviewLogin
            // 
            itemPreviewLogin.Control = txtPreviewLogin;
            itemPreviewLogin.Location = new System.Drawing.Point(0, 84);
            itemPreviewLogin.Name = "itemPreviewLogin";
            itemPreviewLogin.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemPreviewLogin.Size = new System.Drawing.Size(429, 28);
            itemPreviewLogin.TextSize = new System.Drawing.Size(103, 13);
            // 
            // groupAuthenticationSettings
            // 
            groupAuthenticationSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlActiveDirectoryAuth, layoutControlRacsAuth });
            groupAuthenticationSettings.Location = new System.Drawing.Point(0, 222);
            groupAuthenticationSettings.Name = "groupAuthenticationSettings";
            groupAuthenticationSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            groupAuthenticationSettings.Size = new System.Drawing.Size(453, 299);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = radioAuthenticationMode;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.MaxSize = new System.Drawing.Size(0, 60);
            layoutControlItem1.MinSize = new System.Drawing.Size(54, 60);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(447, 60);
            layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlActiveDirectoryAuth
            // 
            layoutControlActiveDirectoryAuth.Control = layoutControl11;
            layoutControlActiveDirectoryAuth.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            layoutControlActiveDirectoryAuth.CustomizationFormText = "layoutControlItemAd";
            layoutControlActiveDirectoryAuth.Location = new System.Drawing.Point(0, 60);
            layoutControlActiveDirectoryAuth.Name = "layoutControlActiveDirectoryAuth";
            layoutControlActiveDirectoryAuth.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            layoutControlActiveDirectoryAuth.Size = new System.Drawing.Size(447, 82);
            layoutControlActiveDirectoryAuth.Text = "layoutControlItemAd";
            layoutControlActiveDirectoryAuth.TextSize = new System.Drawing.Size(0, 0);
            layoutControlActiveDirectoryAuth.TextVisible = false;
            // 
            // layoutControlRacsAuth
            // 
            layoutControlRacsAuth.Control = layoutControl3;
            layoutControlRacsAuth.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            layoutControlRacsAuth.CustomizationFormText = "layoutControlItemRacs";
            layoutControlRacsAuth.Location = new System.Drawing.Point(0, 142);
            layoutControlRacsAuth.Name = "layoutControlRacsAuth";
            layoutControlRacsAuth.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            layoutControlRacsAuth.Size = new System.Drawing.Size(447, 130);
            layoutControlRacsAuth.Text = "layoutControlItemRacs";
            layoutControlRacsAuth.TextSize = new System.Drawing.Size(0, 0);
            layoutControlRacsAuth.TextVisible = false;
            // 
            // groupSettings
            // 
            groupSettings.CustomizationFormText = "groupSettings";
            groupSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { itemEmailNotifications });
            groupSettings.Location = new System.Drawing.Point(0, 167);
            groupSettings.Name = "groupSettings";
            groupSettings.OptionsItemText.TextToControlDistance = 3;
            groupSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            groupSettings.Size = new System.Drawing.Size(453, 55);
            // 
            // itemEmailNotifications
            // 
            itemEmailNotifications.Control = checkEditEmailNotifications;
            itemEmailNotifications.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            itemEmailNotifications.CustomizationFormText = "itemEmailNotifications";
            itemEmailNotifications.Location = new System.Drawing.Point(0, 0);
            itemEmailNotifications.Name = "itemEmailNotifications";
            itemEmailNotifications.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemEmailNotifications.Size = new System.Drawing.Size(447, 28);
            itemEmailNotifications.TextSize = new System.Drawing.Size(103, 13);
            // 
            // OperatorAddSerialView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Controls.Add(layoutControl1);
            Name = "OperatorAddSerialView";
            ParentHeight = 465;
            ParentWidth = 470;
            Size = new System.Drawing.Size(470, 465);
            Controls.SetChildIndex(lblError, 0);
            Controls.SetChildIndex(layoutControlBase, 0);
            Controls.SetChildIndex(layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)layoutControlBase).EndInit();
            layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)editBottomEmptySpaceItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemOk).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemCancel).EndInit();
            ((System.ComponentModel.ISupportInitialize)bottomBarLayoutControlGroup).EndInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)radioAuthenticationMode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPreviewLogin.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPreviewName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbPatternLogin.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbPatternName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditEmailNotifications.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl11).EndInit();
            layoutControl11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtDomainName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkSsl.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupAdAuthentication).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemDomainName).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemDomainSsl).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl3).EndInit();
            layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)checkSendPasswordByEmail.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPassword.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkRandomPassword.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPasswordConfirmation.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupRacsAuthentication).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemPassword).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemConfirmPassword).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupLogin).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemPatternName).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemPatternLogin).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemPreviewName).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemPreviewLogin).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupAuthenticationSettings).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlActiveDirectoryAuth).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlRacsAuth).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupSettings).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemEmailNotifications).EndInit();
            ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        /// <summary>
        /// Declared as CustomComboBoxEdit, like cmbPatternName, so that both pattern editors skip
        /// auto-search on key press.
        /// </summary>
        private CustomComboBoxEdit cmbPatternLogin;
        private CustomComboBoxEdit cmbPatternName;
        private DevExpress.XtraLayout.LayoutControlGroup groupLogin;
        private DevExpress.XtraLayout.LayoutControlItem itemPatternName;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem itemPatternLogin;
        private DevExpress.XtraEditors.TextEdit txtPreviewLogin;
        private DevExpress.XtraEditors.TextEdit txtPreviewName;
        private DevExpress.XtraLayout.LayoutControlItem itemPreviewName;
        private DevExpress.XtraLayout.LayoutControlItem itemPreviewLogin;
        /// <summary>
        /// Holds the authentication mode as an int EditValue; the AuthenticationMode getter and
        /// SetRacsAuthenticationMode read and write this value.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup radioAuthenticationMode;
        private DevExpress.XtraLayout.LayoutControlGroup groupAuthenticationSettings;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.CheckEdit checkRandomPassword;
        private DevExpress.XtraEditors.CheckEdit checkSendPasswordByEmail;
        private DevExpress.XtraEditors.CheckEdit checkEditEmailNotifications;
        private DevExpress.XtraLayout.LayoutControlGroup groupSettings;
        private DevExpress.XtraLayout.LayoutControlItem itemEmailNotifications;
        /// <summary>
        /// Nested layout with the domain name and SSL editors; it is shown or hidden as a whole
        /// through layoutControlActiveDirectoryAuth.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl11;
        private DevExpress.XtraEditors.TextEdit txtDomainName;
        private DevExpress.XtraEditors.CheckEdit chkSsl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupAdAuthentication;
        private DevExpress.XtraLayout.LayoutControlItem itemDomainName;
        private DevExpress.XtraLayout.LayoutControlItem itemDomainSsl;
        /// <summary>
        /// Layout item that wraps layoutControl11; CustomizeViewToCurrentAuthenticationMode toggles
        /// its Visibility.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlActiveDirectoryAuth;
        /// <summary>
        /// Nested layout with the random-password, password, confirmation and send-by-email
        /// editors; it is shown or hidden through layoutControlRacsAuth.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.TextEdit txtPasswordConfirmation;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRacsAuthentication;
        private DevExpress.XtraLayout.LayoutControlItem itemPassword;
        private DevExpress.XtraLayout.LayoutControlItem itemConfirmPassword;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlRacsAuth;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        /// <summary>
        /// Container filled by InitializeComponent and released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructors

        /// <summary>
        /// Create a new instance of OperatorAddSerialView class.
        /// </summary>
        public OperatorAddSerialView()
        {
            // The controls must exist before any handler is attached, so this order must stay.
            InitializeComponent();
            // Attaching handlers after the designer code means the default values set there (radio
            // 1, random password checked) raise no events during construction.
            InitializeEventHandlers();
        }

        #endregion

        /// <summary>
        /// Inicializa manejadores de eventos para los controles de la vista.
        /// Conecta eventos como cambio de patrón de nombre, login, modo de autenticación y contraseña aleatoria.
        /// </summary>
        private void InitializeEventHandlers()
        {
            // Both pattern combos raise EditValueChanged on a user pick and also when code sets
            // SelectedIndex or EditValue, as FillPatterns and ClearControls do.
            cmbPatternName.EditValueChanged += PatternNameEditValueChanged;
            cmbPatternLogin.EditValueChanged += PatternLoginEditValueChanged;
            // Only SelectedIndexChanged is watched on the radio group, so a mode change made in
            // code through EditValue reaches the same path only if it changes the selected item.
            radioAuthenticationMode.SelectedIndexChanged += RadioAuthenticationModeSelectedIndexChanged;
            // Ticking or clearing random password re-runs the password and send-by-email
            // adjustments, not the mode notification.
            checkRandomPassword.EditValueChanged += RandomPasswordEditValueChanged;
        }

        /// <summary>
        /// Maneja el evento cuando cambia el patrón seleccionado para el nombre del operador.
        /// Dispara el método interno que notifica al EventsHandler para actualizar la vista de previsualización del nombre.
        /// </summary>
        private void PatternNameEditValueChanged(object sender, EventArgs e)
        {
            // Sends the name-pattern change to the presenter; the new preview comes back through
            // SetNamePreview.
            OnNameByPatternChangedCommand();
        }

        /// <summary>
        /// Maneja el evento cuando cambia el patrón seleccionado para el login del operador.
        /// Dispara el método interno que notifica al EventsHandler para actualizar la vista de previsualización del login.
        /// </summary>
        private void PatternLoginEditValueChanged(object sender, EventArgs e)
        {
            // Sends the login-pattern change to the presenter; the new preview comes back through
            // SetLoginPreview.
            OnLoginByPatternChangedCommand();
        }

        /// <summary>
        /// Maneja el evento cuando cambia el modo de autenticación (ActiveDirectory o DALDEFEN).
        /// Actualiza la configuración de la vista y dispara el evento de cambio de autenticación.
        /// </summary>
        private void RadioAuthenticationModeSelectedIndexChanged(object sender, EventArgs e)
        {
            // The handler is told first, and the local adjustments run after it; both read the new
            // mode from AuthenticationMode.
            OnAuthenticationModeChanged();
            AdjustViewAuthenticationModeApplication();
        }

        /// <summary>
        /// Maneja el evento cuando cambia el valor del checkbox que indica si la contraseña es aleatoria.
        /// Ajusta la vista para habilitar o deshabilitar los campos de contraseña según corresponda.
        /// </summary>
        private void RandomPasswordEditValueChanged(object sender, EventArgs e)
        {
            // Enables or disables the manual password editors first, then fixes the send-by-email
            // box, which depends on the same random-password state.
            AdjustViewPassword();
            AdjustViewSendPasswordByEmail();
        }
       
        /// <summary>
        /// Ajusta el estado visual y funcional de los campos de contraseña:
        /// Si el modo de autenticación es RACS, y el checkbox de "contraseña aleatoria" está marcado:
        /// deshabilita los campos de contraseña, si no marcado los habilita.
        /// Este método se asegura que los controles reflejen correctamente el estado deseado.
        /// </summary>
        private void AdjustViewPassword()
        {
            // Any mode other than Racs returns at once, so in Active Directory mode the password
            // editors keep whatever Enabled state they last had. Their panel is hidden there
            // through CustomizeViewToCurrentAuthenticationMode.
            if (AuthenticationMode != (int)Domain.Security.Enumerations.AuthenticationMode.Racs)
                return;

            // Random on disables both password editors, and random off enables them, for example
            // after the user clears the box to type a password.
            if (checkRandomPassword.Checked)
                EnablePassword(false);
            else
                EnablePassword(true);
        }

        /// <summary>
        /// Habilita o deshabilita los controles de texto relacionados con la contraseña manual.
        /// </summary>
        /// <param name="enabled">Indica si los controles deben ser habilitados o no.</param>
        private void EnablePassword(bool enabled)
        {
            // The two editors always change together, so the password and its confirmation are
            // never in different enabled states.
            txtPassword.Enabled = enabled;
            txtPasswordConfirmation.Enabled = enabled;
        }

        /// <summary>
        /// Ajusta el estado del checkbox "Enviar contraseña por correo electrónico" según el modo de autenticación seleccionado:
        /// - Si el modo es ActiveDirectory, se marca automáticamente y se habilita el checkbox.
        /// - Si el modo es RACS y la opción de contraseña aleatoria está activada, se marca y se deshabilita.
        /// - En otros casos, se habilita el checkbox para permitir elección del usuario.
        /// </summary>
        private void AdjustViewSendPasswordByEmail()
        {
            // In Active Directory mode the box is forced checked but left enabled, so the user may
            // still clear it afterwards.
            if (AuthenticationMode == (int)Domain.Security.Enumerations.AuthenticationMode.ActiveDirectory)
            {
                checkSendPasswordByEmail.Checked = true;
                checkSendPasswordByEmail.Enabled = true;
            }
            else if (AuthenticationMode == (int)Domain.Security.Enumerations.AuthenticationMode.Racs)
            {
                // With a random password the box is forced checked and locked, so
                // SendPasswordByEmail reads true for as long as random stays on.
                if(checkRandomPassword.Checked)
                {
                    checkSendPasswordByEmail.Checked = true;
                    checkSendPasswordByEmail.Enabled = false;
                }
                else
                    checkSendPasswordByEmail.Enabled = true;
            }
        }

        /// <summary>
        /// Ajusta el estado de los controles según el modo de autenticación seleccionado:
        /// - Ajusta los campos de contraseña, habilitándolos o deshabilitándolos según corresponda.
        /// - Actualiza el checkbox de envío de contraseña por correo electrónico.
        /// </summary>
        private void AdjustViewAuthenticationModeApplication()
        {
            // Same two steps, in the same order, as the random-password handler, because the
            // send-by-email rule reads both the mode and the random-password box.
            AdjustViewPassword();
            AdjustViewSendPasswordByEmail();
        }

        /// <summary>
        /// Ajusta el estado de los comandos: el comando de prueba se deja sin cambios,
        /// el resto se delega en la clase base.
        /// </summary>
        /// <param name="command">Comando cuyo estado se desea ajustar.</param>
        /// <param name="commandState">Estado actual del comando (habilitado o deshabilitado).</param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // The switch works on the numeric CommandCode, not on the command object.
            switch (command.CommandCode)
            {
                // Code 1 is ignored here: its enabled state is never changed by this view,
                // whatever commandState says.
                case 1: break;

                default: 
                    // Every other code keeps the base behaviour.
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Limpia todos los controles relacionados con los patrones y la previsualización,
        /// incluyendo nombre, login y nombre del dominio.
        /// </summary>
        public override void ClearControls()
        {
            // Only the pattern, preview and domain editors are reset; the password editors, check
            // boxes and radio keep their values.
            txtPreviewLogin.Text = string.Empty;
            txtPreviewName.Text = string.Empty;
            txtDomainName.Text = string.Empty;
            // When the value differs, setting EditValue raises EditValueChanged, so clearing the
            // name pattern also asks the presenter for a new name preview.
            cmbPatternName.EditValue = string.Empty;
            cmbPatternLogin.Text = string.Empty;
        }

        /// <summary>
        /// Muestra los errores de validación relacionados con los controles de la vista,
        /// tanto patrones como dominio y contraseña.
        /// </summary>
        /// <param name="validationResult">Resultado de las validaciones.</param>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Only these four editors are handed to ShowErrors; they are also the four editors
            // given a Tag in InitializeComponent (PatternName, PatternLogin, DomainName,
            // Password).
            ShowErrors(validationResult,
                       cmbPatternName,
                       cmbPatternLogin,
                       txtDomainName,
                       txtPassword);
        }

        #region IOperatorAddSerialView Members

        #region ILocalizableElements Members

        /// <summary>
        /// Texto de la etiqueta del patrón de nombre del operador.
        /// </summary>
        public string LabelNameByPattern
        {
            // Each localizable text property is write-only, so the caption set here cannot be read
            // back through the view.
            set
            {
                // The chained assignment stores value in CustomizationFormText and then in Text,
                // so the runtime customization form shows the same caption as the layout.
                itemPatternName.Text = itemPatternName.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Texto de la etiqueta del campo "Nombre" en la sección de previsualización.
        /// </summary>
        public string LabelNamePreview
        {
            set
            {
                // Same double assignment as the name-pattern label, for the name preview caption.
                itemPreviewName.Text = itemPreviewName.CustomizationFormText = value;
            }
        }
            
        /// <summary>
        /// Texto de la etiqueta del patrón de inicio de sesión del operador.
        /// </summary>
        public string LabelLoginByPattern
        {
            set
            {
                // Same double assignment, for the login pattern caption.
                itemPatternLogin.Text = itemPatternLogin.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Texto de la etiqueta del campo "Login" en la sección de previsualización.
        /// </summary>
        public string LabelLoginPreview
        {
            set
            {
                // Same double assignment, for the login preview caption.
                itemPreviewLogin.Text = itemPreviewLogin.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// Texto de la etiqueta del campo "Nombre del dominio".
        /// </summary>
        public string LabelDomainName
        {
            set
            {
                // Only Text changes here, so the customization form keeps its designer caption.
                itemDomainName.Text = value;
            }
        }

        /// <summary>
        /// Texto de la etiqueta del campo "Soporte Ssl".
        /// </summary>
        public string LabelDomainSsl
        {
            set
            {
                itemDomainSsl.Text = value;
            }
        }

        /// <summary>
        /// Texto de la etiqueta del campo "Contraseña".
        /// </summary>
        public string LabelPassword
        {
            set
            {
                itemPassword.Text = value;
            }
        }

        /// <summary>
        /// Texto de la etiqueta del campo "Confirmar Contraseña".
        /// </summary>
        public string LabelConfirmPassword
        {
            set
            {
                itemConfirmPassword.Text = value;
            }
        }

        /// <summary>
        /// Texto de la etiqueta del campo "Notificaciones por correo".
        /// </summary>
        public string LabelEmailNotifications
        {
            set
            {
                itemEmailNotifications.Text = value;
            }
        }
        
        /// <summary>
        /// Texto de la opción de "Contraseña aleatoria".
        /// </summary>
        public string CheckboxRandomPassword
        {
            set
            {
                // Replaces the designer caption, which is the control's own name, for the
                // random-password box.
                checkRandomPassword.Text = value;
            }
        }

        /// <summary>
        /// Texto de la opción de "Enviar contraseña por correo".
        /// </summary>
        public string CheckboxSendPasswordByEmail
        {
            set
            {
                // Replaces the designer caption, which is the control's own name, for the
                // send-by-email box.
                checkSendPasswordByEmail.Text = value;
            }
        }

        /// <summary>
        /// Texto del grupo de "Login".
        /// </summary>
        public string GroupLoginText
        {
            set
            {
                groupLogin.Text = value;
            }
        }
        
        /// <summary>
        /// Texto del grupo de "Configuracion de acceso".
        /// </summary>
        public string GroupAuthenticationSettingsText
        {
            set
            {
                groupAuthenticationSettings.Text = value;
            }
        }

        /// <summary>
        /// Texto del grupo de "Configuración".
        /// </summary>
        public string GroupSettingsText
        {
            set
            {
                groupSettings.Text = value;
            }
        }

        /// <summary>
        /// Texto de la opción de autenticación de Active Directory.
        /// </summary>
        public string RadioOptionActiveDirectoryAuthenticationText
        {
            set
            {
                // Item 0 is the Active Directory option; the count check keeps the indexer from
                // throwing if the item list is empty.
                if (radioAuthenticationMode.Properties.Items.Count > 0)
                    radioAuthenticationMode.Properties.Items[0].Description = value;
            }
        }

        /// <summary>
        /// Texto de la opción de autenticación DALDEFEN.
        /// </summary>
        public string RadioOptionDaldefenAuthenticationText
        {
            set
            {
                // Item 1 is the DALDEFEN option. The guard needs at least two items before the index
                // can be used.
                if (radioAuthenticationMode.Properties.Items.Count > 1)
                    radioAuthenticationMode.Properties.Items[1].Description = value;
            }
        }
        #endregion

        #region IViewEvents Members
        /// <summary>
        /// Manejador de eventos asociado a la vista que delega la ejecución de comandos.
        /// </summary>
        public new IOperatorAddSerialViewEvents EventsHandler
        {
            // The new property hides the base one and casts the stored handler; a handler set
            // through the base property that is not an IOperatorAddSerialViewEvents makes this
            // getter throw InvalidCastException.
            get { return (IOperatorAddSerialViewEvents)base.EventsHandler; }
            // Stores the handler in the base, so base members and this view share one handler.
            set { base.EventsHandler = value; }
        }
        #endregion

        #region IOperatorAddSerialView Members
        /// <summary>
        /// Obtiene el patrón de nombre seleccionado por el usuario para la persona.
        /// </summary>
        public string PatternName
        {
            // Returns the EditValue as text; once FillPatterns has run it holds the first name
            // pattern until the user picks or types another.
            get { return cmbPatternName.EditValue.ToString(); }
        }

        /// <summary>
        /// Obtiene el patrón de inicio de sesión seleccionado por el usuario para la persona.
        /// </summary>
        public string PatternLogin
        {
            // Same conversion as PatternName, for the login combo; after ClearControls it reflects
            // the emptied text.
            get { return cmbPatternLogin.EditValue.ToString(); }
        }

        /// <summary>
        /// Obtiene el modo de autenticación seleccionado (ActiveDirectory o DALDEFEN).
        /// </summary>
        public int AuthenticationMode
        {
            // Radio item values 0 and 1 must stay equal to the ActiveDirectory and Racs enum
            // values. Every mode check here compares this int with the enum cast to int, and
            // SetRacsAuthenticationMode writes the enum value back as the EditValue. The designer
            // default of 1 makes DALDEFEN the starting choice.
            get { return ConversionHelper.AsIntValue(radioAuthenticationMode.EditValue); }
        }

        /// <summary>
        /// Obtiene la contraseña ingresada manualmente.
        /// </summary>
        public string Password
        {
            // Reads the editor text even when the editor is disabled in random-password mode, so
            // the presenter has to check RandomPassword to know whether the text applies.
            get { return txtPassword.Text; }
        }

        /// <summary>
        /// Obtiene la confirmación de la contraseña ingresada.
        /// </summary>
        public string PasswordConfirmation
        {
            // Returned as typed; comparing it with Password is left to the caller.
            get { return txtPasswordConfirmation.Text; }
        }

        /// <summary>
        /// Indica si la contraseña es generada automáticamente.
        /// </summary>
        public bool RandomPassword
        {
            // Starts as true from the designer value, so a new view defaults to a generated
            // password.
            get { return checkRandomPassword.Checked; }
        }

        /// <summary>
        /// Indica si la contraseña debe enviarse por correo electrónico.
        /// </summary>
        public bool SendPasswordByEmail
        {
            // Starts as true, and the adjustment methods can force it true in both modes.
            get { return checkSendPasswordByEmail.Checked; }
        }

        /// <summary>
        /// Indica si el operador recibirá notificaciones por correo electrónico.
        /// </summary>
        public bool EmailNotifications
        {
            // Independent of the authentication mode; no adjustment method touches this box.
            get { return checkEditEmailNotifications.Checked; }
        }

        /// <summary>
        /// Obtiene o establece el nombre del dominio correspondiente.
        /// </summary>
        public string DomainName
        {
            // The same editor is cleared by ClearControls, so a value set here is lost on the next
            // clear.
            get { return txtDomainName.Text; }
            set { txtDomainName.Text = value; }
        }
        
        /// <summary>
        /// Obtiene o establece si esta habilitado Ssl.
        /// </summary>
        public bool DomainSsl
        {
            // Read and written directly with no mode check, so the value persists while the Active
            // Directory panel is hidden.
            get { return chkSsl.Checked; }
            set { chkSsl.Checked = value; }
        }

        /// <summary>
        /// Selecciona el modo de autenticación DALDEFEN.
        /// </summary>

        public void SetRacsAuthenticationMode()
        {
            // Writes the enum value as EditValue, which selects the DALDEFEN item; when that
            // changes the selection, SelectedIndexChanged runs the usual notify-and-adjust path.
            radioAuthenticationMode.EditValue = (int)Domain.Security.Enumerations.AuthenticationMode.Racs;
        }

        /// <summary>
        /// Personaliza la interfaz de usuario según el modo de autenticación actual seleccionado.
        /// - Si es ActiveDirectory, muestra los controles del dominio.
        /// - Si es RACS, muestra campos de contraseña y opciones locales.
        /// </summary>
        /// <param name="authenticationMode">Modo de autenticación actual.</param>
        public void CustomizeViewToCurrentAuthenticationMode(Domain.Security.Enumerations.AuthenticationMode authenticationMode)
        {
            // Only panel visibility changes here; enabling and checking of the editors is left to
            // the adjustment methods.
            switch (authenticationMode)
            {
                // Both items are set in each case, so exactly one of the two panels is visible
                // after a handled mode.
                case Domain.Security.Enumerations.AuthenticationMode.ActiveDirectory:
                    layoutControlActiveDirectoryAuth.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlRacsAuth.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    break;
                // For Racs the password panel is shown and the domain panel hidden; an enum value
                // not listed changes neither panel.
                case Domain.Security.Enumerations.AuthenticationMode.Racs:
                    layoutControlActiveDirectoryAuth.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlRacsAuth.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    break;
            }
        }

        #endregion

        /// <summary>
        /// Ajusta el estado de los controles de contraseña y de envío por correo
        /// según el modo de autenticación actual.
        /// </summary>
        public void FillControls()
        {
            // Runs the same adjustments as a mode change but does not notify the handler. With the
            // designer defaults (mode value 1, random checked) the password editors end up
            // disabled, and send-by-email ends up checked and locked.
            AdjustViewPassword();
            AdjustViewSendPasswordByEmail();
        }

        /// <summary>
        /// Fills all the available patterns into the view controls.
        /// </summary>
        /// <param name="namePatterns">Collection of pattern names.</param>
        /// <param name="loginPatterns">Collection of pattern names.</param>
        public void FillPatterns(string[] namePatterns, string[] loginPatterns)
        {
            // Fill pattern names
            foreach (var pattern in namePatterns)
                cmbPatternName.Properties.Items.Add(pattern);

            // Items are appended to whatever the list already holds. Selecting the first item sets
            // EditValue, which raises EditValueChanged and asks the presenter for a name preview,
            // so EventsHandler must be set before this call.
            cmbPatternName.SelectedIndex = 0;

            // Fill pattern logins
            foreach (var pattern in loginPatterns)
                cmbPatternLogin.Properties.Items.Add(pattern);

            // Same as for names: the first login pattern is selected and triggers a login preview
            // request through the handler.
            cmbPatternLogin.SelectedIndex = 0;
        }

        /// <summary>
        /// Sets the personal name preview view control according to which pattern
        /// (name and surname) has been selected.
        /// </summary>
        /// <param name="namePreview">Personal name preview.</param>
        public void SetNamePreview(string namePreview)
        {
            // The preview editor is disabled in the designer, so it only shows text supplied by
            // the presenter.
            txtPreviewName.Text = namePreview;
        }

        /// <summary>
        /// Sets the login preview view control according to which pattern 
        /// (name and surname) has been selected.
        /// </summary>
        /// <param name="loginPreview">Login preview.</param>
        public void SetLoginPreview(string loginPreview)
        {
            // Like the name preview, this read-only box only shows the text the presenter sends
            // back.
            txtPreviewLogin.Text = loginPreview;
        }

        /// <summary>
        /// Forwards straight to the handler with no null check, so a handler must be attached
        /// before this is called.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler.OnTestCommand();
        }

        /// <summary>
        /// Refreshes the name preview view control.
        /// </summary>
        public void OnNameByPatternChangedCommand()
        {
            // Called from the name combo's change handler; there is no null check, unlike
            // OnAuthenticationModeChanged.
            EventsHandler.OnNameByPatternChangedCommand();
        }

        /// <summary>
        /// Refreshes the login preview view control.
        /// </summary>
        public void OnLoginByPatternChangedCommand()
        {
            // Called from the login combo's change handler, with the same need for an attached
            // handler.
            EventsHandler.OnLoginByPatternChangedCommand();
        }

        /// <summary>
        /// Notifica al manejador de eventos, si existe, que el modo de autenticación ha cambiado.
        /// </summary>
        public void OnAuthenticationModeChanged()
        {
            // The null-conditional call lets a mode change happen before a handler is attached;
            // only the local control adjustments then take effect.
            EventsHandler?.OnAuthenticationModeChanged();
        }
        #endregion
    }
}
