/*
 * Lets the user pick a period in one of three ways, each chosen by a radio button: a month of a
 * given year, a start–end date range, or a single year. The constructor attaches the event
 * handlers, sets the labels, fills the month lookup and applies defaults. Whenever either date
 * editor changes, the other one is corrected so the range stays ordered and no longer than AddYear
 * allows. The shared flag _canFireRangeDateEditValueChanged stops those handlers from reacting
 * while code writes the dates itself. Callers preset values through SetDefaultValues and read the
 * choice back through PeriodType and the value properties.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Daldefen.Application.Presenters.StandardView;
using Dratara.Daldefen.Domain.Enumerations;
using Dratara.Application.Presenters.Core;
namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Common
{
    public partial class TimeRangeSelectorControl : XtraUserControl
    {
        /// <summary>
        /// Starts false, so both date handlers return at once until SetDefaultValues, or the
        /// over-a-year branch of a correction, sets it to true.
        /// </summary>
        private bool _canFireRangeDateEditValueChanged;

        #region Konstruktor

        /// <summary>
        /// Pomoću ovog konstuktora se dizajner može koristiti
        /// </summary>
        public TimeRangeSelectorControl()
        {
            // The order matters. InitializeEvents runs before InitializeDefaultValues so that
            // checking radioMonth there raises CheckedChanged and enables the month editors.
            // InitializeLocalization runs before InitializeMonths because the lookup column
            // caption reads LueMonthColumnName.
            InitializeComponent();
            InitializeSettings();
            InitializeEvents();
            InitializeLocalization();
            InitializeMonths();
            InitializeDefaultValues();
        }

        private void InitializeSettings()
        {
            // The year option stays hidden until a caller invokes ShowSelectorByYear.
            VisibleSelectorByYear(false);
        }

        private void InitializeEvents()
        {
            dateEditDateStartOfPeriod.EditValueChanged += DateEditDateStartOfPeriod_EditValueChanged;
            dateEditDateEndOfPeriod.EditValueChanged += DateEditDateEndOfPeriod_EditValueChanged;
            radioMonth.CheckedChanged += RadioMonth_CheckedChanged;
            radioTimeRangePeriod.CheckedChanged += RadioTimeRangePeriod_CheckedChanged;
            radioYear.CheckedChanged += RadioYear_CheckedChanged;
        }

        private void DateEditDateStartOfPeriod_EditValueChanged(object sender, EventArgs e)
        {
            if (!_canFireRangeDateEditValueChanged) return;
            ValidateAndCorrectStartDate();
        }

        /// <summary>
        /// When the end is past AddYear(start), the end is pulled back to it with the flag off, so
        /// the end handler does not run again. When only the order is wrong, the end is set equal
        /// to the start without the guard, and the end handler finds nothing left to change.
        /// </summary>
        private void ValidateAndCorrectStartDate()
        {
            if (DateRangeIsGreaterThanYear())
            {
                _canFireRangeDateEditValueChanged = false;
                dateEditDateEndOfPeriod.EditValue = AddYear(DateStartOfPeriod);
                MessageBoxSelectedRangeDateIsGreaterThanYear();
                _canFireRangeDateEditValueChanged = true;
            }
            //Ako je DateStartOfPeriod > DateEndOfPeriod
            else if (DateStartOfPeriod > DateEndOfPeriod) dateEditDateEndOfPeriod.EditValue = DateStartOfPeriod;
        }

        private void DateEditDateEndOfPeriod_EditValueChanged(object sender, EventArgs e)
        {
            if (!_canFireRangeDateEditValueChanged) return;
            ValidateAndCorrectEndDate();
        }

        /// <summary>
        /// This mirrors the start-date correction. An over-long range moves the start back to
        /// MinusYear(end), and a reversed range sets the start equal to the end.
        /// </summary>
        private void ValidateAndCorrectEndDate()
        {
            if (DateRangeIsGreaterThanYear())
            {
                _canFireRangeDateEditValueChanged = false;
                dateEditDateStartOfPeriod.EditValue = MinusYear(DateEndOfPeriod);
                MessageBoxSelectedRangeDateIsGreaterThanYear();
                _canFireRangeDateEditValueChanged = true;
            }
            //Ako je DateEndOfPeriod < DateStartOfPeriod
            else if (DateEndOfPeriod < DateStartOfPeriod) dateEditDateStartOfPeriod.EditValue = DateEndOfPeriod;
        }

        /// <summary>
        /// Runs both corrections on demand. It does not depend on the flag, because it bypasses the
        /// event handlers.
        /// </summary>
        public void ValidateAndCorrectDate()
        {
            ValidateAndCorrectStartDate();
            ValidateAndCorrectEndDate();
        }

        /// <summary>
        /// Returns the last day of a range one year long that starts on inputDate. It takes the
        /// last day of the month eleven months later and adds (day - 1). For example, 15 Mar 2023
        /// gives day 14; 1 Feb 2024 has 29 Feb 2024 as its last day, and adding 14 gives 14 Mar
        /// 2024. A date on the 1st yields the end of the eleventh month after it.
        /// </summary>
        private DateTime AddYear(DateTime inputDate)
        {
            var day = inputDate.Day - 1;
            var helperDate = new DateTime(inputDate.Year, inputDate.Month, 1);
            helperDate = helperDate.AddMonths(11);
            var result = new DateTime(helperDate.Year, helperDate.Month, DateTime.DaysInMonth(helperDate.Year, helperDate.Month));
            return result.AddDays(day);
        }
        /// <summary>
        /// Inverts AddYear by search. It tries ten consecutive start dates, beginning 370 days
        /// before inputDate, and returns the first one whose AddYear equals inputDate. For example,
        /// 14 Mar 2024 starts at 10 Mar 2023 and matches 15 Mar 2023 on the sixth try. If none of
        /// the ten matches, inputDate itself is returned, which makes start equal end.
        /// </summary>
        private DateTime MinusYear(DateTime inputDate)
        {
            DateTime result = inputDate.AddDays(-370);
            for (int i = 0; i < 10; i++)
            {
                var aa = AddYear(result);
                if (aa == inputDate) return result;
                result = result.AddDays(1);
            }
            return inputDate;
        }

        private void MessageBoxSelectedRangeDateIsGreaterThanYear()
        {
            MessageBoxHelper.ShowError(this, TimeRangeSelectorLocalization.SelectedRangeIsGreaterThanYearSoItHasBeenReducedValidationText, StandardMessageBoxTitles.Error);
        }

        /// <summary>
        /// Returns true only when the end is strictly after AddYear(start). An end equal to that
        /// date counts as exactly one year and is accepted.
        /// </summary>
        private bool DateRangeIsGreaterThanYear()
        {
            //Ako je DateEndOfPeriod veći od SelectedRangeOneYear onda obizbedi da bude samo 1 godina
            DateTime dateEndOfPeriodOneYear = AddYear(DateStartOfPeriod);
            if (dateEndOfPeriodOneYear < DateEndOfPeriod) return true;
            return false;
        }

        private void RadioMonth_CheckedChanged(object sender, EventArgs e)
        {
            AdjustViewToCheckedOption();
        }
        private void RadioTimeRangePeriod_CheckedChanged(object sender, EventArgs e)
        {
            AdjustViewToCheckedOption();
        }
        private void RadioYear_CheckedChanged(object sender, EventArgs e)
        {
            AdjustViewToCheckedOption();
        }

        /// <summary>
        /// Each radio raises CheckedChanged both when it is checked and when it is unchecked, so
        /// this runs twice per switch. Because it reads the current Checked states, both runs give
        /// the same result. Only the checked option's editors are enabled; with nothing checked,
        /// all of them are disabled.
        /// </summary>
        private void AdjustViewToCheckedOption()
        {
            if (radioMonth.Checked)
            {
                EnableRadioMonthParameters(true);
                EnableRadioTimeRangePeriod(false);
                EnableRadioYearParameters(false);
            }
            else if (radioTimeRangePeriod.Checked)
            {
                EnableRadioMonthParameters(false);
                EnableRadioTimeRangePeriod(true);
                EnableRadioYearParameters(false);
            }
            else if (radioYear.Checked)
            {
                EnableRadioMonthParameters(false);
                EnableRadioTimeRangePeriod(false);
                EnableRadioYearParameters(true);
            }
            else
            {
                EnableRadioMonthParameters(false);
                EnableRadioTimeRangePeriod(false);
                EnableRadioYearParameters(false);
            }
        }
        private void EnableRadioMonthParameters(bool enable)
        {
            spinEditDateRangeYear.Enabled = enable;
            lueDateRangeMonth.Enabled = enable;
        }
        private void EnableRadioTimeRangePeriod(bool enable)
        {
            dateEditDateStartOfPeriod.Enabled = enable;
            dateEditDateEndOfPeriod.Enabled = enable;
        }
        private void EnableRadioYearParameters(bool enable)
        {
            spinEditLonelyYear.Enabled = enable;
        }

        #endregion

        #region Zadavanje labela

        /// <summary>
        /// A colon is appended to each caption. The single-space text keeps the year item's caption
        /// area in place while showing no label.
        /// </summary>
        private void InitializeLocalization()
        {
            RadioMonthText = TimeRangeSelectorLocalization.RadioMonthText + ":";
            RadioYearText = TimeRangeSelectorLocalization.RadioYearText + ":";
            LueMonthColumnName = TimeRangeSelectorLocalization.LueMonthColumnName;
            RadioTimeRangePeriodText = TimeRangeSelectorLocalization.RadioTimeRangePeriodText + ":";
            ItemDateStartOfPeriodText = TimeRangeSelectorLocalization.ItemDateStartOfPeriodText + ":";
            ItemDateEndOfPeriodText = TimeRangeSelectorLocalization.ItemDateEndOfPeriodText + ":";

            itemLonelyYear.Text = " ";
        }

        /// <summary>
        /// These are write-only pass-throughs that set the caption of the matching radio button or
        /// layout item.
        /// </summary>
        public string RadioMonthText { set { radioMonth.Text = value; } }
        public string LueMonthColumnName { get; set; }
        public string RadioTimeRangePeriodText { set { radioTimeRangePeriod.Text = value; } }
        public string ItemDateStartOfPeriodText { set { itemDateStartOfPeriod.Text = value; } }
        public string ItemDateEndOfPeriodText { set { itemDateEndOfPeriod.Text = value; } }
        public string RadioYearText { set { radioYear.Text = value; } }

        #endregion

        /// <summary>
        /// Builds a table with ids 1 to 12 and month names from the current culture. The loop takes
        /// only the first 12 of MonthNames, whose array has a thirteenth entry. The lookup's
        /// EditValue is therefore the month number.
        /// </summary>
        private void InitializeMonths()
        {
            var dt = new DataTable();
            dt.Columns.Add("id", typeof(int));
            dt.Columns.Add("name", typeof(string));

            for (int i = 0; i < 12; i++)
            {
                var row = dt.NewRow();
                row[0] = i + 1;
                row[1] = CultureInfo.CurrentCulture.DateTimeFormat.MonthNames[i];
                dt.Rows.Add(row);
            }
            lueDateRangeMonth.Properties.DataSource = dt;
            lueDateRangeMonth.Properties.DisplayMember = "name";
            lueDateRangeMonth.Properties.ValueMember = "id";
            lueDateRangeMonth.Properties.Columns.Add(new LookUpColumnInfo("name", LueMonthColumnName));
        }

        /// <summary>
        /// Defaults to the current month and year, and to a range from the first of this month to
        /// now. The flag is still false here, so setting the dates triggers no correction.
        /// </summary>
        private void InitializeDefaultValues()
        {
            var currentDate = DateTime.Now;

            // Inicijalna vrednost za Mesec period
            radioMonth.Checked = true;
            lueDateRangeMonth.EditValue = currentDate.Month;
            spinEditDateRangeYear.EditValue = currentDate.Year;

            //Inicijalna vrednost za Vremenski period
            dateEditDateStartOfPeriod.EditValue = new DateTime(currentDate.Year, currentDate.Month, 1);
            // DateTime.Now keeps its time of day in the editor, but DateEndOfPeriod reads back
            // only the date part.
            dateEditDateEndOfPeriod.EditValue = currentDate;

            //Spin Editor
            spinEditLonelyYear.EditValue = currentDate.Year;
        }



        /// <summary>
        /// A month request checks radioMonth if it is visible, and otherwise radioYear if that is
        /// visible. If neither is visible, no radio changes. The dates are written with the flag
        /// off and it is then turned on, which enables validation from here on. The other editors
        /// follow the start date: for 10 May 2023, the year is 2023, the month is 5, and the single
        /// year is 2023.
        /// </summary>
        public void SetDefaultValues(bool timeRangeMonth, DateTime dateStartOfPeriod, DateTime dateEndOfPeriod)
        {
            //Period po mesecu
            if (timeRangeMonth) { if (radioMonth.Visible) radioMonth.Checked = true; else if (radioYear.Visible) radioYear.Checked = true; }
            //Period po vremenu
            else radioTimeRangePeriod.Checked = true;

            _canFireRangeDateEditValueChanged = false;
            dateEditDateStartOfPeriod.EditValue = dateStartOfPeriod;
            dateEditDateEndOfPeriod.EditValue = dateEndOfPeriod;
            _canFireRangeDateEditValueChanged = true;

            spinEditDateRangeYear.EditValue = dateStartOfPeriod.Year;

            lueDateRangeMonth.EditValue = dateStartOfPeriod.Month;

            //Spin Editor
            spinEditLonelyYear.EditValue = dateStartOfPeriod.Year;
        }



        /// <summary>
        /// This hides the items but leaves radioMonth.Checked unchanged. SetDefaultValues checks
        /// radioMonth.Visible, so after this call a month request falls to the year option when
        /// that option is shown.
        /// </summary>
        public void HideSelectorByMonth()
        {
            itemCheckMonth.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            itemYear.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            itemMonth.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }
        public void ShowSelectorByYear()
        {
            VisibleSelectorByYear(true);
        }
        private void VisibleSelectorByYear(bool visible)
        {
            // Both the year radio and its spinner are hidden or shown together.
            itemLonelyYear.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            itemCheckYear.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }




        /// <summary>
        /// TimeRangeMonth is true only for the month option, not for the single-year option.
        /// </summary>
        public bool TimeRangeMonth { get { return radioMonth.Checked; } }
        public int Month { get { return ConversionHelper.ToIntValue(lueDateRangeMonth.EditValue, 1); } }
        public int Year { get { return Convert.ToInt32(spinEditDateRangeYear.Value); } }
        /// <summary>
        /// The time of day is dropped, so the range comparisons above compare dates only.
        /// </summary>
        public DateTime DateStartOfPeriod { get { return dateEditDateStartOfPeriod.DateTime.Date; } }
        public DateTime DateEndOfPeriod { get { return dateEditDateEndOfPeriod.DateTime.Date; } }
        /// <summary>
        /// Reads the spinner's EditValue through ConversionHelper, with 2000 as the second
        /// argument.
        /// </summary>
        public int LonelyYear { get { return ConversionHelper.ToIntValue(spinEditLonelyYear.EditValue, 2000); } }
        /// <summary>
        /// 0 - Unisditan, 1 - Month, 2 - Vremenski period, 3 - Year
        /// </summary>
        public TimeRangeSelectorPeriodType PeriodType
        { get { if (radioMonth.Checked) return TimeRangeSelectorPeriodType.Month; else if (radioTimeRangePeriod.Checked) return TimeRangeSelectorPeriodType.DateTimeRange;
               else if (radioYear.Checked) return TimeRangeSelectorPeriodType.Year; else return TimeRangeSelectorPeriodType.UnknownOption; } }



    }
}
