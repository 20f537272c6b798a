/*
 * Dialog that asks for a source year and a target year for copying leave limits. The constructor
 * builds both spinners, adds them as fields and closes the field list with EndFields. SourceYear
 * and TargetYear read the spinners as shorts.
 */
using System;
using DevExpress.XtraEditors;
using Dratara.Daldefen.Application.Views.StandardView;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Copies the employees' leave limits of one year into another; OK copies them.
    /// </summary>
    public class EmployeeLeaveLimitCopySerialView : FormDialogView, IEmployeeLeaveLimitCopySerialView
    {
        private SpinEdit spinSourceYear;
        private SpinEdit spinTargetYear;

        public EmployeeLeaveLimitCopySerialView()
        {
            spinSourceYear = new SpinEdit { Name = "spinSourceYear", Tag = "SourceYear" };
            spinTargetYear = new SpinEdit { Name = "spinTargetYear", Tag = "TargetYear" };
            // Both spinners take whole numbers from 2000 to 2100, so the short casts below always
            // fit.
            foreach (var spin in new[] { spinSourceYear, spinTargetYear })
            {
                spin.Properties.IsFloatValue = false;
                spin.Properties.MaxValue = 2100;
                spin.Properties.MinValue = 2000;
            }
            // Defaults to copying the previous calendar year into the current one, year N−1 into
            // year N.
            spinSourceYear.Value = DateTime.Today.Year - 1;
            spinTargetYear.Value = DateTime.Today.Year;
            AddField("Z roku:", spinSourceYear);
            AddField("Na rok:", spinTargetYear);
            // EndFields runs after both fields are added, with 300 passed as its argument.
            EndFields(300);
            btnOK.Text = "Kopiuj";
            Name = "EmployeeLeaveLimitCopySerialView";
            Caption = "Kopiowanie limitów urlopów";
        }

        public short SourceYear => (short)spinSourceYear.Value;

        public short TargetYear => (short)spinTargetYear.Value;
    }
}
