/*
 * A dialog view for revising one employee calendar day. FillControls loads the day's corrected
 * begin and end, the comment, a code and a color into the editors. The caller then reads the edits
 * back through the getter properties. Code and color are locked on construction, so only the
 * description and the two date-times can be edited. Command 2047 enables or disables those editors
 * and OK together, and validation errors are shown against the two date editors.
 */
using DevExpress.XtraEditors;

using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public partial class ReviseWorkHistoryDayView : EditView, IReviseWorkHistoryDayView
    {
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DateEdit dateEditDefTo;
        private DateEdit dateEditDefFrom;
        private ColorEdit color;
        private TextEdit txtCode;
        private DevExpress.XtraLayout.LayoutControlItem itemCode;
        private DevExpress.XtraLayout.LayoutControlItem itemColor;
        private DevExpress.XtraLayout.LayoutControlItem itemDefFrom;
        private DevExpress.XtraLayout.LayoutControlItem itemDefTo;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private MemoEdit memoDescription;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;

        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ReviseWorkHistoryDayView()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            // Must run after InitializeComponent, because the editors it locks are created there
            // and are null before that call.
            InitializeControls();
        }

        private void InitializeControls()
        {
            txtCode.Properties.ReadOnly = true;
            color.Properties.ReadOnly = true;
        }

        /// <summary>
        /// Command 1 is consumed here without action, so the base class never handles it. Command
        /// 2047 switches the editable fields on or off. Every other code falls through to the base
        /// handling.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 2047:
                    bool state = IsEnabled(commandState);
                    EnableControls(state);
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// The description is switched through its layout item, while the dates and OK are switched
        /// directly. With false, nothing editable is left and the dialog cannot be confirmed. Code
        /// and color stay read-only either way.
        /// </summary>
        private void EnableControls(bool enable)
        {
            itemDescription.Enabled = enable;
            dateEditDefFrom.Enabled = enable;
            dateEditDefTo.Enabled = enable;
            btnOK.Enabled = enable;
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Errors are mapped onto only the two date editors, so a failure on any other field
            // has no control here to attach to.
            this.ShowErrors(validationResult, new Control[] { dateEditDefFrom, dateEditDefTo });
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region IReviseWorkHistoryDayView Members

        /// <summary>
        /// Each label setter writes the same string to both the visible caption and the
        /// customization-form text so the two never differ. These properties are write-only.
        /// </summary>
        public string LabelCode { set { itemCode.Text = itemCode.CustomizationFormText = value; } }
        public string LabelColor { set { itemColor.Text = itemColor.CustomizationFormText = value; } }
        public string LabelDescription { set { itemDescription.Text = itemDescription.CustomizationFormText = value; } }
        public string LabelDateOfDefinitionFrom { set { itemDefFrom.Text = itemDefFrom.CustomizationFormText = value; } }
        public string LabelDateOfDefinitionTo { set { itemDefTo.Text = itemDefTo.CustomizationFormText = value; } }
        public string GroupGeneralText { set { this.Text = value; } }

        #endregion

        #region IReviseWorkHistoryDayViewEvents Members

        public IReviseWorkHistoryDayViewEvents EventsHandler { get; set; }

        /// <summary>
        /// The day argument is dereferenced on the first line, so it must not be null. Each date
        /// editor gets the corrected value, plus a tooltip whose title is a fixed prefix followed
        /// by the bound's ToString and whose body is the bound's description. The int color is
        /// stored as the ColorEdit value as given.
        /// </summary>
        public void FillControls(string taName, int taColor, EmployeeCalendarDay employeeCalendarDay)
        {
            dateEditDefFrom.EditValue = employeeCalendarDay.CorrectedDayDefBegin;
            dateEditDefTo.EditValue = employeeCalendarDay.CorrectedDayDefEnd;
            dateEditDefFrom.ToolTip = employeeCalendarDay.MinPossibleCorrectedDayDefBeginDescr;
            dateEditDefFrom.ToolTipTitle = "Data graniczna: " + employeeCalendarDay.MinPossibleCorrectedDayDefBegin.ToString();
            dateEditDefTo.ToolTip = employeeCalendarDay.MaxPossibleCorrectedDayDefEndDescr;
            dateEditDefTo.ToolTipTitle = "Data graniczna: " + employeeCalendarDay.MaxPossibleCorrectedDayDefEnd.ToString();
            txtCode.EditValue = taName;
            color.EditValue = taColor;
            memoDescription.EditValue = employeeCalendarDay.CorrectedComment;
        }

        public string Code
        {
            get { return txtCode.Text; }
        }

        /// <summary>
        /// Returns the editor's display text, not the int that FillControls received.
        /// </summary>
        public string Color
        {
            get { return color.Text; }
        }

        public string Description
        {
            get { return memoDescription.Text; }
        }

        /// <summary>
        /// Reads the editor's DateTime rather than EditValue, so callers always get a non-nullable
        /// value, even after the field was loaded with null.
        /// </summary>
        public DateTime DateOfDefinitionFrom
        {
            get { return dateEditDefFrom.DateTime; }
        }

        public DateTime DateOfDefinitionTo
        {
            get { return dateEditDefTo.DateTime; }
        }

        public void OnTestCommand()
        {
        }
        #endregion
    }
}
