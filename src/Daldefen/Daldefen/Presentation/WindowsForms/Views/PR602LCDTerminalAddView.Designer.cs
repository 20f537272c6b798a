namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public partial class PR602LCDTerminalAddView : Dratara.Presentation.WindowsForms.StandardView.Core.AddView, Dratara.Daldefen.Application.Views.StandardView.IPR602LCDTerminalAddView
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PR602LCDTerminalAddView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.lueAdditionalTerminalDaldefenMode = new DevExpress.XtraEditors.LookUpEdit();
            this.txtAdditionalTerminalName = new DevExpress.XtraEditors.TextEdit();
            this.chxWinterSummerTime = new DevExpress.XtraEditors.CheckEdit();
            this.btnFindTerminals = new DevExpress.XtraEditors.SimpleButton();
            this.lueDefaultDALDEFENMode = new DevExpress.XtraEditors.LookUpEdit();
            this.txtCommunicationPassword = new DevExpress.XtraEditors.TextEdit();
            this.txtCommunicationPort = new DevExpress.XtraEditors.SpinEdit();
            this.txtCommunicationAddressIP = new IPAddressListSelectorCtrl();
            this.btnConnectionTest = new DevExpress.XtraEditors.SimpleButton();
            this.lueCommunicationType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelLineOUT = new DevExpress.XtraEditors.LabelControl();
            this.lueOutputLinesIO2Function = new DevExpress.XtraEditors.LookUpEdit();
            this.lueOutputLinesIO1Function = new DevExpress.XtraEditors.LookUpEdit();
            this.lueOutputLinesREL1Function = new DevExpress.XtraEditors.LookUpEdit();
            this.labelFunctionLineIN = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelLineIN = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.lueInputLinesIN3Function = new DevExpress.XtraEditors.LookUpEdit();
            this.lueInputLinesIN3NoNc = new DevExpress.XtraEditors.LookUpEdit();
            this.lueInputLinesIN2Function = new DevExpress.XtraEditors.LookUpEdit();
            this.lueInputLinesIN2NoNc = new DevExpress.XtraEditors.LookUpEdit();
            this.lueInputLinesIN1Function = new DevExpress.XtraEditors.LookUpEdit();
            this.lueInputLinesIN1NoNc = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lueKeyFunctionF4DALDEFENMode = new DevExpress.XtraEditors.LookUpEdit();
            this.lueKeyFunctionF4FunctionType = new DevExpress.XtraEditors.LookUpEdit();
            this.lueKeyFunctionF3DALDEFENMode = new DevExpress.XtraEditors.LookUpEdit();
            this.lueKeyFunctionF3FunctionType = new DevExpress.XtraEditors.LookUpEdit();
            this.lueKeyFunctionF2DALDEFENMode = new DevExpress.XtraEditors.LookUpEdit();
            this.lueKeyFunctionF2FunctionType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelTargetDaldefenMode = new DevExpress.XtraEditors.LabelControl();
            this.layoutFunctionType = new DevExpress.XtraEditors.LabelControl();
            this.labelFunctionKey = new DevExpress.XtraEditors.LabelControl();
            this.lueKeyFunctionF1DALDEFENMode = new DevExpress.XtraEditors.LookUpEdit();
            this.lueKeyFunctionF1FunctionType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditTimeToClose = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditTimeToInput = new DevExpress.XtraEditors.SpinEdit();
            this.chxAddTerminal = new DevExpress.XtraEditors.CheckEdit();
            this.textTaid = new DevExpress.XtraEditors.TextEdit();
            this.checkIsActive = new DevExpress.XtraEditors.CheckEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtCommunicationPortCom = new COMPortSelectorCtrl();
            this.layoutControlTerminal1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup2 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroupTabMainTerminal = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutCommynicationType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutCommunicationAddressIP = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutCommunicationPassword = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutCommunicationComPort = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutCommunicationAddressIPPort = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemTaid = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemIsActive = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutLabelDefaultDALDEFENMode = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemWinterSummerTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupPresenceRegistration = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupFunctionKeys = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupAccessControl = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutTimeToEntry = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutTimeToClose = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupInputLines = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupOutputLines = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelFunctionLineOUT = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupTabAdditionalTerminal = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneralAdditional = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemEnableAdditionalTerminal = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemNameAdditionalTerminal = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAdditionalTerminalDaldefenMode = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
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
            ((System.ComponentModel.ISupportInitialize)(this.lueAdditionalTerminalDaldefenMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdditionalTerminalName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxWinterSummerTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDefaultDALDEFENMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommunicationPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommunicationPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommunicationAddressIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCommunicationType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOutputLinesIO2Function.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOutputLinesIO1Function.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOutputLinesREL1Function.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueInputLinesIN3Function.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueInputLinesIN3NoNc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueInputLinesIN2Function.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueInputLinesIN2NoNc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueInputLinesIN1Function.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueInputLinesIN1NoNc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueKeyFunctionF4DALDEFENMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueKeyFunctionF4FunctionType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueKeyFunctionF3DALDEFENMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueKeyFunctionF3FunctionType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueKeyFunctionF2DALDEFENMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueKeyFunctionF2FunctionType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueKeyFunctionF1DALDEFENMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueKeyFunctionF1FunctionType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTimeToClose.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTimeToInput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAddTerminal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTaid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommunicationPortCom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlTerminal1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupTabMainTerminal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCommynicationType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCommunicationAddressIP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCommunicationPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCommunicationComPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCommunicationAddressIPPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTaid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIsActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutLabelDefaultDALDEFENMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWinterSummerTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupPresenceRegistration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupFunctionKeys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAccessControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTimeToEntry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTimeToClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupInputLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupOutputLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelFunctionLineOUT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupTabAdditionalTerminal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneralAdditional)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEnableAdditionalTerminal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNameAdditionalTerminal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAdditionalTerminalDaldefenMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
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
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(521, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(611, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 613);
            this.layoutControlBase.Size = new System.Drawing.Size(699, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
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
            this.lblError.Size = new System.Drawing.Size(699, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.lueAdditionalTerminalDaldefenMode);
            this.layoutControl2.Controls.Add(this.txtAdditionalTerminalName);
            this.layoutControl2.Controls.Add(this.chxWinterSummerTime);
            this.layoutControl2.Controls.Add(this.btnFindTerminals);
            this.layoutControl2.Controls.Add(this.lueDefaultDALDEFENMode);
            this.layoutControl2.Controls.Add(this.txtCommunicationPassword);
            this.layoutControl2.Controls.Add(this.txtCommunicationPort);
            this.layoutControl2.Controls.Add(this.txtCommunicationAddressIP);
            this.layoutControl2.Controls.Add(this.btnConnectionTest);
            this.layoutControl2.Controls.Add(this.lueCommunicationType);
            this.layoutControl2.Controls.Add(this.labelControl18);
            this.layoutControl2.Controls.Add(this.labelControl17);
            this.layoutControl2.Controls.Add(this.labelControl16);
            this.layoutControl2.Controls.Add(this.labelControl15);
            this.layoutControl2.Controls.Add(this.labelLineOUT);
            this.layoutControl2.Controls.Add(this.lueOutputLinesIO2Function);
            this.layoutControl2.Controls.Add(this.lueOutputLinesIO1Function);
            this.layoutControl2.Controls.Add(this.lueOutputLinesREL1Function);
            this.layoutControl2.Controls.Add(this.labelFunctionLineIN);
            this.layoutControl2.Controls.Add(this.labelControl12);
            this.layoutControl2.Controls.Add(this.labelLineIN);
            this.layoutControl2.Controls.Add(this.labelControl10);
            this.layoutControl2.Controls.Add(this.labelControl9);
            this.layoutControl2.Controls.Add(this.labelControl8);
            this.layoutControl2.Controls.Add(this.lueInputLinesIN3Function);
            this.layoutControl2.Controls.Add(this.lueInputLinesIN3NoNc);
            this.layoutControl2.Controls.Add(this.lueInputLinesIN2Function);
            this.layoutControl2.Controls.Add(this.lueInputLinesIN2NoNc);
            this.layoutControl2.Controls.Add(this.lueInputLinesIN1Function);
            this.layoutControl2.Controls.Add(this.lueInputLinesIN1NoNc);
            this.layoutControl2.Controls.Add(this.labelControl7);
            this.layoutControl2.Controls.Add(this.labelControl6);
            this.layoutControl2.Controls.Add(this.lueKeyFunctionF4DALDEFENMode);
            this.layoutControl2.Controls.Add(this.lueKeyFunctionF4FunctionType);
            this.layoutControl2.Controls.Add(this.lueKeyFunctionF3DALDEFENMode);
            this.layoutControl2.Controls.Add(this.lueKeyFunctionF3FunctionType);
            this.layoutControl2.Controls.Add(this.lueKeyFunctionF2DALDEFENMode);
            this.layoutControl2.Controls.Add(this.lueKeyFunctionF2FunctionType);
            this.layoutControl2.Controls.Add(this.labelControl5);
            this.layoutControl2.Controls.Add(this.labelTargetDaldefenMode);
            this.layoutControl2.Controls.Add(this.layoutFunctionType);
            this.layoutControl2.Controls.Add(this.labelFunctionKey);
            this.layoutControl2.Controls.Add(this.lueKeyFunctionF1DALDEFENMode);
            this.layoutControl2.Controls.Add(this.lueKeyFunctionF1FunctionType);
            this.layoutControl2.Controls.Add(this.labelControl1);
            this.layoutControl2.Controls.Add(this.spinEditTimeToClose);
            this.layoutControl2.Controls.Add(this.spinEditTimeToInput);
            this.layoutControl2.Controls.Add(this.chxAddTerminal);
            this.layoutControl2.Controls.Add(this.textTaid);
            this.layoutControl2.Controls.Add(this.checkIsActive);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.txtCommunicationPortCom);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlTerminal1;
            this.layoutControl2.Size = new System.Drawing.Size(699, 593);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // lueAdditionalTerminalDaldefenMode
            // 
            this.controlIdExtender.SetControlId(this.lueAdditionalTerminalDaldefenMode, null);
            this.lueAdditionalTerminalDaldefenMode.Location = new System.Drawing.Point(138, 106);
            this.lueAdditionalTerminalDaldefenMode.Name = "lueAdditionalTerminalDaldefenMode";
            this.lueAdditionalTerminalDaldefenMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueAdditionalTerminalDaldefenMode.Size = new System.Drawing.Size(247, 20);
            this.lueAdditionalTerminalDaldefenMode.StyleController = this.layoutControl2;
            this.lueAdditionalTerminalDaldefenMode.TabIndex = 78;
            // 
            // txtAdditionalTerminalName
            // 
            this.controlIdExtender.SetControlId(this.txtAdditionalTerminalName, null);
            this.txtAdditionalTerminalName.Location = new System.Drawing.Point(138, 82);
            this.txtAdditionalTerminalName.Name = "txtAdditionalTerminalName";
            this.txtAdditionalTerminalName.Size = new System.Drawing.Size(247, 20);
            this.txtAdditionalTerminalName.StyleController = this.layoutControl2;
            this.txtAdditionalTerminalName.TabIndex = 77;
            // 
            // chxWinterSummerTime
            // 
            this.controlIdExtender.SetControlId(this.chxWinterSummerTime, "chxWinterSummerTime");
            this.chxWinterSummerTime.Location = new System.Drawing.Point(305, 108);
            this.chxWinterSummerTime.Name = "chxWinterSummerTime";
            this.chxWinterSummerTime.Properties.Caption = "";
            this.chxWinterSummerTime.Size = new System.Drawing.Size(60, 20);
            this.chxWinterSummerTime.StyleController = this.layoutControl2;
            this.chxWinterSummerTime.TabIndex = 76;
            this.chxWinterSummerTime.Tag = "chxWinterSummerTime";
            // 
            // btnFindTerminals
            // 
            this.controlIdExtender.SetControlId(this.btnFindTerminals, null);
            this.btnFindTerminals.Location = new System.Drawing.Point(398, 58);
            this.btnFindTerminals.Name = "btnFindTerminals";
            this.btnFindTerminals.Size = new System.Drawing.Size(134, 22);
            this.btnFindTerminals.StyleController = this.layoutControl2;
            this.btnFindTerminals.TabIndex = 75;
            this.btnFindTerminals.Text = "Find terminals";
            this.btnFindTerminals.Click += new System.EventHandler(this.btnFindTerminals_Click);
            // 
            // lueDefaultDALDEFENMode
            // 
            this.controlIdExtender.SetControlId(this.lueDefaultDALDEFENMode, null);
            this.lueDefaultDALDEFENMode.Location = new System.Drawing.Point(125, 134);
            this.lueDefaultDALDEFENMode.Name = "lueDefaultDALDEFENMode";
            this.lueDefaultDALDEFENMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueDefaultDALDEFENMode.Size = new System.Drawing.Size(242, 20);
            this.lueDefaultDALDEFENMode.StyleController = this.layoutControl2;
            this.lueDefaultDALDEFENMode.TabIndex = 74;
            // 
            // txtCommunicationPassword
            // 
            this.controlIdExtender.SetControlId(this.txtCommunicationPassword, null);
            this.txtCommunicationPassword.Location = new System.Drawing.Point(492, 156);
            this.txtCommunicationPassword.Name = "txtCommunicationPassword";
            this.txtCommunicationPassword.Properties.MaxLength = 16;
            this.txtCommunicationPassword.Properties.PasswordChar = '*';
            this.txtCommunicationPassword.Size = new System.Drawing.Size(193, 20);
            this.txtCommunicationPassword.StyleController = this.layoutControl2;
            this.txtCommunicationPassword.TabIndex = 72;
            // 
            // txtCommunicationPort
            // 
            this.controlIdExtender.SetControlId(this.txtCommunicationPort, null);
            this.txtCommunicationPort.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCommunicationPort.Location = new System.Drawing.Point(492, 132);
            this.txtCommunicationPort.Name = "txtCommunicationPort";
            this.txtCommunicationPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtCommunicationPort.Properties.Mask.EditMask = "\\d+";
            this.txtCommunicationPort.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCommunicationPort.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.txtCommunicationPort.Size = new System.Drawing.Size(193, 20);
            this.txtCommunicationPort.StyleController = this.layoutControl2;
            this.txtCommunicationPort.TabIndex = 71;
            // 
            // txtCommunicationAddressIP
            // 
            this.controlIdExtender.SetControlId(this.txtCommunicationAddressIP, null);
            this.txtCommunicationAddressIP.Location = new System.Drawing.Point(492, 108);
            this.txtCommunicationAddressIP.Name = "txtCommunicationAddressIP";
            this.txtCommunicationAddressIP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtCommunicationAddressIP.Properties.Mask.EditMask = "(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(" +
    "25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)";
            this.txtCommunicationAddressIP.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCommunicationAddressIP.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtCommunicationAddressIP.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtCommunicationAddressIP.Size = new System.Drawing.Size(193, 20);
            this.txtCommunicationAddressIP.StyleController = this.layoutControl2;
            this.txtCommunicationAddressIP.TabIndex = 70;
            // 
            // btnConnectionTest
            // 
            this.controlIdExtender.SetControlId(this.btnConnectionTest, null);
            this.btnConnectionTest.Location = new System.Drawing.Point(536, 58);
            this.btnConnectionTest.Name = "btnConnectionTest";
            this.btnConnectionTest.Size = new System.Drawing.Size(149, 22);
            this.btnConnectionTest.StyleController = this.layoutControl2;
            this.btnConnectionTest.TabIndex = 69;
            this.btnConnectionTest.Text = "Connection test";
            this.btnConnectionTest.Click += new System.EventHandler(this.btnConnectionTest_Click);
            // 
            // lueCommunicationType
            // 
            this.controlIdExtender.SetControlId(this.lueCommunicationType, "lueCommunicationType");
            this.lueCommunicationType.Location = new System.Drawing.Point(492, 84);
            this.lueCommunicationType.Name = "lueCommunicationType";
            this.lueCommunicationType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCommunicationType.Size = new System.Drawing.Size(193, 20);
            this.lueCommunicationType.StyleController = this.layoutControl2;
            this.lueCommunicationType.TabIndex = 68;
            this.lueCommunicationType.Tag = "CommunicationType";
            // 
            // labelControl18
            // 
            this.controlIdExtender.SetControlId(this.labelControl18, null);
            this.labelControl18.Location = new System.Drawing.Point(544, 489);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(37, 13);
            this.labelControl18.StyleController = this.layoutControl2;
            this.labelControl18.TabIndex = 67;
            this.labelControl18.Text = "Funkcja";
            // 
            // labelControl17
            // 
            this.controlIdExtender.SetControlId(this.labelControl17, null);
            this.labelControl17.Location = new System.Drawing.Point(402, 554);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(18, 13);
            this.labelControl17.StyleController = this.layoutControl2;
            this.labelControl17.TabIndex = 66;
            this.labelControl17.Text = "IO2";
            // 
            // labelControl16
            // 
            this.controlIdExtender.SetControlId(this.labelControl16, null);
            this.labelControl16.Location = new System.Drawing.Point(402, 530);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(18, 13);
            this.labelControl16.StyleController = this.layoutControl2;
            this.labelControl16.TabIndex = 65;
            this.labelControl16.Text = "IO1";
            // 
            // labelControl15
            // 
            this.controlIdExtender.SetControlId(this.labelControl15, null);
            this.labelControl15.Location = new System.Drawing.Point(399, 506);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(24, 13);
            this.labelControl15.StyleController = this.layoutControl2;
            this.labelControl15.TabIndex = 64;
            this.labelControl15.Text = "REL1";
            // 
            // labelLineOUT
            // 
            this.controlIdExtender.SetControlId(this.labelLineOUT, null);
            this.labelLineOUT.Location = new System.Drawing.Point(391, 489);
            this.labelLineOUT.Name = "labelLineOUT";
            this.labelLineOUT.Size = new System.Drawing.Size(40, 13);
            this.labelLineOUT.StyleController = this.layoutControl2;
            this.labelLineOUT.TabIndex = 63;
            this.labelLineOUT.Text = "Linia Wy";
            // 
            // lueOutputLinesIO2Function
            // 
            this.controlIdExtender.SetControlId(this.lueOutputLinesIO2Function, null);
            this.lueOutputLinesIO2Function.Location = new System.Drawing.Point(446, 554);
            this.lueOutputLinesIO2Function.Name = "lueOutputLinesIO2Function";
            this.lueOutputLinesIO2Function.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueOutputLinesIO2Function.Size = new System.Drawing.Size(234, 20);
            this.lueOutputLinesIO2Function.StyleController = this.layoutControl2;
            this.lueOutputLinesIO2Function.TabIndex = 62;
            // 
            // lueOutputLinesIO1Function
            // 
            this.controlIdExtender.SetControlId(this.lueOutputLinesIO1Function, null);
            this.lueOutputLinesIO1Function.Location = new System.Drawing.Point(446, 530);
            this.lueOutputLinesIO1Function.Name = "lueOutputLinesIO1Function";
            this.lueOutputLinesIO1Function.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueOutputLinesIO1Function.Size = new System.Drawing.Size(234, 20);
            this.lueOutputLinesIO1Function.StyleController = this.layoutControl2;
            this.lueOutputLinesIO1Function.TabIndex = 61;
            // 
            // lueOutputLinesREL1Function
            // 
            this.controlIdExtender.SetControlId(this.lueOutputLinesREL1Function, null);
            this.lueOutputLinesREL1Function.Location = new System.Drawing.Point(446, 506);
            this.lueOutputLinesREL1Function.Name = "lueOutputLinesREL1Function";
            this.lueOutputLinesREL1Function.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueOutputLinesREL1Function.Size = new System.Drawing.Size(234, 20);
            this.lueOutputLinesREL1Function.StyleController = this.layoutControl2;
            this.lueOutputLinesREL1Function.TabIndex = 60;
            // 
            // labelFunctionLineIN
            // 
            this.controlIdExtender.SetControlId(this.labelFunctionLineIN, null);
            this.labelFunctionLineIN.Location = new System.Drawing.Point(267, 489);
            this.labelFunctionLineIN.Name = "labelFunctionLineIN";
            this.labelFunctionLineIN.Size = new System.Drawing.Size(37, 13);
            this.labelFunctionLineIN.StyleController = this.layoutControl2;
            this.labelFunctionLineIN.TabIndex = 59;
            this.labelFunctionLineIN.Text = "Funkcja";
            // 
            // labelControl12
            // 
            this.controlIdExtender.SetControlId(this.labelControl12, null);
            this.labelControl12.Location = new System.Drawing.Point(128, 489);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(33, 13);
            this.labelControl12.StyleController = this.layoutControl2;
            this.labelControl12.TabIndex = 58;
            this.labelControl12.Text = "NO/NC";
            // 
            // labelLineIN
            // 
            this.controlIdExtender.SetControlId(this.labelLineIN, null);
            this.labelLineIN.Location = new System.Drawing.Point(31, 489);
            this.labelLineIN.Name = "labelLineIN";
            this.labelLineIN.Size = new System.Drawing.Size(40, 13);
            this.labelLineIN.StyleController = this.layoutControl2;
            this.labelLineIN.TabIndex = 57;
            this.labelLineIN.Text = "Linia We";
            // 
            // labelControl10
            // 
            this.controlIdExtender.SetControlId(this.labelControl10, null);
            this.labelControl10.Location = new System.Drawing.Point(43, 554);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(17, 13);
            this.labelControl10.StyleController = this.layoutControl2;
            this.labelControl10.TabIndex = 56;
            this.labelControl10.Text = "IN3";
            // 
            // labelControl9
            // 
            this.controlIdExtender.SetControlId(this.labelControl9, null);
            this.labelControl9.Location = new System.Drawing.Point(43, 530);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(17, 13);
            this.labelControl9.StyleController = this.layoutControl2;
            this.labelControl9.TabIndex = 55;
            this.labelControl9.Text = "IN2";
            // 
            // labelControl8
            // 
            this.controlIdExtender.SetControlId(this.labelControl8, null);
            this.labelControl8.Location = new System.Drawing.Point(43, 506);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(17, 13);
            this.labelControl8.StyleController = this.layoutControl2;
            this.labelControl8.TabIndex = 54;
            this.labelControl8.Text = "IN1";
            // 
            // lueInputLinesIN3Function
            // 
            this.controlIdExtender.SetControlId(this.lueInputLinesIN3Function, null);
            this.lueInputLinesIN3Function.Location = new System.Drawing.Point(205, 554);
            this.lueInputLinesIN3Function.Name = "lueInputLinesIN3Function";
            this.lueInputLinesIN3Function.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueInputLinesIN3Function.Size = new System.Drawing.Size(162, 20);
            this.lueInputLinesIN3Function.StyleController = this.layoutControl2;
            this.lueInputLinesIN3Function.TabIndex = 53;
            // 
            // lueInputLinesIN3NoNc
            // 
            this.controlIdExtender.SetControlId(this.lueInputLinesIN3NoNc, null);
            this.lueInputLinesIN3NoNc.Location = new System.Drawing.Point(88, 554);
            this.lueInputLinesIN3NoNc.Name = "lueInputLinesIN3NoNc";
            this.lueInputLinesIN3NoNc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueInputLinesIN3NoNc.Size = new System.Drawing.Size(113, 20);
            this.lueInputLinesIN3NoNc.StyleController = this.layoutControl2;
            this.lueInputLinesIN3NoNc.TabIndex = 52;
            // 
            // lueInputLinesIN2Function
            // 
            this.controlIdExtender.SetControlId(this.lueInputLinesIN2Function, null);
            this.lueInputLinesIN2Function.Location = new System.Drawing.Point(205, 530);
            this.lueInputLinesIN2Function.Name = "lueInputLinesIN2Function";
            this.lueInputLinesIN2Function.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueInputLinesIN2Function.Size = new System.Drawing.Size(162, 20);
            this.lueInputLinesIN2Function.StyleController = this.layoutControl2;
            this.lueInputLinesIN2Function.TabIndex = 51;
            // 
            // lueInputLinesIN2NoNc
            // 
            this.controlIdExtender.SetControlId(this.lueInputLinesIN2NoNc, null);
            this.lueInputLinesIN2NoNc.Location = new System.Drawing.Point(88, 530);
            this.lueInputLinesIN2NoNc.Name = "lueInputLinesIN2NoNc";
            this.lueInputLinesIN2NoNc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueInputLinesIN2NoNc.Size = new System.Drawing.Size(113, 20);
            this.lueInputLinesIN2NoNc.StyleController = this.layoutControl2;
            this.lueInputLinesIN2NoNc.TabIndex = 50;
            // 
            // lueInputLinesIN1Function
            // 
            this.controlIdExtender.SetControlId(this.lueInputLinesIN1Function, null);
            this.lueInputLinesIN1Function.Location = new System.Drawing.Point(205, 506);
            this.lueInputLinesIN1Function.Name = "lueInputLinesIN1Function";
            this.lueInputLinesIN1Function.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueInputLinesIN1Function.Size = new System.Drawing.Size(162, 20);
            this.lueInputLinesIN1Function.StyleController = this.layoutControl2;
            this.lueInputLinesIN1Function.TabIndex = 49;
            // 
            // lueInputLinesIN1NoNc
            // 
            this.controlIdExtender.SetControlId(this.lueInputLinesIN1NoNc, null);
            this.lueInputLinesIN1NoNc.Location = new System.Drawing.Point(88, 506);
            this.lueInputLinesIN1NoNc.Name = "lueInputLinesIN1NoNc";
            this.lueInputLinesIN1NoNc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueInputLinesIN1NoNc.Size = new System.Drawing.Size(113, 20);
            this.lueInputLinesIN1NoNc.StyleController = this.layoutControl2;
            this.lueInputLinesIN1NoNc.TabIndex = 48;
            // 
            // labelControl7
            // 
            this.controlIdExtender.SetControlId(this.labelControl7, null);
            this.labelControl7.Location = new System.Drawing.Point(62, 373);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(12, 13);
            this.labelControl7.StyleController = this.layoutControl2;
            this.labelControl7.TabIndex = 47;
            this.labelControl7.Text = "F4";
            // 
            // labelControl6
            // 
            this.controlIdExtender.SetControlId(this.labelControl6, null);
            this.labelControl6.Location = new System.Drawing.Point(62, 349);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(12, 13);
            this.labelControl6.StyleController = this.layoutControl2;
            this.labelControl6.TabIndex = 46;
            this.labelControl6.Text = "F3";
            // 
            // lueKeyFunctionF4DALDEFENMode
            // 
            this.controlIdExtender.SetControlId(this.lueKeyFunctionF4DALDEFENMode, null);
            this.lueKeyFunctionF4DALDEFENMode.Location = new System.Drawing.Point(302, 371);
            this.lueKeyFunctionF4DALDEFENMode.Name = "lueKeyFunctionF4DALDEFENMode";
            this.lueKeyFunctionF4DALDEFENMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueKeyFunctionF4DALDEFENMode.Size = new System.Drawing.Size(378, 20);
            this.lueKeyFunctionF4DALDEFENMode.StyleController = this.layoutControl2;
            this.lueKeyFunctionF4DALDEFENMode.TabIndex = 45;
            // 
            // lueKeyFunctionF4FunctionType
            // 
            this.controlIdExtender.SetControlId(this.lueKeyFunctionF4FunctionType, null);
            this.lueKeyFunctionF4FunctionType.Location = new System.Drawing.Point(121, 371);
            this.lueKeyFunctionF4FunctionType.Name = "lueKeyFunctionF4FunctionType";
            this.lueKeyFunctionF4FunctionType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueKeyFunctionF4FunctionType.Size = new System.Drawing.Size(177, 20);
            this.lueKeyFunctionF4FunctionType.StyleController = this.layoutControl2;
            this.lueKeyFunctionF4FunctionType.TabIndex = 44;
            // 
            // lueKeyFunctionF3DALDEFENMode
            // 
            this.controlIdExtender.SetControlId(this.lueKeyFunctionF3DALDEFENMode, null);
            this.lueKeyFunctionF3DALDEFENMode.Location = new System.Drawing.Point(302, 347);
            this.lueKeyFunctionF3DALDEFENMode.Name = "lueKeyFunctionF3DALDEFENMode";
            this.lueKeyFunctionF3DALDEFENMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueKeyFunctionF3DALDEFENMode.Size = new System.Drawing.Size(378, 20);
            this.lueKeyFunctionF3DALDEFENMode.StyleController = this.layoutControl2;
            this.lueKeyFunctionF3DALDEFENMode.TabIndex = 43;
            // 
            // lueKeyFunctionF3FunctionType
            // 
            this.controlIdExtender.SetControlId(this.lueKeyFunctionF3FunctionType, null);
            this.lueKeyFunctionF3FunctionType.Location = new System.Drawing.Point(121, 347);
            this.lueKeyFunctionF3FunctionType.Name = "lueKeyFunctionF3FunctionType";
            this.lueKeyFunctionF3FunctionType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueKeyFunctionF3FunctionType.Size = new System.Drawing.Size(177, 20);
            this.lueKeyFunctionF3FunctionType.StyleController = this.layoutControl2;
            this.lueKeyFunctionF3FunctionType.TabIndex = 42;
            // 
            // lueKeyFunctionF2DALDEFENMode
            // 
            this.controlIdExtender.SetControlId(this.lueKeyFunctionF2DALDEFENMode, null);
            this.lueKeyFunctionF2DALDEFENMode.Location = new System.Drawing.Point(302, 323);
            this.lueKeyFunctionF2DALDEFENMode.Name = "lueKeyFunctionF2DALDEFENMode";
            this.lueKeyFunctionF2DALDEFENMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueKeyFunctionF2DALDEFENMode.Size = new System.Drawing.Size(378, 20);
            this.lueKeyFunctionF2DALDEFENMode.StyleController = this.layoutControl2;
            this.lueKeyFunctionF2DALDEFENMode.TabIndex = 41;
            // 
            // lueKeyFunctionF2FunctionType
            // 
            this.controlIdExtender.SetControlId(this.lueKeyFunctionF2FunctionType, null);
            this.lueKeyFunctionF2FunctionType.Location = new System.Drawing.Point(121, 323);
            this.lueKeyFunctionF2FunctionType.Name = "lueKeyFunctionF2FunctionType";
            this.lueKeyFunctionF2FunctionType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueKeyFunctionF2FunctionType.Size = new System.Drawing.Size(177, 20);
            this.lueKeyFunctionF2FunctionType.StyleController = this.layoutControl2;
            this.lueKeyFunctionF2FunctionType.TabIndex = 40;
            // 
            // labelControl5
            // 
            this.controlIdExtender.SetControlId(this.labelControl5, null);
            this.labelControl5.Location = new System.Drawing.Point(62, 325);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(12, 13);
            this.labelControl5.StyleController = this.layoutControl2;
            this.labelControl5.TabIndex = 39;
            this.labelControl5.Text = "F2";
            // 
            // labelTargetDaldefenMode
            // 
            this.controlIdExtender.SetControlId(this.labelTargetDaldefenMode, null);
            this.labelTargetDaldefenMode.Location = new System.Drawing.Point(445, 282);
            this.labelTargetDaldefenMode.Name = "labelTargetDaldefenMode";
            this.labelTargetDaldefenMode.Size = new System.Drawing.Size(92, 13);
            this.labelTargetDaldefenMode.StyleController = this.layoutControl2;
            this.labelTargetDaldefenMode.TabIndex = 38;
            this.labelTargetDaldefenMode.Text = "Docelowy tryb DALDEFEN";
            // 
            // layoutFunctionType
            // 
            this.controlIdExtender.SetControlId(this.layoutFunctionType, null);
            this.layoutFunctionType.Location = new System.Drawing.Point(176, 282);
            this.layoutFunctionType.Name = "layoutFunctionType";
            this.layoutFunctionType.Size = new System.Drawing.Size(67, 13);
            this.layoutFunctionType.StyleController = this.layoutControl2;
            this.layoutFunctionType.TabIndex = 37;
            this.layoutFunctionType.Text = "Rodzaj funkcji";
            // 
            // labelFunctionKey
            // 
            this.controlIdExtender.SetControlId(this.labelFunctionKey, null);
            this.labelFunctionKey.Location = new System.Drawing.Point(27, 282);
            this.labelFunctionKey.Name = "labelFunctionKey";
            this.labelFunctionKey.Size = new System.Drawing.Size(81, 13);
            this.labelFunctionKey.StyleController = this.layoutControl2;
            this.labelFunctionKey.TabIndex = 36;
            this.labelFunctionKey.Text = "Klawisz funkcyny";
            // 
            // lueKeyFunctionF1DALDEFENMode
            // 
            this.controlIdExtender.SetControlId(this.lueKeyFunctionF1DALDEFENMode, null);
            this.lueKeyFunctionF1DALDEFENMode.Location = new System.Drawing.Point(302, 299);
            this.lueKeyFunctionF1DALDEFENMode.Name = "lueKeyFunctionF1DALDEFENMode";
            this.lueKeyFunctionF1DALDEFENMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueKeyFunctionF1DALDEFENMode.Size = new System.Drawing.Size(378, 20);
            this.lueKeyFunctionF1DALDEFENMode.StyleController = this.layoutControl2;
            this.lueKeyFunctionF1DALDEFENMode.TabIndex = 35;
            // 
            // lueKeyFunctionF1FunctionType
            // 
            this.controlIdExtender.SetControlId(this.lueKeyFunctionF1FunctionType, null);
            this.lueKeyFunctionF1FunctionType.Location = new System.Drawing.Point(121, 299);
            this.lueKeyFunctionF1FunctionType.Name = "lueKeyFunctionF1FunctionType";
            this.lueKeyFunctionF1FunctionType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueKeyFunctionF1FunctionType.Size = new System.Drawing.Size(177, 20);
            this.lueKeyFunctionF1FunctionType.StyleController = this.layoutControl2;
            this.lueKeyFunctionF1FunctionType.TabIndex = 34;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.controlIdExtender.SetControlId(this.labelControl1, null);
            this.labelControl1.Location = new System.Drawing.Point(62, 301);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(12, 13);
            this.labelControl1.StyleController = this.layoutControl2;
            this.labelControl1.TabIndex = 33;
            this.labelControl1.Text = "F1";
            // 
            // spinEditTimeToClose
            // 
            this.controlIdExtender.SetControlId(this.spinEditTimeToClose, null);
            this.spinEditTimeToClose.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditTimeToClose.Location = new System.Drawing.Point(375, 437);
            this.spinEditTimeToClose.Name = "spinEditTimeToClose";
            this.spinEditTimeToClose.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditTimeToClose.Properties.Mask.EditMask = "\\d+";
            this.spinEditTimeToClose.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spinEditTimeToClose.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditTimeToClose.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinEditTimeToClose.Size = new System.Drawing.Size(102, 20);
            this.spinEditTimeToClose.StyleController = this.layoutControl2;
            this.spinEditTimeToClose.TabIndex = 15;
            // 
            // spinEditTimeToInput
            // 
            this.controlIdExtender.SetControlId(this.spinEditTimeToInput, null);
            this.spinEditTimeToInput.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditTimeToInput.Location = new System.Drawing.Point(140, 437);
            this.spinEditTimeToInput.Name = "spinEditTimeToInput";
            this.spinEditTimeToInput.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditTimeToInput.Properties.Mask.EditMask = "\\d+";
            this.spinEditTimeToInput.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spinEditTimeToInput.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditTimeToInput.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinEditTimeToInput.Size = new System.Drawing.Size(103, 20);
            this.spinEditTimeToInput.StyleController = this.layoutControl2;
            this.spinEditTimeToInput.TabIndex = 14;
            // 
            // chxAddTerminal
            // 
            this.controlIdExtender.SetControlId(this.chxAddTerminal, null);
            this.chxAddTerminal.Location = new System.Drawing.Point(138, 58);
            this.chxAddTerminal.Name = "chxAddTerminal";
            this.chxAddTerminal.Properties.Caption = "";
            this.chxAddTerminal.Size = new System.Drawing.Size(247, 20);
            this.chxAddTerminal.StyleController = this.layoutControl2;
            this.chxAddTerminal.TabIndex = 9;
            // 
            // textTaid
            // 
            this.controlIdExtender.SetControlId(this.textTaid, "textTaid");
            this.textTaid.EditValue = "0";
            this.textTaid.Location = new System.Drawing.Point(59, 82);
            this.textTaid.Name = "textTaid";
            this.textTaid.Properties.Appearance.Options.UseTextOptions = true;
            this.textTaid.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textTaid.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textTaid.Properties.Mask.EditMask = "\\d+";
            this.textTaid.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textTaid.Properties.MaxLength = 2;
            this.textTaid.Size = new System.Drawing.Size(308, 20);
            this.textTaid.StyleController = this.layoutControl2;
            this.textTaid.TabIndex = 8;
            this.textTaid.Tag = "TerminalTAID";
            // 
            // checkIsActive
            // 
            this.checkIsActive.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkIsActive, "checkIsActive");
            this.checkIsActive.Location = new System.Drawing.Point(127, 108);
            this.checkIsActive.Name = "checkIsActive";
            this.checkIsActive.Properties.Caption = "";
            this.checkIsActive.Size = new System.Drawing.Size(20, 20);
            this.checkIsActive.StyleController = this.layoutControl2;
            this.checkIsActive.TabIndex = 7;
            this.checkIsActive.Tag = "IsActive";
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, "txtDescription");
            this.txtDescription.Location = new System.Drawing.Point(125, 158);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(242, 59);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 6;
            this.txtDescription.Tag = "Description";
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, "txtName");
            this.txtName.Location = new System.Drawing.Point(125, 58);
            this.txtName.Name = "txtName";
            this.txtName.Properties.MaxLength = 254;
            this.txtName.Size = new System.Drawing.Size(242, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 5;
            this.txtName.Tag = "Name";
            // 
            // txtCommunicationPortCom
            // 
            this.controlIdExtender.SetControlId(this.txtCommunicationPortCom, null);
            this.txtCommunicationPortCom.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCommunicationPortCom.Location = new System.Drawing.Point(492, 180);
            this.txtCommunicationPortCom.Name = "txtCommunicationPortCom";
            this.txtCommunicationPortCom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtCommunicationPortCom.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.txtCommunicationPortCom.Properties.Mask.EditMask = "\\d+";
            this.txtCommunicationPortCom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCommunicationPortCom.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtCommunicationPortCom.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtCommunicationPortCom.Size = new System.Drawing.Size(193, 20);
            this.txtCommunicationPortCom.StyleController = this.layoutControl2;
            this.txtCommunicationPortCom.TabIndex = 73;
            // 
            // layoutControlTerminal1
            // 
            this.layoutControlTerminal1.CustomizationFormText = "layoutControlTerminal1";
            this.layoutControlTerminal1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlTerminal1.GroupBordersVisible = false;
            this.layoutControlTerminal1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup2});
            this.layoutControlTerminal1.Name = "layoutControlTerminal1";
            this.layoutControlTerminal1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlTerminal1.Size = new System.Drawing.Size(699, 593);
            this.layoutControlTerminal1.TextVisible = false;
            // 
            // tabbedControlGroup2
            // 
            this.tabbedControlGroup2.CustomizationFormText = "tabbedControlGroup2";
            this.tabbedControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup2.Name = "tabbedControlGroup2";
            this.tabbedControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.tabbedControlGroup2.SelectedTabPage = this.layoutControlGroupTabMainTerminal;
            this.tabbedControlGroup2.Size = new System.Drawing.Size(699, 593);
            this.tabbedControlGroup2.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupTabMainTerminal,
            this.layoutControlGroupTabAdditionalTerminal});
            // 
            // layoutControlGroupTabMainTerminal
            // 
            this.layoutControlGroupTabMainTerminal.CustomizationFormText = "Main terminal:";
            this.layoutControlGroupTabMainTerminal.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral,
            this.layoutGroupPresenceRegistration,
            this.layoutControlGroupAccessControl});
            this.layoutControlGroupTabMainTerminal.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupTabMainTerminal.Name = "layoutControlGroupTabMainTerminal";
            this.layoutControlGroupTabMainTerminal.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupTabMainTerminal.Size = new System.Drawing.Size(689, 560);
            this.layoutControlGroupTabMainTerminal.Text = "Main terminal:";
            // 
            // groupGeneral
            // 
            this.groupGeneral.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupGeneral.AppearanceGroup.ForeColor = System.Drawing.Color.White;
            this.groupGeneral.AppearanceGroup.Options.UseFont = true;
            this.groupGeneral.AppearanceGroup.Options.UseForeColor = true;
            this.groupGeneral.CustomizationFormText = "General";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutCommynicationType,
            this.layoutControlItem45,
            this.layoutCommunicationAddressIP,
            this.layoutCommunicationPassword,
            this.layoutCommunicationComPort,
            this.emptySpaceItem1,
            this.layoutCommunicationAddressIPPort,
            this.emptySpaceItem5,
            this.layoutControlItem2,
            this.emptySpaceItem6,
            this.itemTaid,
            this.itemIsActive,
            this.itemDescription,
            this.itemName,
            this.layoutLabelDefaultDALDEFENMode,
            this.layoutControlItemWinterSummerTime});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupGeneral.OptionsItemText.TextToControlDistance = 10;
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.groupGeneral.Size = new System.Drawing.Size(689, 198);
            this.groupGeneral.Text = "General";
            // 
            // layoutCommynicationType
            // 
            this.layoutCommynicationType.Control = this.lueCommunicationType;
            this.layoutCommynicationType.CustomizationFormText = "Communication type:";
            this.layoutCommynicationType.Location = new System.Drawing.Point(367, 26);
            this.layoutCommynicationType.Name = "layoutCommynicationType";
            this.layoutCommynicationType.Size = new System.Drawing.Size(308, 24);
            this.layoutCommynicationType.Text = "Communication type:";
            this.layoutCommynicationType.TextSize = new System.Drawing.Size(101, 13);
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.btnConnectionTest;
            this.layoutControlItem45.CustomizationFormText = "layoutControlItem45";
            this.layoutControlItem45.Location = new System.Drawing.Point(522, 0);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(153, 26);
            this.layoutControlItem45.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem45.TextVisible = false;
            // 
            // layoutCommunicationAddressIP
            // 
            this.layoutCommunicationAddressIP.Control = this.txtCommunicationAddressIP;
            this.layoutCommunicationAddressIP.CustomizationFormText = "Address IP:";
            this.layoutCommunicationAddressIP.Location = new System.Drawing.Point(367, 50);
            this.layoutCommunicationAddressIP.Name = "layoutCommunicationAddressIP";
            this.layoutCommunicationAddressIP.Size = new System.Drawing.Size(308, 24);
            this.layoutCommunicationAddressIP.Text = "Address IP:";
            this.layoutCommunicationAddressIP.TextSize = new System.Drawing.Size(101, 13);
            // 
            // layoutCommunicationPassword
            // 
            this.layoutCommunicationPassword.Control = this.txtCommunicationPassword;
            this.layoutCommunicationPassword.CustomizationFormText = "Password:";
            this.layoutCommunicationPassword.Location = new System.Drawing.Point(367, 98);
            this.layoutCommunicationPassword.Name = "layoutCommunicationPassword";
            this.layoutCommunicationPassword.Size = new System.Drawing.Size(308, 24);
            this.layoutCommunicationPassword.Text = "Password:";
            this.layoutCommunicationPassword.TextSize = new System.Drawing.Size(101, 13);
            // 
            // layoutCommunicationComPort
            // 
            this.layoutCommunicationComPort.Control = this.txtCommunicationPortCom;
            this.layoutCommunicationComPort.CustomizationFormText = "Port COM:";
            this.layoutCommunicationComPort.Location = new System.Drawing.Point(367, 122);
            this.layoutCommunicationComPort.Name = "layoutCommunicationComPort";
            this.layoutCommunicationComPort.Size = new System.Drawing.Size(308, 24);
            this.layoutCommunicationComPort.Text = "Port COM:";
            this.layoutCommunicationComPort.TextSize = new System.Drawing.Size(101, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(367, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(17, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutCommunicationAddressIPPort
            // 
            this.layoutCommunicationAddressIPPort.Control = this.txtCommunicationPort;
            this.layoutCommunicationAddressIPPort.CustomizationFormText = "Port:";
            this.layoutCommunicationAddressIPPort.Location = new System.Drawing.Point(367, 74);
            this.layoutCommunicationAddressIPPort.Name = "layoutCommunicationAddressIPPort";
            this.layoutCommunicationAddressIPPort.Size = new System.Drawing.Size(308, 24);
            this.layoutCommunicationAddressIPPort.Text = "Port:";
            this.layoutCommunicationAddressIPPort.TextSize = new System.Drawing.Size(101, 13);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(357, 0);
            this.emptySpaceItem5.MaxSize = new System.Drawing.Size(10, 0);
            this.emptySpaceItem5.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(10, 163);
            this.emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnFindTerminals;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(384, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(138, 26);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(367, 146);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(308, 17);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemTaid
            // 
            this.itemTaid.Control = this.textTaid;
            this.itemTaid.CustomizationFormText = "itemTaid";
            this.itemTaid.Location = new System.Drawing.Point(0, 24);
            this.itemTaid.Name = "itemTaid";
            this.itemTaid.Size = new System.Drawing.Size(357, 24);
            this.itemTaid.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.itemTaid.TextSize = new System.Drawing.Size(40, 13);
            this.itemTaid.TextToControlDistance = 5;
            // 
            // itemIsActive
            // 
            this.itemIsActive.Control = this.checkIsActive;
            this.itemIsActive.CustomizationFormText = "itemIsActive";
            this.itemIsActive.Location = new System.Drawing.Point(0, 48);
            this.itemIsActive.Name = "itemIsActive";
            this.itemIsActive.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemIsActive.Size = new System.Drawing.Size(178, 28);
            this.itemIsActive.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.itemIsActive.TextSize = new System.Drawing.Size(101, 13);
            // 
            // itemDescription
            // 
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "itemDescription";
            this.itemDescription.Location = new System.Drawing.Point(0, 100);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Size = new System.Drawing.Size(357, 63);
            this.itemDescription.TextSize = new System.Drawing.Size(101, 13);
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemName.CustomizationFormText = "itemFirstName";
            this.itemName.Location = new System.Drawing.Point(0, 0);
            this.itemName.MaxSize = new System.Drawing.Size(357, 24);
            this.itemName.MinSize = new System.Drawing.Size(357, 24);
            this.itemName.Name = "itemName";
            this.itemName.Size = new System.Drawing.Size(357, 24);
            this.itemName.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemName.TextSize = new System.Drawing.Size(101, 13);
            // 
            // layoutLabelDefaultDALDEFENMode
            // 
            this.layoutLabelDefaultDALDEFENMode.Control = this.lueDefaultDALDEFENMode;
            this.layoutLabelDefaultDALDEFENMode.CustomizationFormText = "Domyślny tryb DALDEFEN:";
            this.layoutLabelDefaultDALDEFENMode.Location = new System.Drawing.Point(0, 76);
            this.layoutLabelDefaultDALDEFENMode.Name = "layoutLabelDefaultDALDEFENMode";
            this.layoutLabelDefaultDALDEFENMode.Size = new System.Drawing.Size(357, 24);
            this.layoutLabelDefaultDALDEFENMode.Text = "DALDEFEN Mode:";
            this.layoutLabelDefaultDALDEFENMode.TextSize = new System.Drawing.Size(101, 13);
            // 
            // layoutControlItemWinterSummerTime
            // 
            this.layoutControlItemWinterSummerTime.Control = this.chxWinterSummerTime;
            this.layoutControlItemWinterSummerTime.CustomizationFormText = "WinterSummerTime";
            this.layoutControlItemWinterSummerTime.Location = new System.Drawing.Point(178, 48);
            this.layoutControlItemWinterSummerTime.Name = "layoutControlItemWinterSummerTime";
            this.layoutControlItemWinterSummerTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItemWinterSummerTime.Size = new System.Drawing.Size(179, 28);
            this.layoutControlItemWinterSummerTime.Tag = "chxWinterSummerTime";
            this.layoutControlItemWinterSummerTime.Text = "WinterSummerTime";
            this.layoutControlItemWinterSummerTime.TextSize = new System.Drawing.Size(101, 13);
            // 
            // layoutGroupPresenceRegistration
            // 
            this.layoutGroupPresenceRegistration.CustomizationFormText = "Rejestracja obecności:";
            this.layoutGroupPresenceRegistration.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupFunctionKeys});
            this.layoutGroupPresenceRegistration.Location = new System.Drawing.Point(0, 198);
            this.layoutGroupPresenceRegistration.Name = "layoutGroupPresenceRegistration";
            this.layoutGroupPresenceRegistration.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutGroupPresenceRegistration.Size = new System.Drawing.Size(689, 179);
            this.layoutGroupPresenceRegistration.Text = "Rejestracja obecności:";
            // 
            // layoutGroupFunctionKeys
            // 
            this.layoutGroupFunctionKeys.CustomizationFormText = "Klawisze funkcyjne (dotyczą terminala głównego):";
            this.layoutGroupFunctionKeys.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem14,
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.layoutControlItem15,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem20,
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.layoutControlItem25,
            this.layoutControlItem24,
            this.layoutControlItem5,
            this.layoutControlItem3});
            this.layoutGroupFunctionKeys.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupFunctionKeys.Name = "layoutGroupFunctionKeys";
            this.layoutGroupFunctionKeys.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutGroupFunctionKeys.Size = new System.Drawing.Size(675, 144);
            this.layoutGroupFunctionKeys.Text = "Klawisze funkcyjne (dotyczą terminala głównego):";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.lueKeyFunctionF1FunctionType;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(102, 17);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(181, 24);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.lueKeyFunctionF1DALDEFENMode;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem14.Location = new System.Drawing.Point(283, 17);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(382, 24);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.layoutFunctionType;
            this.layoutControlItem16.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem16.CustomizationFormText = "layoutControlItem16";
            this.layoutControlItem16.Location = new System.Drawing.Point(102, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(181, 17);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.labelTargetDaldefenMode;
            this.layoutControlItem17.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem17.CustomizationFormText = "layoutControlItem17";
            this.layoutControlItem17.Location = new System.Drawing.Point(283, 0);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(382, 17);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.labelFunctionKey;
            this.layoutControlItem15.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem15.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(102, 17);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.lueKeyFunctionF2FunctionType;
            this.layoutControlItem18.CustomizationFormText = "layoutControlItem18";
            this.layoutControlItem18.Location = new System.Drawing.Point(102, 41);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(181, 24);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.lueKeyFunctionF2DALDEFENMode;
            this.layoutControlItem19.CustomizationFormText = "layoutControlItem19";
            this.layoutControlItem19.Location = new System.Drawing.Point(283, 41);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(382, 24);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.lueKeyFunctionF3FunctionType;
            this.layoutControlItem20.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem20.Location = new System.Drawing.Point(102, 65);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(181, 24);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.lueKeyFunctionF3DALDEFENMode;
            this.layoutControlItem21.CustomizationFormText = "layoutControlItem21";
            this.layoutControlItem21.Location = new System.Drawing.Point(283, 65);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(382, 24);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.lueKeyFunctionF4FunctionType;
            this.layoutControlItem22.CustomizationFormText = "layoutControlItem22";
            this.layoutControlItem22.Location = new System.Drawing.Point(102, 89);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(181, 24);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.lueKeyFunctionF4DALDEFENMode;
            this.layoutControlItem23.CustomizationFormText = "layoutControlItem23";
            this.layoutControlItem23.Location = new System.Drawing.Point(283, 89);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(382, 24);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.labelControl7;
            this.layoutControlItem25.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem25.CustomizationFormText = "layoutControlItem25";
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 89);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem25.Size = new System.Drawing.Size(102, 24);
            this.layoutControlItem25.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.labelControl6;
            this.layoutControlItem24.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem24.CustomizationFormText = "layoutControlItem24";
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 65);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem24.Size = new System.Drawing.Size(102, 24);
            this.layoutControlItem24.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.labelControl5;
            this.layoutControlItem5.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 41);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem5.Size = new System.Drawing.Size(102, 24);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem3.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem3.Control = this.labelControl1;
            this.layoutControlItem3.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem3.Size = new System.Drawing.Size(102, 24);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlGroupAccessControl
            // 
            this.layoutControlGroupAccessControl.CustomizationFormText = "Kontrola dostępu:";
            this.layoutControlGroupAccessControl.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutTimeToEntry,
            this.layoutTimeToClose,
            this.layoutControlGroupInputLines,
            this.layoutGroupOutputLines,
            this.emptySpaceItem4});
            this.layoutControlGroupAccessControl.Location = new System.Drawing.Point(0, 377);
            this.layoutControlGroupAccessControl.Name = "layoutControlGroupAccessControl";
            this.layoutControlGroupAccessControl.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlGroupAccessControl.Size = new System.Drawing.Size(689, 183);
            this.layoutControlGroupAccessControl.Text = "Kontrola dostępu:";
            // 
            // layoutTimeToEntry
            // 
            this.layoutTimeToEntry.Control = this.spinEditTimeToInput;
            this.layoutTimeToEntry.CustomizationFormText = "Czas na wejście (s):";
            this.layoutTimeToEntry.Location = new System.Drawing.Point(0, 0);
            this.layoutTimeToEntry.Name = "layoutTimeToEntry";
            this.layoutTimeToEntry.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutTimeToEntry.Size = new System.Drawing.Size(235, 28);
            this.layoutTimeToEntry.Text = "Czas na wejście (s):";
            this.layoutTimeToEntry.TextSize = new System.Drawing.Size(112, 13);
            // 
            // layoutTimeToClose
            // 
            this.layoutTimeToClose.Control = this.spinEditTimeToClose;
            this.layoutTimeToClose.CustomizationFormText = "Czas na zamknięcie (s):";
            this.layoutTimeToClose.Location = new System.Drawing.Point(235, 0);
            this.layoutTimeToClose.Name = "layoutTimeToClose";
            this.layoutTimeToClose.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutTimeToClose.Size = new System.Drawing.Size(234, 28);
            this.layoutTimeToClose.Text = "Czas na zamknięcie (s):";
            this.layoutTimeToClose.TextSize = new System.Drawing.Size(112, 13);
            // 
            // layoutControlGroupInputLines
            // 
            this.layoutControlGroupInputLines.CustomizationFormText = "Linie wejściowe:";
            this.layoutControlGroupInputLines.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem26,
            this.layoutControlItem27,
            this.layoutControlItem28,
            this.layoutControlItem29,
            this.layoutControlItem30,
            this.layoutControlItem31,
            this.layoutControlItem32,
            this.layoutControlItem33,
            this.layoutControlItem34,
            this.layoutControlItem35,
            this.layoutControlItem36,
            this.layoutControlItem37});
            this.layoutControlGroupInputLines.Location = new System.Drawing.Point(0, 28);
            this.layoutControlGroupInputLines.Name = "layoutControlGroupInputLines";
            this.layoutControlGroupInputLines.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupInputLines.Size = new System.Drawing.Size(362, 120);
            this.layoutControlGroupInputLines.Text = "Linie wejściowe:";
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.lueInputLinesIN1NoNc;
            this.layoutControlItem26.CustomizationFormText = "layoutControlItem26";
            this.layoutControlItem26.Location = new System.Drawing.Point(69, 17);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(117, 24);
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.lueInputLinesIN1Function;
            this.layoutControlItem27.CustomizationFormText = "layoutControlItem27";
            this.layoutControlItem27.Location = new System.Drawing.Point(186, 17);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(166, 24);
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextVisible = false;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.lueInputLinesIN2NoNc;
            this.layoutControlItem28.CustomizationFormText = "layoutControlItem28";
            this.layoutControlItem28.Location = new System.Drawing.Point(69, 41);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(117, 24);
            this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem28.TextVisible = false;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.lueInputLinesIN2Function;
            this.layoutControlItem29.CustomizationFormText = "layoutControlItem29";
            this.layoutControlItem29.Location = new System.Drawing.Point(186, 41);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(166, 24);
            this.layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem29.TextVisible = false;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.lueInputLinesIN3NoNc;
            this.layoutControlItem30.CustomizationFormText = "layoutControlItem30";
            this.layoutControlItem30.Location = new System.Drawing.Point(69, 65);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(117, 24);
            this.layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem30.TextVisible = false;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.lueInputLinesIN3Function;
            this.layoutControlItem31.CustomizationFormText = "layoutControlItem31";
            this.layoutControlItem31.Location = new System.Drawing.Point(186, 65);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(166, 24);
            this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextVisible = false;
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.labelControl8;
            this.layoutControlItem32.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem32.CustomizationFormText = "layoutControlItem32";
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(69, 24);
            this.layoutControlItem32.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem32.TextVisible = false;
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.labelControl9;
            this.layoutControlItem33.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem33.CustomizationFormText = "layoutControlItem33";
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 41);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(69, 24);
            this.layoutControlItem33.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem33.TextVisible = false;
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.labelControl10;
            this.layoutControlItem34.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem34.CustomizationFormText = "layoutControlItem34";
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 65);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(69, 24);
            this.layoutControlItem34.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItem34.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem34.TextVisible = false;
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.labelLineIN;
            this.layoutControlItem35.ControlAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.layoutControlItem35.CustomizationFormText = "layoutControlItem35";
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(69, 17);
            this.layoutControlItem35.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItem35.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem35.TextVisible = false;
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.labelControl12;
            this.layoutControlItem36.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem36.CustomizationFormText = "layoutControlItem36";
            this.layoutControlItem36.Location = new System.Drawing.Point(69, 0);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(117, 17);
            this.layoutControlItem36.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItem36.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem36.TextVisible = false;
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.labelFunctionLineIN;
            this.layoutControlItem37.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem37.CustomizationFormText = "layoutControlItem37";
            this.layoutControlItem37.Location = new System.Drawing.Point(186, 0);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(166, 17);
            this.layoutControlItem37.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItem37.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem37.TextVisible = false;
            // 
            // layoutGroupOutputLines
            // 
            this.layoutGroupOutputLines.CustomizationFormText = "Linie wyjściowe:";
            this.layoutGroupOutputLines.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem38,
            this.layoutControlItem39,
            this.layoutControlItem13,
            this.layoutControlItem40,
            this.layoutControlItem41,
            this.layoutControlItem42,
            this.labelFunctionLineOUT});
            this.layoutGroupOutputLines.Location = new System.Drawing.Point(362, 28);
            this.layoutGroupOutputLines.Name = "layoutGroupOutputLines";
            this.layoutGroupOutputLines.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutGroupOutputLines.Size = new System.Drawing.Size(313, 120);
            this.layoutGroupOutputLines.Text = "Linie wyjściowe:";
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.lueOutputLinesREL1Function;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(65, 17);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(238, 24);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.lueOutputLinesIO1Function;
            this.layoutControlItem38.CustomizationFormText = "layoutControlItem38";
            this.layoutControlItem38.Location = new System.Drawing.Point(65, 41);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(238, 24);
            this.layoutControlItem38.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem38.TextVisible = false;
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.lueOutputLinesIO2Function;
            this.layoutControlItem39.CustomizationFormText = "layoutControlItem39";
            this.layoutControlItem39.Location = new System.Drawing.Point(65, 65);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(238, 24);
            this.layoutControlItem39.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem39.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.labelLineOUT;
            this.layoutControlItem13.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(65, 17);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.labelControl15;
            this.layoutControlItem40.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem40.CustomizationFormText = "layoutControlItem40";
            this.layoutControlItem40.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(65, 24);
            this.layoutControlItem40.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItem40.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem40.TextVisible = false;
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.labelControl16;
            this.layoutControlItem41.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem41.CustomizationFormText = "layoutControlItem41";
            this.layoutControlItem41.Location = new System.Drawing.Point(0, 41);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(65, 24);
            this.layoutControlItem41.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItem41.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem41.TextVisible = false;
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.labelControl17;
            this.layoutControlItem42.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem42.CustomizationFormText = "layoutControlItem42";
            this.layoutControlItem42.Location = new System.Drawing.Point(0, 65);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(65, 24);
            this.layoutControlItem42.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItem42.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem42.TextVisible = false;
            // 
            // labelFunctionLineOUT
            // 
            this.labelFunctionLineOUT.Control = this.labelControl18;
            this.labelFunctionLineOUT.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelFunctionLineOUT.CustomizationFormText = "labelFunctionLineOUT";
            this.labelFunctionLineOUT.Location = new System.Drawing.Point(65, 0);
            this.labelFunctionLineOUT.Name = "labelFunctionLineOUT";
            this.labelFunctionLineOUT.Size = new System.Drawing.Size(238, 17);
            this.labelFunctionLineOUT.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.labelFunctionLineOUT.TextSize = new System.Drawing.Size(0, 0);
            this.labelFunctionLineOUT.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(469, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(206, 28);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupTabAdditionalTerminal
            // 
            this.layoutControlGroupTabAdditionalTerminal.CustomizationFormText = "Additional terminal:";
            this.layoutControlGroupTabAdditionalTerminal.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneralAdditional});
            this.layoutControlGroupTabAdditionalTerminal.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupTabAdditionalTerminal.Name = "layoutControlGroupTabAdditionalTerminal";
            this.layoutControlGroupTabAdditionalTerminal.Size = new System.Drawing.Size(689, 560);
            this.layoutControlGroupTabAdditionalTerminal.Text = "Additional terminal:";
            // 
            // groupGeneralAdditional
            // 
            this.groupGeneralAdditional.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupGeneralAdditional.AppearanceGroup.Options.UseFont = true;
            this.groupGeneralAdditional.CustomizationFormText = "General";
            this.groupGeneralAdditional.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemEnableAdditionalTerminal,
            this.itemNameAdditionalTerminal,
            this.layoutControlItemAdditionalTerminalDaldefenMode,
            this.emptySpaceItem7,
            this.emptySpaceItem2});
            this.groupGeneralAdditional.Location = new System.Drawing.Point(0, 0);
            this.groupGeneralAdditional.Name = "groupGeneralAdditional";
            this.groupGeneralAdditional.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.groupGeneralAdditional.Size = new System.Drawing.Size(689, 560);
            this.groupGeneralAdditional.Text = "General";
            // 
            // itemEnableAdditionalTerminal
            // 
            this.itemEnableAdditionalTerminal.Control = this.chxAddTerminal;
            this.itemEnableAdditionalTerminal.CustomizationFormText = "itemIsAdditional";
            this.itemEnableAdditionalTerminal.Location = new System.Drawing.Point(0, 0);
            this.itemEnableAdditionalTerminal.Name = "itemEnableAdditionalTerminal";
            this.itemEnableAdditionalTerminal.Size = new System.Drawing.Size(375, 24);
            this.itemEnableAdditionalTerminal.Text = "Terminal dodatkowy";
            this.itemEnableAdditionalTerminal.TextSize = new System.Drawing.Size(112, 13);
            // 
            // itemNameAdditionalTerminal
            // 
            this.itemNameAdditionalTerminal.Control = this.txtAdditionalTerminalName;
            this.itemNameAdditionalTerminal.CustomizationFormText = "Name:";
            this.itemNameAdditionalTerminal.Location = new System.Drawing.Point(0, 24);
            this.itemNameAdditionalTerminal.MaxSize = new System.Drawing.Size(375, 24);
            this.itemNameAdditionalTerminal.MinSize = new System.Drawing.Size(375, 24);
            this.itemNameAdditionalTerminal.Name = "itemNameAdditionalTerminal";
            this.itemNameAdditionalTerminal.Size = new System.Drawing.Size(375, 24);
            this.itemNameAdditionalTerminal.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemNameAdditionalTerminal.Text = "Name:";
            this.itemNameAdditionalTerminal.TextSize = new System.Drawing.Size(112, 13);
            // 
            // layoutControlItemAdditionalTerminalDaldefenMode
            // 
            this.layoutControlItemAdditionalTerminalDaldefenMode.Control = this.lueAdditionalTerminalDaldefenMode;
            this.layoutControlItemAdditionalTerminalDaldefenMode.CustomizationFormText = "DALDEFEN Mode:";
            this.layoutControlItemAdditionalTerminalDaldefenMode.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemAdditionalTerminalDaldefenMode.Name = "layoutControlItemAdditionalTerminalDaldefenMode";
            this.layoutControlItemAdditionalTerminalDaldefenMode.Size = new System.Drawing.Size(375, 24);
            this.layoutControlItemAdditionalTerminalDaldefenMode.Text = "DALDEFEN Mode:";
            this.layoutControlItemAdditionalTerminalDaldefenMode.TextSize = new System.Drawing.Size(112, 13);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
            this.emptySpaceItem7.Location = new System.Drawing.Point(0, 72);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(675, 453);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(375, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(300, 72);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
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
            this.layoutControlItem11.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItem11.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem11.CustomizationFormText = "Terminal information reference:";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(460, 24);
            this.layoutControlItem11.Text = "Terminal information reference:";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(160, 13);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItem10.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem10.CustomizationFormText = "Terminal external identifier:";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(460, 24);
            this.layoutControlItem10.Text = "Terminal external identifier:";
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
            this.layoutControlItem9.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItem9.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem9.CustomizationFormText = "Terminal information reference:";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem9.Name = "layoutControlItem11";
            this.layoutControlItem9.Size = new System.Drawing.Size(460, 24);
            this.layoutControlItem9.Text = "Terminal information reference:";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(160, 13);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItem12.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem12.CustomizationFormText = "Terminal external identifier:";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.Name = "layoutControlItem10";
            this.layoutControlItem12.Size = new System.Drawing.Size(460, 24);
            this.layoutControlItem12.Text = "Terminal external identifier:";
            this.layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(160, 13);
            this.layoutControlItem12.TextToControlDistance = 5;
            // 
            // PR602LCDTerminalAddView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "PR602LCDTerminalAddView";
            this.ParentHeight = 641;
            this.ParentWidth = 699;
            this.Size = new System.Drawing.Size(699, 641);
            this.Load += new System.EventHandler(this.PR602LCDTerminalAddView_Load);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lueAdditionalTerminalDaldefenMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdditionalTerminalName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxWinterSummerTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDefaultDALDEFENMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommunicationPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommunicationPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommunicationAddressIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCommunicationType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOutputLinesIO2Function.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOutputLinesIO1Function.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOutputLinesREL1Function.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueInputLinesIN3Function.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueInputLinesIN3NoNc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueInputLinesIN2Function.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueInputLinesIN2NoNc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueInputLinesIN1Function.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueInputLinesIN1NoNc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueKeyFunctionF4DALDEFENMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueKeyFunctionF4FunctionType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueKeyFunctionF3DALDEFENMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueKeyFunctionF3FunctionType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueKeyFunctionF2DALDEFENMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueKeyFunctionF2FunctionType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueKeyFunctionF1DALDEFENMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueKeyFunctionF1FunctionType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTimeToClose.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTimeToInput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAddTerminal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTaid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommunicationPortCom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlTerminal1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupTabMainTerminal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCommynicationType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCommunicationAddressIP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCommunicationPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCommunicationComPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCommunicationAddressIPPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTaid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIsActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutLabelDefaultDALDEFENMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWinterSummerTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupPresenceRegistration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupFunctionKeys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAccessControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTimeToEntry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTimeToClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupInputLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupOutputLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelFunctionLineOUT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupTabAdditionalTerminal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneralAdditional)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEnableAdditionalTerminal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNameAdditionalTerminal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAdditionalTerminalDaldefenMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
