/*
 * Edit view for an employee card that shows a card number and a description in DevExpress editors
 * laid out by a layout control. A presenter behind EventsHandler fills the editors through
 * FillControls or FillCardNumber, reads them back through CardNumber and Description, and sets
 * captions through the label setters. The read button and OnReadCardNumberCommand both forward to
 * that handler. Validation errors go to ShowErrors for the two editors. The constructor must run
 * InitializeComponent before any member touches the controls.
 */
using DevExpress.XtraEditors;
using Dratara.Application.Commands;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public class EmployeeCardEditView : EditView, IEmployeeCardEditView
    {
        private IContainer components = null;
        public EmployeeCardEditView()
        {
            // InitializeComponent creates txtCardNumber, txtDescription and btnRead and wires the
            // click handler; every other member reads these fields, so it has to run first.
            InitializeComponent();
        }

        /// <summary>
        /// Goes through OnReadCardNumberCommand so a click and a direct call reach the handler the
        /// same way.
        /// </summary>
        private void BtnRead_Click(object sender, EventArgs e)
        {
            OnReadCardNumberCommand();
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Enabled enables OK; Invisible hides it; any other state leaves it visible but
                // disabled.
                case 2011:
                    btnOK.Enabled = commandState == CommandState.Enabled;
                    btnOK.Visible = commandState != CommandState.Invisible;
                    break;
                // Code 1 stops here, so the base class never sees it and no control changes.
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override void ClearControls()
        {
            txtCardNumber.Text = string.Empty;
            txtDescription.Text = string.Empty;
        }

        /// <summary>
        /// Empty override, so this view sets no active control of its own.
        /// </summary>
        protected override void SetActiveControl()
        {
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Only the card number and description editors are handed to ShowErrors.
            ShowErrors(validationResult, new System.Windows.Forms.Control[] { txtCardNumber, txtDescription });
        }

        /// <summary>
        /// The getter's cast throws InvalidCastException if the base holds a handler of another
        /// type; null passes through unchanged.
        /// </summary>
        public new IEmployeeCardEditViewEvents EventsHandler
        {
            get => (IEmployeeCardEditViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// A null employeeCard throws NullReferenceException before either editor changes.
        /// </summary>
        public void FillControls(EmployeeCard employeeCard)
        {
            txtCardNumber.Text = employeeCard.CardNumber;
            txtDescription.Text = employeeCard.Description;
        }
        public void FillCardNumber(string cardNumber)
        {
            txtCardNumber.Text = cardNumber;
        }

        /// <summary>
        /// Read live from the editors; the card number editor uses a numeric mask with format f0,
        /// so it takes whole numbers without decimals.
        /// </summary>
        public string CardNumber => txtCardNumber.Text;
        public string Description => txtDescription.Text;

        public void OnTestCommand()
        {
            // With no handler set, the null-conditional call does nothing.
            EventsHandler?.OnTestCommand();
        }

        public void OnReadCardNumberCommand()
        {
            EventsHandler?.OnReadCardNumberCommand();
        }

        public string LabelCardNumber
        {
            // The chained assignment gives the caption and the customization form text the same
            // value.
            set => itemCardNumber.Text = itemCardNumber.CustomizationFormText = value;
        }
        public string LabelDescription
        {
            set => itemDescription.Text = itemDescription.CustomizationFormText = value;
        }
        public string ButtonReadText 
        {
            set => btnRead.Text = value;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null until InitializeComponent assigns it.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmployeeCardEditView));
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            txtDescription = new DevExpress.XtraEditors.MemoEdit();
            txtCardNumber = new DevExpress.XtraEditors.ButtonEdit();
            btnRead = new SimpleButton();
            layoutControlEmployee1 = new DevExpress.XtraLayout.LayoutControlGroup();
            itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            itemCardNumber = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControlBase).BeginInit();
            layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtDescription.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCardNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlEmployee1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemDescription).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemCardNumber).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).BeginInit();
            SuspendLayout();
            // 
            // btnOK
            // 
            btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            btnOK.Appearance.Options.UseBackColor = true;
            controlIdExtender.SetControlId(btnOK, null);
            btnOK.Location = new System.Drawing.Point(222, 2);
            // 
            // btnCancel
            // 
            controlIdExtender.SetControlId(btnCancel, null);
            btnCancel.Location = new System.Drawing.Point(312, 2);
            // 
            // layoutControlBase
            // 
            layoutControlBase.AllowCustomization = false;
            controlIdExtender.SetControlId(layoutControlBase, null);
            layoutControlBase.Location = new System.Drawing.Point(0, 172);
            layoutControlBase.Size = new System.Drawing.Size(400, 28);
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
            lblError.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("lblError.ImageOptions.SvgImage");
            lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            lblError.Size = new System.Drawing.Size(400, 20);
            // 
            // layoutControl2
            // 
            controlIdExtender.SetControlId(layoutControl2, null);
            layoutControl2.Controls.Add(txtDescription);
            layoutControl2.Controls.Add(txtCardNumber);
            layoutControl2.Controls.Add(btnRead);
            layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl2.Location = new System.Drawing.Point(0, 20);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = layoutControlEmployee1;
            layoutControl2.Size = new System.Drawing.Size(400, 152);
            layoutControl2.TabIndex = 1;
            layoutControl2.Text = "layoutControl2";
            // 
            // txtDescription
            // 
            controlIdExtender.SetControlId(txtDescription, null);
            txtDescription.Location = new System.Drawing.Point(96, 34);
            txtDescription.Name = "txtDescription";
            txtDescription.Size = new System.Drawing.Size(300, 114);
            txtDescription.StyleController = layoutControl2;
            txtDescription.TabIndex = 4;
            txtDescription.Tag = "Description";
            // 
            // txtCardNumber
            // 
            controlIdExtender.SetControlId(txtCardNumber, null);
            txtCardNumber.Location = new System.Drawing.Point(96, 4);
            txtCardNumber.Name = "txtCardNumber";
            txtCardNumber.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txtCardNumber.Properties.MaskSettings.Set("mask", "f0");
            txtCardNumber.Size = new System.Drawing.Size(200, 20);
            txtCardNumber.StyleController = layoutControl2;
            txtCardNumber.TabIndex = 5;
            txtCardNumber.Tag = "CardNumber";
            // 
            // btnRead
            // 
            controlIdExtender.SetControlId(btnRead, null);
            btnRead.Location = new System.Drawing.Point(304, 4);
            btnRead.MaximumSize = new System.Drawing.Size(0, 20);
            btnRead.Name = "btnRead";
            btnRead.Size = new System.Drawing.Size(92, 20);
            btnRead.StyleController = layoutControl2;
            btnRead.TabIndex = 6;
            btnRead.Text = "btnRead";
            btnRead.Click += BtnRead_Click;
            // 
            // layoutControlEmployee1
            // 
            layoutControlEmployee1.CustomizationFormText = "layoutControlEmployee1";
            layoutControlEmployee1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            layoutControlEmployee1.GroupBordersVisible = false;
            layoutControlEmployee1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { itemDescription, itemCardNumber, layoutControlItem1 });
            layoutControlEmployee1.Name = "layoutControlEmployee1";
            layoutControlEmployee1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlEmployee1.Size = new System.Drawing.Size(400, 152);
            layoutControlEmployee1.TextVisible = false;
            // 
            // itemDescription
            // 
            itemDescription.Control = txtDescription;
            itemDescription.CustomizationFormText = "itemDescription";
            itemDescription.Location = new System.Drawing.Point(0, 30);
            itemDescription.Name = "itemDescription";
            itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemDescription.Size = new System.Drawing.Size(400, 122);
            itemDescription.TextSize = new System.Drawing.Size(80, 13);
            // 
            // itemCardNumber
            // 
            itemCardNumber.Control = txtCardNumber;
            itemCardNumber.CustomizationFormText = "itemCardNumber";
            itemCardNumber.Location = new System.Drawing.Point(0, 0);
            itemCardNumber.Name = "itemCardNumber";
            itemCardNumber.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemCardNumber.Size = new System.Drawing.Size(300, 30);
            itemCardNumber.TextSize = new System.Drawing.Size(80, 13);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = btnRead;
            layoutControlItem1.Location = new System.Drawing.Point(300, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            layoutControlItem1.Size = new System.Drawing.Size(100, 30);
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
            layoutControlItem11.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            layoutControlItem11.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem11.CustomizationFormText = "Employee information reference:";
            layoutControlItem11.Location = new System.Drawing.Point(0, 24);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new System.Drawing.Size(460, 24);
            layoutControlItem11.Text = "Employee information reference:";
            layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem11.TextSize = new System.Drawing.Size(160, 13);
            layoutControlItem11.TextToControlDistance = 5;
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            layoutControlItem10.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem10.CustomizationFormText = "Employee external identifier:";
            layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new System.Drawing.Size(460, 24);
            layoutControlItem10.Text = "Employee external identifier:";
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
            layoutControlItem9.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            layoutControlItem9.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem9.CustomizationFormText = "Employee information reference:";
            layoutControlItem9.Location = new System.Drawing.Point(0, 24);
            layoutControlItem9.Name = "layoutControlItem11";
            layoutControlItem9.Size = new System.Drawing.Size(460, 24);
            layoutControlItem9.Text = "Employee information reference:";
            layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem9.TextSize = new System.Drawing.Size(160, 13);
            layoutControlItem9.TextToControlDistance = 5;
            // 
            // layoutControlItem12
            // 
            layoutControlItem12.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            layoutControlItem12.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem12.CustomizationFormText = "Employee external identifier:";
            layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            layoutControlItem12.Name = "layoutControlItem10";
            layoutControlItem12.Size = new System.Drawing.Size(460, 24);
            layoutControlItem12.Text = "Employee external identifier:";
            layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem12.TextSize = new System.Drawing.Size(160, 13);
            layoutControlItem12.TextToControlDistance = 5;
            // 
            // EmployeeCardEditView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Controls.Add(layoutControl2);
            Name = "EmployeeCardEditView";
            ParentHeight = 200;
            ParentWidth = 400;
            Size = new System.Drawing.Size(400, 200);
            Controls.SetChildIndex(layoutControlBase, 0);
            Controls.SetChildIndex(lblError, 0);
            Controls.SetChildIndex(layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)layoutControlBase).EndInit();
            layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtDescription.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCardNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlEmployee1).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemDescription).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemCardNumber).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).EndInit();
            ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Built in InitializeComponent; itemCardNumber and itemDescription carry the captions set
        /// through LabelCardNumber and LabelDescription.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlEmployee1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private MemoEdit txtDescription;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraLayout.LayoutControlItem itemCardNumber;
        private ButtonEdit txtCardNumber;
        private SimpleButton btnRead;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    }
}
