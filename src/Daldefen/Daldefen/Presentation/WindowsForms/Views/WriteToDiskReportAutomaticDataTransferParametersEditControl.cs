/*
 * Edits the data-transfer parameters used to write a report to disk, with one text box that holds
 * a network path. FillControls loads the path from a report automatic entity, and GetParameters
 * returns it as a single named parameter. Together they carry the value between the entity and the
 * parameter list.
 */
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraLayout;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public class WriteToDiskReportAutomaticDataTransferParametersEditControl : BaseReportAutomaticDataTransferParametersEditControl
    {
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        internal DevExpress.XtraEditors.TextEdit txtNetworkPath;
        private LayoutControlItem itemNetworkPath;
        private EmptySpaceItem emptySpaceItem1;
        private System.ComponentModel.IContainer components = null;

        public WriteToDiskReportAutomaticDataTransferParametersEditControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This property is write-only and sets the caption of the path's layout item.
        /// </summary>
        public string LabelNetworkPathText
        {
            set => itemNetworkPath.Text = value;
        }

        public override IList<ReportAutomaticParameter> GetParameters()
        {
            // Always returns exactly one parameter. A null edit value becomes an empty string, so
            // the value is never null.
            return new List<ReportAutomaticParameter>
                {new ReportAutomaticParameter {Name = "DataTransferWriteToDiskNetworkPath", Value = txtNetworkPath.EditValue == null ? string.Empty : txtNetworkPath.EditValue.ToString()}};
        }

        public override void FillControls(ReportAutomatic reportAutomatic)
        {
            // A null NetworkPath clears the text box.
            txtNetworkPath.EditValue = reportAutomatic.NetworkPath;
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
            layoutControl1 = new LayoutControl();
            txtNetworkPath = new DevExpress.XtraEditors.TextEdit();
            Root = new LayoutControlGroup();
            itemNetworkPath = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize) layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) txtNetworkPath.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize) Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize) itemNetworkPath).BeginInit();
            ((System.ComponentModel.ISupportInitialize) emptySpaceItem1).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(txtNetworkPath);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            layoutControl1.Size = new System.Drawing.Size(372, 57);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // txtNetworkPath
            // 
            txtNetworkPath.Location = new System.Drawing.Point(106, 12);
            txtNetworkPath.Name = "txtNetworkPath";
            txtNetworkPath.Size = new System.Drawing.Size(254, 20);
            txtNetworkPath.StyleController = layoutControl1;
            txtNetworkPath.TabIndex = 4;
            txtNetworkPath.Tag = "DataTransferWriteToDiskNetworkPath";
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[] {itemNetworkPath, emptySpaceItem1});
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(372, 57);
            Root.TextVisible = false;
            // 
            // itemNetworkPath
            // 
            itemNetworkPath.Control = txtNetworkPath;
            itemNetworkPath.Location = new System.Drawing.Point(0, 0);
            itemNetworkPath.Name = "itemNetworkPath";
            itemNetworkPath.Size = new System.Drawing.Size(352, 24);
            itemNetworkPath.TextSize = new System.Drawing.Size(82, 13);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(0, 24);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(352, 13);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // WriteToDiskReportAutomaticDataTransferParametersEditControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "WriteToDiskReportAutomaticDataTransferParametersEditControl";
            Size = new System.Drawing.Size(372, 57);
            ((System.ComponentModel.ISupportInitialize) layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) txtNetworkPath.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) Root).EndInit();
            ((System.ComponentModel.ISupportInitialize) itemNetworkPath).EndInit();
            ((System.ComponentModel.ISupportInitialize) emptySpaceItem1).EndInit();
            ResumeLayout(false);
        }
    }
}
