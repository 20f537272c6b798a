/*
 * A work history list with one row per day and attendance type. The base grid control supplies the
 * grid, buttons, XML export and row menu; this class adds only its eight columns and the caption
 * setters. Passing true to the base keeps the add event and revise definition items in the row
 * menu.
 */
using DevExpress.XtraBars;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.WorkHistoryAttendances.AttTypeSums
{
    /// <summary>
    /// The work history summed per day and attendance type: total and calculated time, Sunday and
    /// holiday hours, night hours and overtime.
    /// </summary>
    public class WorkHistoryAttTypeSumsControl : WorkHistoryGridControl
    {
        public WorkHistoryAttTypeSumsControl() : base(true)
        {
            Name = "WorkHistoryAttTypeSumsControl";
            AddColumn("WorkDateStr", "Data");
            AddColumn("AttTypeName", "Rodzaj obecności");
            AddColumn("ColorCode", "Kolor");
            AddColumn("TotalTime", "Czas całkowity");
            AddColumn("CalculatedTime", "Czas obliczony");
            AddColumn("SundaysHolidays", "Niedziele i święta");
            AddColumn("NightHours", "Godziny nocne");
            AddColumn("Overtimes", "Nadgodziny");
        }

        /// <summary>
        /// Exposes the same menu item as reviseCurrentDefinitionPopupMenuItem under a different
        /// name.
        /// </summary>
        public BarButtonItem breviseCurrentDefinitionPopupMenuItem => reviseCurrentDefinitionPopupMenuItem;

        public string WorkHistoryAttTypeSumsButtonReportCaption { set => ButtonReportCaption = value; }
        public string WorkHistoryAttTypeSumsButtonXMLCaption { set => ButtonXMLCaption = value; }
        /// <summary>
        /// Each setter renames one column by its field name, and SetColumnCaption ignores a field
        /// that has no column.
        /// </summary>
        public string WorkHistoryAttTypeSumsGridColumnWorkDateStr { set => SetColumnCaption("WorkDateStr", value); }
        /// <summary>
        /// Despite its name, this setter captions the AttTypeName column.
        /// </summary>
        public string WorkHistoryAttTypeSumsGridColumnWorkDayName { set => SetColumnCaption("AttTypeName", value); }
        public string WorkHistoryAttTypeSumsGridColumnColorCode { set => SetColumnCaption("ColorCode", value); }
        public string WorkHistoryAttTypeSumsGridColumnTotalTime { set => SetColumnCaption("TotalTime", value); }
        public string WorkHistoryAttTypeSumsGridColumnCalculatedTime { set => SetColumnCaption("CalculatedTime", value); }
        public string WorkHistoryAttTypeSumsGridColumnSundayAndHolidays { set => SetColumnCaption("SundaysHolidays", value); }
        public string WorkHistoryAttTypeSumsGridColumnNightHours { set => SetColumnCaption("NightHours", value); }
        public string WorkHistoryAttTypeSumsGridColumnOvertime { set => SetColumnCaption("Overtimes", value); }
        /// <summary>
        /// The four menu captions go straight to the base items; all four appear in this menu
        /// because the base received true.
        /// </summary>
        public string WorkHistoryAttTypePopupMenuItemButtonAddEventCaption { set => addEventPopupMenuItem.Caption = value; }
        public string WorkHistoryAttTypePopupMenuItemButtonEditAbsenceCaption { set => editAbsencePopupMenuItem.Caption = value; }
        public string WorkHistoryAttTypePopupMenuItemButtonReviseCurrentDefinitionCaption { set => reviseCurrentDefinitionPopupMenuItem.Caption = value; }
        public string WorkHistoryAttTypePopupMenuItemButtonShowSelectedDayCaption { set => showSelectedDayPopupMenuItem.Caption = value; }
    }
}
