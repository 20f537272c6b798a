/*
 * A confirmation dialog for copying a calendar with its days into another year. It has no editors:
 * FillControls writes the question into a label, and the OK button of the surrounding AddView
 * confirms the copy.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Asks to copy a calendar with its days into another year; OK copies it.
    /// </summary>
    public class CalendarCopyView : AddView, ICalendarCopyView
    {
        private LabelControl lblMessage;

        public CalendarCopyView()
        {
            // The label fills the form with fixed sizing and padding, so long calendar names wrap
            // inside it.
            lblMessage = new LabelControl { Name = "lblMessage", Dock = DockStyle.Fill, AutoSizeMode = LabelAutoSizeMode.None, Padding = new Padding(8) };
            Controls.Add(lblMessage);
            lblMessage.BringToFront();
            Name = "CalendarCopyView";
            Caption = "Kopiowanie kalendarza";
            Size = new Size(400, 110);
        }

        public void FillControls(string calendarName, short year)
        {
            // FillControls must be called before the view is shown, or the label stays empty. The
            // name goes in quotes, followed by the target year.
            lblMessage.Text = string.Format("Skopiować kalendarz \"{0}\" z jego dniami na rok {1}?", calendarName, year);
        }
    }
}
