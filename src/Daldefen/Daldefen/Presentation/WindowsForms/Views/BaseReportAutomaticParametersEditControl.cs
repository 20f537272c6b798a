/*
 * Acts as a base panel for editing an automatic report's parameters: callers fill it from a
 * ReportAutomatic, clear it, read the parameters back and set label captions, and each of these
 * hooks does nothing here, so subclasses supply the real behaviour.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public class BaseReportAutomaticParametersEditControl : XtraUserControl
    {
        private System.ComponentModel.IContainer components = null;

        protected BaseReportAutomaticParametersEditControl()
        {
            InitializeComponent();
        }

         public virtual void FillControls(Domain.Entities.ReportAutomatic reportAutomatic)
        {
        }

        public virtual void ClearControls()
        {
        }

        public virtual IList<Domain.Entities.ReportAutomaticParameter> GetParameters()
        {
            // A fresh empty list on each call, so a subclass that adds nothing still hands callers
            // a non-null list.
            return new List<Domain.Entities.ReportAutomaticParameter>();
        }

        internal virtual void SetLabelText(string parameterName, string text)
        {
            // Override this
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
