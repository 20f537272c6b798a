#region Using Directives
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.EventHandlerValidation;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
#endregion

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public partial class CalendarDayTypeBreakOptimisticConcurrencyView : OptimisticConcurrencyView, ICalendarDayTypeBreakOptimisticConcurrencyView
    {
        private const short OpeningCommandCode = 1;

        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit _attendanceTypeRepository;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public CalendarDayTypeBreakOptimisticConcurrencyView() : base()
        {
            InitializeComponent();
        }

        protected override void InitGridColumns()
        {
            _attendanceTypeRepository = (DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit)
                (RepositoryItemHelper.CreateItemLookUpEdit("CodeAndName", "ID", 0).ShowHeader(false));

            AddColumnToGrid(GridControlHelper
                .CreateColumn("AttendanceType", 1, false, 0, "", -1)
                .Caption(GridColumnAttendanceTypeCaption)
                .Width(150)
                .RepositoryItem(_attendanceTypeRepository)
            );

            AddColumnToGrid(GridControlHelper
                .CreateColumn("From", 2, false, 0, "", -1)
                .Caption(GridColumnFromCaption)
                .Width(100)
            );

            AddColumnToGrid(GridControlHelper
                .CreateColumn("To", 3, false, 0, "", -1)
                .Caption(GridColumnToCaption)
                .Width(100)
            );

            AddColumnToGrid(GridControlHelper
                .CreateColumn("undefined", 4, false, 0, "", -1)
                .ShowCaption(false)
                .Width(400)
            );
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case OpeningCommandCode:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalendarDayTypeBreakOptimisticConcurrencyView));
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Size = new System.Drawing.Size(1096, 20);
            // 
            // CalendarDayTypeBreakOptimisticConcurrencyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "CalendarDayTypeBreakOptimisticConcurrencyView";
            this.Size = new System.Drawing.Size(1100, 338);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
