/*
 * Shows an optimistic-concurrency conflict for one CalendarDayTypeOvertime as a three-row grid,
 * with the original, current and stored versions side by side. InitGridColumns builds the
 * attendance-type, From and To columns from the caption properties. FillAttendanceTypes gives the
 * attendance-type lookup its list. FillControls marks each version with its ConcurrencyState and
 * binds all three.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Application.Commands;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public class CalendarDayTypeOvertimeOptimisticConcurrencyView : OptimisticConcurrencyView, ICalendarDayTypeOvertimeOptimisticConcurrencyView
    {
        /// <summary>
        /// Lookup that matches on ID and shows CodeAndName; FillAttendanceTypes supplies its list.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit _attendanceTypeRepository;
        private IContainer components = null;

        public CalendarDayTypeOvertimeOptimisticConcurrencyView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Captions are read only here, so the caption properties must be set before this method
        /// runs; later changes do not reach the columns.
        /// </summary>
        protected override void InitGridColumns()
        {
            _attendanceTypeRepository 
                = RepositoryItemHelper
                .CreateItemLookUpEdit("CodeAndName", "ID", 0)
                .ShowHeader(false);

            AddColumnToGrid(GridControlHelper.CreateColumn("AttendanceType", 1).Caption(GridColumnAttendanceTypeCaption).Width(150).RepositoryItem(_attendanceTypeRepository));
            AddColumnToGrid(GridControlHelper.CreateColumn("From", 2).Caption(GridColumnFromCaption).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("To", 3).Caption(GridColumnToCaption).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("undefined", 4).ShowCaption(false).Width(400));
        }

        /// <summary>
        /// Code 1 stops here, and every other command goes to the base view.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case (short) 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #region ICalendarDayTypeOvertimeOptimisticConcurrencyView Members

        /// <summary>
        /// The getter's cast throws InvalidCastException if a handler of another type was set on
        /// the base.
        /// </summary>
        public new ICalendarDayTypeOvertimeOptimisticConcurrencyViewEvents EventsHandler
        {
            get { return (ICalendarDayTypeOvertimeOptimisticConcurrencyViewEvents) base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Stores the three versions in the base Orginal, Current and Stored properties and marks
        /// each with its ConcurrencyState. It binds them in that order, so row 1 is the original,
        /// row 2 the current and row 3 the stored version. ControlsAreFiled is set only after
        /// binding.
        /// </summary>
        public void FillControls(CalendarDayTypeOvertime orginal, CalendarDayTypeOvertime current, CalendarDayTypeOvertime stored)
        {
            this.Orginal = (orginal);
            this.Current = (current);
            this.Stored = (stored);

            Orginal.ConcurrencyState = Dratara.Application.Views.StandardView.Core.ConcurrencyState.Orginal;
            Current.ConcurrencyState = Dratara.Application.Views.StandardView.Core.ConcurrencyState.Current;
            Stored.ConcurrencyState = Dratara.Application.Views.StandardView.Core.ConcurrencyState.Stored;
            
            DataSource = new List<CalendarDayTypeOvertime> { (CalendarDayTypeOvertime) Orginal, (CalendarDayTypeOvertime) Current, (CalendarDayTypeOvertime) Stored };
            ControlsAreFiled = true;
        }

        /// <summary>
        /// Without this list the attendance-type column has nothing to match IDs against.
        /// </summary>
        public void FillAttendanceTypes(IList<OvertimeType> attendanceTypes)
        {
            _attendanceTypeRepository.DataSource = attendanceTypes;
        }

        /// <summary>
        /// Forwards to the events handler when one is set, and does nothing otherwise.
        /// </summary>
        public void OnTestCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnTestCommand();
        }

        public string GridColumnFromCaption { get; set; }

        public string GridColumnToCaption { get; set; }

        public string GridColumnAttendanceTypeCaption { get; set; }

        public string GridColumnOvertimeCountTypeCaption { get; set; }

        #endregion

        /// <summary>
        /// Disposes the designer container, if there is one, before the base class does its own
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout, with BeginInit/EndInit on popupMenu and errorProvider and
        /// SuspendLayout/ResumeLayout(false) wrapping the property changes.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CalendarDayTypeOvertimeOptimisticConcurrencyView));
            ((ISupportInitialize) this.popupMenu).BeginInit();
            ((ISupportInitialize) this.errorProvider).BeginInit();
            this.SuspendLayout();
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Size = new System.Drawing.Size(1096, 20);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "CalendarDayTypeOvertimeOptimisticConcurrencyView";
            this.Size = new System.Drawing.Size(1100, 338);
            ((ISupportInitialize) this.popupMenu).EndInit();
            ((ISupportInitialize) this.errorProvider).EndInit();
            this.ResumeLayout(false);
        }
    }
}
