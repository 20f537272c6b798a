/*
 * Serves as the default editor for an automatic report's data-transfer parameters, with no fields
 * of its own. It returns an empty parameter list and an email target of 0, and it ignores the
 * report passed to FillControls. Subclasses override these members to supply their own inputs and
 * values.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public class BaseReportAutomaticDataTransferParametersEditControl : XtraUserControl
    {
        private System.ComponentModel.IContainer components = null;

        public BaseReportAutomaticDataTransferParametersEditControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns a new list on each call, so callers may change it without touching this control.
        /// </summary>
        public virtual IList<ReportAutomaticParameter> GetParameters()
        {
            return new List<ReportAutomaticParameter>();
        }

        public virtual byte EmailToEmployeeOrGroup => 0;

        public virtual void FillControls(ReportAutomatic reportAutomatic)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
