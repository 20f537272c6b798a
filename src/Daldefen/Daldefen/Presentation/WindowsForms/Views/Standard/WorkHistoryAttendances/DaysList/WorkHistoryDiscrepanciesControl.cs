/*
 * Lists the days with discrepancies on the base grid control. Passing false drops the add event
 * and revise definition items from the row menu, leaving edit absence and show selected day, which
 * are the only menu captions it exposes.
 */
namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.WorkHistoryAttendances.DaysList
{
    /// <summary>
    /// The days of the work history that have an error, a warning or a note.
    /// </summary>
    public class WorkHistoryDiscrepanciesControl : WorkHistoryGridControl
    {
        public WorkHistoryDiscrepanciesControl() : base(false)
        {
            Name = "WorkHistoryDiscrepanciesControl";
            AddColumn("WorkDateStr", "Data");
            // Here the Name field is captioned as a description rather than a day name.
            AddColumn("Name", "Opis");
            AddColumn("ColorCode", "Kolor");
            AddColumn("TotalTime", "Czas całkowity");
            AddColumn("CalculatedTime", "Czas obliczony");
        }

        public string WorkHistoryDiscrepanciesButtonReportCaption { set => ButtonReportCaption = value; }
        public string WorkHistoryDiscrepanciesButtonXMLCaption { set => ButtonXMLCaption = value; }
        public string WorkHistoryDiscrepanciesGridColumnWorkDateStr { set => SetColumnCaption("WorkDateStr", value); }
        public string WorkHistoryDiscrepanciesGridColumnWorkDayName { set => SetColumnCaption("Name", value); }
        public string WorkHistoryDiscrepanciesGridColumnColorCode { set => SetColumnCaption("ColorCode", value); }
        public string WorkHistoryDiscrepanciesGridColumnTotalTime { set => SetColumnCaption("TotalTime", value); }
        /// <summary>
        /// Calculated time comes from CalculatedTime, not the CalculatedTimeDisplay field that the
        /// days list uses.
        /// </summary>
        public string WorkHistoryDiscrepanciesGridColumnCalculatedTime { set => SetColumnCaption("CalculatedTime", value); }
        public string WorkHistoryDiscrepanciesPopupMenuItemButtonEditAbsenceCaption { set => editAbsencePopupMenuItem.Caption = value; }
        public string WorkHistoryDiscrepanciesPopupMenuItemButtonShowSelectedDayCaption { set => showSelectedDayPopupMenuItem.Caption = value; }
    }
}
