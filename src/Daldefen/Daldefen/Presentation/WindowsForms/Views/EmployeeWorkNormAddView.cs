/*
 * Form for adding a work-time norm valid over a date range: two date editors and a time editor.
 * SetDefaultValues preloads them from an entity. StartDate and EndDate give null for an empty
 * editor. TimeNorm turns the time editor's time of day into a TimeValue. ClearControls empties all
 * three editors before the base clear runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Adds an employee's work-time norm over a date range.
    /// </summary>
    public class EmployeeWorkNormAddView : AddView, IEmployeeWorkNormAddView
    {
        private LayoutControl layoutControl;
        private DateEdit dateStartDate;
        private DateEdit dateEndDate;
        private TimeEdit timeTimeNorm;

        public EmployeeWorkNormAddView()
        {
            InitializeComponent();
        }

        public void SetDefaultValues(EmployeeWorkNorm employeeWorkNorm)
        {
            // A null norm leaves the editors as they are.
            if (employeeWorkNorm == null)
                return;
            dateStartDate.EditValue = employeeWorkNorm.StartDate;
            dateEndDate.EditValue = employeeWorkNorm.EndDate;
            // A null TimeNorm clears the time editor. Otherwise the editor gets its TimeSpan; a
            // norm converting to 8 hours shows as 08:00.
            timeTimeNorm.EditValue = employeeWorkNorm.TimeNorm == null ? null : (object)employeeWorkNorm.TimeNorm.ToTimeSpan();
        }

        /// <summary>
        /// The as-cast gives null for an empty editor instead of throwing.
        /// </summary>
        public DateTime? StartDate => dateStartDate.EditValue as DateTime?;

        public DateTime? EndDate => dateEndDate.EditValue as DateTime?;

        /// <summary>
        /// Only the time-of-day part is read, so the norm stays under 24 hours. For example, 07:30
        /// gives a TimeValue built from 7 h 30 min.
        /// </summary>
        public TimeValue TimeNorm => TimeValue.FromTimeSpan(timeTimeNorm.Time.TimeOfDay);

        public override void ClearControls()
        {
            dateStartDate.EditValue = null;
            dateEndDate.EditValue = null;
            timeTimeNorm.EditValue = null;
            base.ClearControls();
        }

        /// <summary>
        /// Each editor's Tag equals the property that reads it back. A filler item sits below the
        /// three editors.
        /// </summary>
        private void InitializeComponent()
        {
            dateStartDate = new DateEdit { Name = "dateStartDate", Tag = "StartDate" };
            dateEndDate = new DateEdit { Name = "dateEndDate", Tag = "EndDate" };
            timeTimeNorm = new TimeEdit { Name = "timeTimeNorm", Tag = "TimeNorm" };
            layoutControl = new LayoutControl { Name = "layoutControl", Dock = DockStyle.Fill };
            layoutControl.Root.AddItem("Od dnia:", dateStartDate);
            layoutControl.Root.AddItem("Do dnia:", dateEndDate);
            layoutControl.Root.AddItem("Norma czasu pracy:", timeTimeNorm);
            layoutControl.Root.AddItem(new EmptySpaceItem());
            Controls.Add(layoutControl);
            layoutControl.BringToFront();
            Name = "EmployeeWorkNormAddView";
            Caption = "Norma czasu pracy";
            Size = new Size(420, 138);
        }
    }
}
