namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
  using System.Windows.Forms;
  partial class EmployeeCalendarEditView
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraLayout.LayoutControl layoutControl2;

    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
    private EmployeeCalendarEditViewControl employeeCalendarEditViewControl;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmployeeCalendarEditView));
      layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
      employeeCalendarEditViewControl = new EmployeeCalendarEditViewControl();
      layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
      layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
      emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
      layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
      emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
      layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
      ((System.ComponentModel.ISupportInitialize)(layoutControlBase)).BeginInit();
      layoutControlBase.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControl2)).BeginInit();
      layoutControl2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(emptySpaceItem9)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlItem11)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlItem10)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(emptySpaceItem3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlItem9)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlItem12)).BeginInit();
      SuspendLayout();
      // 
      // btnOK
      // 
      btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
      btnOK.Appearance.Options.UseBackColor = true;
      controlIdExtender.SetControlId(btnOK, null);
      btnOK.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnOK.ImageOptions.Image");
      btnOK.Location = new System.Drawing.Point(122, 2);
      // 
      // btnCancel
      // 
      controlIdExtender.SetControlId(btnCancel, null);
      btnCancel.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnCancel.ImageOptions.Image");
      btnCancel.Location = new System.Drawing.Point(212, 2);
      // 
      // layoutControlBase
      // 
      layoutControlBase.AllowCustomization = false;
      controlIdExtender.SetControlId(layoutControlBase, null);
      layoutControlBase.Location = new System.Drawing.Point(0, 118);
      layoutControlBase.Size = new System.Drawing.Size(300, 28);
      layoutControlBase.Controls.SetChildIndex(btnCancel, 0);
      layoutControlBase.Controls.SetChildIndex(btnOK, 0);
      // 
      // lblError
      // 
      lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
      lblError.Appearance.ForeColor = System.Drawing.Color.Red;
      lblError.Appearance.Image = (System.Drawing.Image)resources.GetObject("lblError.Appearance.Image");
      lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      lblError.Appearance.ImageIndex = 0;
      lblError.Appearance.Options.UseBackColor = true;
      lblError.Appearance.Options.UseForeColor = true;
      lblError.Appearance.Options.UseImage = true;
      lblError.Appearance.Options.UseImageAlign = true;
      lblError.Appearance.Options.UseImageIndex = true;
      lblError.Appearance.Options.UseImageList = true;
      lblError.Size = new System.Drawing.Size(300, 20);
      // 
      // layoutControl2
      // 
      controlIdExtender.SetControlId(layoutControl2, null);
      layoutControl2.Controls.Add(employeeCalendarEditViewControl);
      layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
      layoutControl2.Location = new System.Drawing.Point(0, 20);
      layoutControl2.Name = "layoutControl2";
      layoutControl2.Root = layoutControlGroup1;
      layoutControl2.Size = new System.Drawing.Size(300, 98);
      layoutControl2.TabIndex = 1;
      layoutControl2.Text = "layoutControl2";
      // 
      // employeeCalendarEditViewControl
      // 
      controlIdExtender.SetControlId(employeeCalendarEditViewControl, null);
      employeeCalendarEditViewControl.Location = new System.Drawing.Point(2, 2);
      employeeCalendarEditViewControl.Name = "employeeCalendarEditViewControl";
      employeeCalendarEditViewControl.Size = new System.Drawing.Size(296, 94);
      employeeCalendarEditViewControl.TabIndex = 4;
      // 
      // layoutControlGroup1
      // 
      layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
      layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      layoutControlGroup1.GroupBordersVisible = false;
      layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1 });
      layoutControlGroup1.Name = "Root";
      layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      layoutControlGroup1.Size = new System.Drawing.Size(300, 98);
      layoutControlGroup1.TextVisible = false;
      // 
      // layoutControlItem1
      // 
      layoutControlItem1.Control = employeeCalendarEditViewControl;
      layoutControlItem1.Location = new System.Drawing.Point(0, 0);
      layoutControlItem1.Name = "layoutControlItem1";
      layoutControlItem1.Size = new System.Drawing.Size(300, 98);
      layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
      layoutControlItem1.TextVisible = false;
      // 
      // emptySpaceItem9
      // 
      emptySpaceItem9.AllowHotTrack = false;
      emptySpaceItem9.CustomizationFormText = "emptySpaceItem9";
      emptySpaceItem9.Location = new System.Drawing.Point(0, 48);
      emptySpaceItem9.Name = "emptySpaceItem9";
      emptySpaceItem9.Size = new System.Drawing.Size(799, 80);
      emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
      // 
      // layoutControlItem11
      // 
      layoutControlItem11.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      layoutControlItem11.AppearanceItemCaption.Options.UseFont = true;
      layoutControlItem11.CustomizationFormText = "EmployeeAbsence information reference:";
      layoutControlItem11.Location = new System.Drawing.Point(0, 24);
      layoutControlItem11.Name = "layoutControlItem11";
      layoutControlItem11.Size = new System.Drawing.Size(460, 24);
      layoutControlItem11.Text = "EmployeeAbsence information reference:";
      layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
      layoutControlItem11.TextSize = new System.Drawing.Size(160, 13);
      layoutControlItem11.TextToControlDistance = 5;
      // 
      // layoutControlItem10
      // 
      layoutControlItem10.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      layoutControlItem10.AppearanceItemCaption.Options.UseFont = true;
      layoutControlItem10.CustomizationFormText = "EmployeeAbsence external identifier:";
      layoutControlItem10.Location = new System.Drawing.Point(0, 0);
      layoutControlItem10.Name = "layoutControlItem10";
      layoutControlItem10.Size = new System.Drawing.Size(460, 24);
      layoutControlItem10.Text = "EmployeeAbsence external identifier:";
      layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
      layoutControlItem10.TextSize = new System.Drawing.Size(160, 13);
      layoutControlItem10.TextToControlDistance = 5;
      // 
      // emptySpaceItem3
      // 
      emptySpaceItem3.AllowHotTrack = false;
      emptySpaceItem3.CustomizationFormText = "emptySpaceItem9";
      emptySpaceItem3.Location = new System.Drawing.Point(0, 48);
      emptySpaceItem3.Name = "emptySpaceItem9";
      emptySpaceItem3.Size = new System.Drawing.Size(799, 80);
      emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
      // 
      // layoutControlItem9
      // 
      layoutControlItem9.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      layoutControlItem9.AppearanceItemCaption.Options.UseFont = true;
      layoutControlItem9.CustomizationFormText = "EmployeeAbsence information reference:";
      layoutControlItem9.Location = new System.Drawing.Point(0, 24);
      layoutControlItem9.Name = "layoutControlItem11";
      layoutControlItem9.Size = new System.Drawing.Size(460, 24);
      layoutControlItem9.Text = "EmployeeAbsence information reference:";
      layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
      layoutControlItem9.TextSize = new System.Drawing.Size(160, 13);
      layoutControlItem9.TextToControlDistance = 5;
      // 
      // layoutControlItem12
      // 
      layoutControlItem12.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      layoutControlItem12.AppearanceItemCaption.Options.UseFont = true;
      layoutControlItem12.CustomizationFormText = "EmployeeAbsence external identifier:";
      layoutControlItem12.Location = new System.Drawing.Point(0, 0);
      layoutControlItem12.Name = "layoutControlItem10";
      layoutControlItem12.Size = new System.Drawing.Size(460, 24);
      layoutControlItem12.Text = "EmployeeAbsence external identifier:";
      layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
      layoutControlItem12.TextSize = new System.Drawing.Size(160, 13);
      layoutControlItem12.TextToControlDistance = 5;
      // 
      // EmployeeCalendarEditView
      // 
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      controlIdExtender.SetControlId(this, null);
      Controls.Add(layoutControl2);
      Name = "EmployeeCalendarEditView";
      ParentHeight = 146;
      ParentWidth = 300;
      Size = new System.Drawing.Size(300, 146);
      Controls.SetChildIndex(layoutControlBase, 0);
      Controls.SetChildIndex(lblError, 0);
      Controls.SetChildIndex(layoutControl2, 0);
      ((System.ComponentModel.ISupportInitialize)(layoutControlBase)).EndInit();
      layoutControlBase.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControl2)).EndInit();
      layoutControl2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(emptySpaceItem9)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlItem11)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlItem10)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(emptySpaceItem3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlItem9)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlItem12)).EndInit();
      ResumeLayout(false);
    }

    #endregion
  }
}
