using DevExpress.XtraLayout;
using DevExpress.XtraEditors;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
	partial class LicenseInformationView
	{
		#region Components
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtWebAppDateExpiration = new DevExpress.XtraEditors.TextEdit();
            this.txtLicensingServerAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtOwnerInfo = new DevExpress.XtraEditors.MemoEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.txtDealerInfo = new DevExpress.XtraEditors.TextEdit();
            this.txtLicenseType = new DevExpress.XtraEditors.TextEdit();
            this.checkWebAppEnable = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemLicenseType = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemLicensingServerAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDealerInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemOwnerInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupWebApp = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemWebAppDateExpiration = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemWebAppEnable = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebAppDateExpiration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLicensingServerAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOwnerInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDealerInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLicenseType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkWebAppEnable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLicenseType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLicensingServerAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDealerInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOwnerInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupWebApp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemWebAppDateExpiration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemWebAppEnable)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtWebAppDateExpiration);
            this.layoutControl1.Controls.Add(this.txtLicensingServerAddress);
            this.layoutControl1.Controls.Add(this.txtOwnerInfo);
            this.layoutControl1.Controls.Add(this.btnOK);
            this.layoutControl1.Controls.Add(this.txtDealerInfo);
            this.layoutControl1.Controls.Add(this.txtLicenseType);
            this.layoutControl1.Controls.Add(this.checkWebAppEnable);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(487, 300);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtWebAppDateExpiration
            // 
            this.txtWebAppDateExpiration.Location = new System.Drawing.Point(155, 245);
            this.txtWebAppDateExpiration.Name = "txtWebAppDateExpiration";
            this.txtWebAppDateExpiration.Properties.ReadOnly = true;
            this.txtWebAppDateExpiration.Size = new System.Drawing.Size(323, 20);
            this.txtWebAppDateExpiration.StyleController = this.layoutControl1;
            this.txtWebAppDateExpiration.TabIndex = 10;
            // 
            // txtLicensingServerAddress
            // 
            this.txtLicensingServerAddress.Location = new System.Drawing.Point(155, 58);
            this.txtLicensingServerAddress.Name = "txtLicensingServerAddress";
            this.txtLicensingServerAddress.Properties.ReadOnly = true;
            this.txtLicensingServerAddress.Size = new System.Drawing.Size(323, 20);
            this.txtLicensingServerAddress.StyleController = this.layoutControl1;
            this.txtLicensingServerAddress.TabIndex = 9;
            // 
            // txtOwnerInfo
            // 
            this.txtOwnerInfo.Location = new System.Drawing.Point(155, 114);
            this.txtOwnerInfo.Name = "txtOwnerInfo";
            this.txtOwnerInfo.Properties.ReadOnly = true;
            this.txtOwnerInfo.Size = new System.Drawing.Size(323, 64);
            this.txtOwnerInfo.StyleController = this.layoutControl1;
            this.txtOwnerInfo.TabIndex = 8;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.Mark_16x16;
            this.btnOK.Location = new System.Drawing.Point(393, 276);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(92, 22);
            this.btnOK.StyleController = this.layoutControl1;
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "OK";
            // 
            // txtDealerInfo
            // 
            this.txtDealerInfo.Location = new System.Drawing.Point(155, 86);
            this.txtDealerInfo.Name = "txtDealerInfo";
            this.txtDealerInfo.Properties.ReadOnly = true;
            this.txtDealerInfo.Size = new System.Drawing.Size(323, 20);
            this.txtDealerInfo.StyleController = this.layoutControl1;
            this.txtDealerInfo.TabIndex = 5;
            // 
            // txtLicenseType
            // 
            this.txtLicenseType.Location = new System.Drawing.Point(155, 30);
            this.txtLicenseType.Name = "txtLicenseType";
            this.txtLicenseType.Properties.ReadOnly = true;
            this.txtLicenseType.Size = new System.Drawing.Size(323, 20);
            this.txtLicenseType.StyleController = this.layoutControl1;
            this.txtLicenseType.TabIndex = 4;
            // 
            // checkWebAppEnable
            // 
            this.checkWebAppEnable.AutoSizeInLayoutControl = true;
            this.checkWebAppEnable.Location = new System.Drawing.Point(458, 217);
            this.checkWebAppEnable.Name = "checkWebAppEnable";
            this.checkWebAppEnable.Properties.AutoWidth = true;
            this.checkWebAppEnable.Properties.Caption = "";
            this.checkWebAppEnable.Properties.ReadOnly = true;
            this.checkWebAppEnable.Size = new System.Drawing.Size(20, 20);
            this.checkWebAppEnable.StyleController = this.layoutControl1;
            this.checkWebAppEnable.TabIndex = 22;
            this.checkWebAppEnable.Tag = "MarkAsEarlyStay";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.emptySpaceItem1,
            this.groupGeneral,
            this.groupWebApp});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(487, 300);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnOK;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(391, 274);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(96, 26);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 274);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(391, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // groupGeneral
            // 
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemLicenseType,
            this.itemLicensingServerAddress,
            this.itemDealerInfo,
            this.itemOwnerInfo});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupGeneral.Size = new System.Drawing.Size(487, 187);
            // 
            // itemLicenseType
            // 
            this.itemLicenseType.Control = this.txtLicenseType;
            this.itemLicenseType.CustomizationFormText = "itemLicenseType";
            this.itemLicenseType.Location = new System.Drawing.Point(0, 0);
            this.itemLicenseType.Name = "itemLicenseType";
            this.itemLicenseType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemLicenseType.Size = new System.Drawing.Size(477, 28);
            this.itemLicenseType.TextSize = new System.Drawing.Size(134, 13);
            // 
            // itemLicensingServerAddress
            // 
            this.itemLicensingServerAddress.Control = this.txtLicensingServerAddress;
            this.itemLicensingServerAddress.CustomizationFormText = "itemLicensingServerAddress";
            this.itemLicensingServerAddress.Location = new System.Drawing.Point(0, 28);
            this.itemLicensingServerAddress.Name = "itemLicensingServerAddress";
            this.itemLicensingServerAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemLicensingServerAddress.Size = new System.Drawing.Size(477, 28);
            this.itemLicensingServerAddress.TextSize = new System.Drawing.Size(134, 13);
            // 
            // itemDealerInfo
            // 
            this.itemDealerInfo.Control = this.txtDealerInfo;
            this.itemDealerInfo.CustomizationFormText = "itemDealerInfo";
            this.itemDealerInfo.Location = new System.Drawing.Point(0, 56);
            this.itemDealerInfo.Name = "itemDealerInfo";
            this.itemDealerInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDealerInfo.Size = new System.Drawing.Size(477, 28);
            this.itemDealerInfo.TextSize = new System.Drawing.Size(134, 13);
            // 
            // itemOwnerInfo
            // 
            this.itemOwnerInfo.Control = this.txtOwnerInfo;
            this.itemOwnerInfo.CustomizationFormText = "itemOwnerInfo";
            this.itemOwnerInfo.Location = new System.Drawing.Point(0, 84);
            this.itemOwnerInfo.Name = "itemOwnerInfo";
            this.itemOwnerInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemOwnerInfo.Size = new System.Drawing.Size(477, 72);
            this.itemOwnerInfo.TextSize = new System.Drawing.Size(134, 13);
            // 
            // groupWebApp
            // 
            this.groupWebApp.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemWebAppDateExpiration,
            this.itemWebAppEnable});
            this.groupWebApp.Location = new System.Drawing.Point(0, 187);
            this.groupWebApp.Name = "groupWebApp";
            this.groupWebApp.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupWebApp.Size = new System.Drawing.Size(487, 87);
            // 
            // itemWebAppDateExpiration
            // 
            this.itemWebAppDateExpiration.Control = this.txtWebAppDateExpiration;
            this.itemWebAppDateExpiration.Location = new System.Drawing.Point(0, 28);
            this.itemWebAppDateExpiration.Name = "itemWebAppDateExpiration";
            this.itemWebAppDateExpiration.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemWebAppDateExpiration.Size = new System.Drawing.Size(477, 28);
            this.itemWebAppDateExpiration.TextSize = new System.Drawing.Size(134, 13);
            // 
            // itemWebAppEnable
            // 
            this.itemWebAppEnable.Control = this.checkWebAppEnable;
            this.itemWebAppEnable.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemWebAppEnable.CustomizationFormText = "itemWebAppEnable";
            this.itemWebAppEnable.Location = new System.Drawing.Point(0, 0);
            this.itemWebAppEnable.Name = "itemWebAppEnable";
            this.itemWebAppEnable.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemWebAppEnable.Size = new System.Drawing.Size(477, 28);
            this.itemWebAppEnable.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemWebAppEnable.TextSize = new System.Drawing.Size(134, 13);
            // 
            // LicenseInformationView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(487, 300);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "LicenseInformationView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "License Information";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtWebAppDateExpiration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLicensingServerAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOwnerInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDealerInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLicenseType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkWebAppEnable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLicenseType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLicensingServerAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDealerInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOwnerInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupWebApp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemWebAppDateExpiration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemWebAppEnable)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion		
		#endregion

		#region Controls
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private MemoEdit txtOwnerInfo;
        private SimpleButton btnOK;
        private TextEdit txtDealerInfo;
        private TextEdit txtLicenseType;
        private LayoutControlItem itemLicenseType;
        private LayoutControlItem itemDealerInfo;
        private LayoutControlItem layoutControlItem4;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem itemOwnerInfo;
        private TextEdit txtLicensingServerAddress;
        private LayoutControlItem itemLicensingServerAddress;
        private TextEdit txtWebAppDateExpiration;
        private LayoutControlGroup groupGeneral;
        private LayoutControlGroup groupWebApp;
        private LayoutControlItem itemWebAppDateExpiration;
        private CheckEdit checkWebAppEnable;
        private LayoutControlItem itemWebAppEnable;
        #endregion
    }
}
