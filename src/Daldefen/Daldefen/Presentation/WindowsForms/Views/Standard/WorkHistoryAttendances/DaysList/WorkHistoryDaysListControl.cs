/*
 * A work history list with one row per day, built on the base grid control with true, so the row
 * menu offers all four day commands. This class adds six columns plus setters for their captions,
 * the two button captions and the menu captions.
 */
namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.WorkHistoryAttendances.DaysList
{
    /// <summary>
    /// The work history as one row per day: the day, its name, the total and the calculated time.
    /// </summary>
    public class WorkHistoryDaysListControl : WorkHistoryGridControl
    {
        public WorkHistoryDaysListControl() : base(true)
        {
            Name = "WorkHistoryDaysListControl";
            AddColumn("WorkDateStr", "Data");
            AddColumn("Name", "Dzień");
            // This list reads its color from ItemColorCode, while the attendance type and
            // discrepancy lists use ColorCode.
            AddColumn("ItemColorCode", "Kolor");
            AddColumn("TotalTime", "Czas całkowity");
            // Shows CalculatedTimeDisplay, the same field the days list report prints.
            AddColumn("CalculatedTimeDisplay", "Czas obliczony");
            AddColumn("Comment", "Uwagi");
        }

        /// <summary>
        /// The report and XML button captions go through the base's protected setters.
        /// </summary>
        public string WorkHistoryDaysListButtonReportCaption { set => ButtonReportCaption = value; }
        public string WorkHistoryDaysListButtonXMLCaption { set => ButtonXMLCaption = value; }
        public string WorkHistoryDaysListGridColumnWorkDateStr { set => SetColumnCaption("WorkDateStr", value); }
        public string WorkHistoryDaysListGridColumnWorkDayName { set => SetColumnCaption("Name", value); }
        /// <summary>
        /// The setter keeps the ColorCode name but targets the ItemColorCode column.
        /// </summary>
        public string WorkHistoryDaysListGridColumnColorCode { set => SetColumnCaption("ItemColorCode", value); }
        public string WorkHistoryDaysListGridColumnTotalTime { set => SetColumnCaption("TotalTime", value); }
        public string WorkHistoryDaysListGridColumnCalculatedTime { set => SetColumnCaption("CalculatedTimeDisplay", value); }
        public string WorkHistoryDaysListGridColumnComment { set => SetColumnCaption("Comment", value); }
        public string WorkHistoryDaysListPopupMenuItemButtonAddEventCaption { set => addEventPopupMenuItem.Caption = value; }
        public string WorkHistoryDaysListPopupMenuItemButtonEditAbsenceCaption { set => editAbsencePopupMenuItem.Caption = value; }
        public string WorkHistoryDaysListPopupMenuItemButtonReviseCurrentDefinitionCaption { set => reviseCurrentDefinitionPopupMenuItem.Caption = value; }
        public string WorkHistoryDaysListPopupMenuItemButtonShowSelectedDayCaption { set => showSelectedDayPopupMenuItem.Caption = value; }
    }
}
