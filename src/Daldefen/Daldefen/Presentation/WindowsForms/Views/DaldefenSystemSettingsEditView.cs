/*
 * Specialises the system settings editor: the property grid is enlarged and given a taller
 * description pane, the OK button gets the success fill colour, and command state changes never
 * hide or disable OK and Cancel.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Communication;
using Dratara.Infrastructure.Utils;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Daldefen.Presentation.Utils;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public class DaldefenSystemSettingsEditView : SystemSettingsEditView
    {
        private System.ComponentModel.IContainer components;

        public DaldefenSystemSettingsEditView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both parameters are ignored; every call shows and enables both buttons again.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {            
            btnOK.Visible = true;
            btnOK.Enabled = true;
            btnCancel.Visible = true;
            btnCancel.Enabled = true;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DaldefenSystemSettingsEditView));
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // drataraPropertyGridSettings
            // 
            this.controlIdExtender.SetControlId(this.drataraPropertyGridSettings, null);
            this.drataraPropertyGridSettings.PropertyDescriptionHeight = 149;
            this.drataraPropertyGridSettings.Size = new System.Drawing.Size(813, 595);
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            // 
            // layoutControlBase
            // 
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 623);
            this.layoutControlBase.OptionsFocus.AllowFocusTabbedGroups = false;
            this.layoutControlBase.Size = new System.Drawing.Size(817, 54);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // layoutControlGroupBase
            // 
            this.layoutControlGroupBase.Size = new System.Drawing.Size(817, 54);
            // 
            // editBottomEmptySpaceItem
            // 
            this.editBottomEmptySpaceItem.Size = new System.Drawing.Size(607, 54);
            // 
            // layoutControlItemOk
            // 
            this.layoutControlItemOk.Size = new System.Drawing.Size(105, 54);
            // 
            // layoutControlItemCancel
            // 
            this.layoutControlItemCancel.Size = new System.Drawing.Size(105, 54);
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
            // 
            // DaldefenSystemSettingsEditView
            // 
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "DaldefenSystemSettingsEditView";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
