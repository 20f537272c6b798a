/*
 * A DevExpress DateNavigator subclass that shows the months from StartDate to EndDate as a grid of
 * calendars and paints each day from a per-date appearance list. CreatePainter returns
 * CustomBaseControlPainterDateNavigator, which hands out CustomDateNavigatorPainter. That painter
 * skips months and days outside the range and drops inactive cells. For each remaining day it
 * looks up a CustomDataNavigatorDayInfo in CalendarDaysInfo, a list set through UpdateCalendarDays
 * and read again on every paint. Appearances are built with the fluent extension methods at the
 * end, which set flags and a shared CellImage that the painter later reads.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Calendar;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using Dratara.Application.Presenters.Core;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Daldefen.Infrastructure.Utils.Helpers;
using Dratara.Daldefen.Presentation.WindowsForms.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Layout numbers come from the calendar's ContentSize plus the indents set in the constructor.
    /// Callers can size the control with CalendarColumnsCount, CalendarRowsCount and
    /// MinHeightToDisplayAllCalendars.
    /// </summary>
    public class CustomDateNavigator : DateNavigator
    {
        /// <summary>
        /// Width of one calendar used only when ViewInfo.Calendar is null. It matches the computed
        /// width for a 160-pixel content width (160 + 26 - 1).
        /// </summary>
        private const int DEFAULT_CALENDAR_WIDTH = 185;
        /// <summary>
        /// Fallback height of one calendar when ViewInfo.Calendar is null. It equals a 167-pixel
        /// content height plus the vertical indent of 3.
        /// </summary>
        public const int DEFAULT_CALENDAR_HEIGHT = 170;


        /// <summary>
        /// When false, DrawWeekDayAbbreviation draws nothing, so the week-day header row stays
        /// blank. When true, only the first character of each abbreviation is drawn.
        /// </summary>
        public bool ShowWeekDayAbbreviation { get; set; } = true;

        /// <summary>
        /// Read by DrawDayCellText: when true, Sunday text turns crimson and UseLikeHoliday entries
        /// get their BackColor adjusted.
        /// </summary>
        public bool DrawLightSundayAndHolidays { get; set; } = true;

        /// <summary>
        /// Indicates if the control is selectable
        /// </summary>
        public bool IsSelectable { get; set; } = true;


        /// <summary>
        /// These indents feed CalculateCalendarWidth and CalculateCalendarHeight, so changing them
        /// changes the column count, the row count and MinHeightToDisplayAllCalendars.
        /// </summary>
        public CustomDateNavigator()
        {
            ViewInfo.Calendar.MonthHeaderPadding = new Padding(2);
            ViewInfo.Calendar.CellPadding = new Padding(3);
            ViewInfo.Calendar.Padding = new Padding(0);
            ViewInfo.Calendar.HeaderPadding = new Padding(0);
            ViewInfo.Calendar.Margin = new Padding(0);
            ViewInfo.Calendar.CalendarVerticalIndent = 3;
            ViewInfo.Calendar.CalendarHorizontalIndent = 26;
        }


        /// <summary>
        /// Returns the first date of the month, EJ: 
        /// If the date is 11/17/2022 => 11/01/2022
        /// </summary>
        /// <param name="date"></param>
        internal static DateTime GetFirstMonthDate(DateTime date)
        {
            // Only the day becomes 1; the time of day is kept, so the 17th at 14:30 becomes the
            // 1st at 14:30. The painter's callers compare .Date, so the kept time does not affect
            // them.
            return new DateTime(date.Year, date.Month, 1, date.Hour, date.Minute, date.Second, date.Millisecond);
        }

        /// <summary>
        /// Holds the value exactly as passed to the setter. The calendar itself receives the
        /// FilterDate result instead.
        /// </summary>
        private DateTime _startDate;

        /// <summary>
        /// Gets or sets the start date for the first calendar
        /// </summary>
        public DateTime StartDate
        {
            get
            {
                return _startDate;
            }
            set
            {
                _startDate = value;
                // Every assignment refilters, repositions the calendar and raises DateTimeChanged,
                // even when the value is unchanged.
                OnStartDateChanged(_startDate);
            }
        }


        /// <summary>
        /// Moves the control's date to the filtered value and makes the first shown month start on
        /// that month's first day.
        /// </summary>
        protected virtual void OnStartDateChanged(DateTime value)
        {
            value = FilterDate(value);
            ViewInfo.Calendar.DateTime = value;
            ViewInfo.Calendar.StartDate = GetFirstMonthDate(ViewInfo.Calendar.DateTime);
            // Before a window handle exists, the layout is recalculated at once so the size
            // properties read right values. After that, this method does not force a layout.
            if (!IsHandleCreated)
                LayoutChangedCore(true);
            RaiseDateTimeChanged();
        }

        /// <summary>
        /// Gets or sets the end date
        /// </summary>
        public DateTime EndDate { get; set; }

        /// <summary>
        /// Gets whether the calendar dates from the start to the end are sequential.
        /// </summary>
        public bool IsContinuousCalendar { get; set; }

        /// <summary>
        /// Returns the first link in the painter chain; the custom day and header drawing below
        /// only takes effect through this override.
        /// </summary>
        protected override DevExpress.XtraEditors.Drawing.BaseControlPainter CreatePainter()
        {
            return new CustomBaseControlPainterDateNavigator(this);
        }

        /// <summary>
        /// Only passes the owning navigator on to CustomDateNavigatorPainter, so that painter can
        /// read the range, flags and day list.
        /// </summary>
        public class CustomBaseControlPainterDateNavigator : DateNavigatorPainterBase
        {
            private readonly CustomDateNavigator _navigator;

            public CustomBaseControlPainterDateNavigator(CustomDateNavigator navigator)
            {
                _navigator = navigator;
            }
            protected override CalendarObjectPainterBase GetCalendarPainter()
            {
                return new CustomDateNavigatorPainter(_navigator);
            }
        }

        /// <summary>
        /// Null means no custom days: GetCalendarDayInfo then returns Empty for every date.
        /// Duplicates for one date are allowed, and lookups take the last match.
        /// </summary>
        public IList<CustomDataNavigatorDayInfo> CalendarDaysInfo;

        /// <summary>
        /// Updates the calendar info to draw appearance of the date navigator
        /// </summary>
        /// <param name="calendarDaysInfo"></param>
        public void UpdateCalendarDays(IList<CustomDataNavigatorDayInfo> calendarDaysInfo)
        {
            // Keeps the list reference itself and does not repaint. Changes to the list or its
            // appearances show on the next paint.
            CalendarDaysInfo = calendarDaysInfo;
        }

        /// <summary>
        /// Replaces the whole selection with one single-day DateRange per date that
        /// CalendarHelper.SelectDatesByPredicate returns. A wait dialog shows while this runs and
        /// is closed at the end.
        /// </summary>
        public void SelectByPredicate(DateTime startDate, DateTime endDate, Func<DateTime, bool> predicate = null)
        {
            var progressService = new WaitDialogForm(StandardWaitDialogMessages.PleaseWaitTitle);
            progressService.SetCaption(StandardWaitDialogMessages.LoadingDataText);
            // Groups the clear and the add so the selection is changed in one update instead of
            // once per range.
            SelectedRanges.BeginUpdate();
            SelectedRanges.Clear();
            var dates = CalendarHelper.SelectDatesByPredicate(startDate, endDate, predicate);
            var ranges = dates.Select(date => new DateRange(date)).ToList();
            SelectedRanges.AddRange(ranges);
            SelectedRanges.EndUpdate();
            progressService.Close();
        }

        /// <summary>
        /// Gets the height needed to display all the calendars
        /// </summary>
        public int MinHeightToDisplayAllCalendars
        {
            get
            {
                // For example, a 170-pixel calendar and 3 rows need 510 pixels. With 0 columns the
                // result is 0.
                return CalendarHeight * CalendarRowsCount;
            }
        }

        /// <summary>
        /// Gets the number of calendar rows needed to display all the months
        /// </summary>
        public int CalendarRowsCount
        {
            get
            {
                // Rounds up so a partly filled last row still counts, e.g. 7 months in 3 columns
                // need 3 rows. When Width is below one calendar width no calendar fits: 0 rows.
                return CalendarColumnsCount == 0 ? 0 : (int)Math.Ceiling((double)MonthsCount / (double)CalendarColumnsCount);
            }
        }

        /// <summary>
        /// Gets the number of months between the start and the end date
        /// </summary>
        public int MonthsCount
        {
            get
            {
                // Both ends come from the public properties; EndDate has no default link to
                // StartDate and must be set separately.
                return CalendarHelper.GetNumberOfMonthsBetweenDates(StartDate, EndDate);
            }
        }

        /// <summary>
        /// Gets the number of calendars that fit in the width of the control
        /// </summary>
        public int CalendarColumnsCount
        {
            get
            {
                // Rounds down, so only whole calendars count. A width of 400 with 185-pixel
                // calendars gives 2 columns.
                return (int)Math.Floor((double)Width / (double)CalendarWidth);
            }
        }

        /// <summary>
        /// Width of one calendar including the horizontal indent; it is recomputed on each read
        /// from the current ViewInfo.
        /// </summary>
        public int CalendarWidth
        {
            get
            {
                return CalculateCalendarWidth();
            }
        }

        /// <summary>
        /// Gets the selected dates
        /// </summary>
        public IList<DateTime> SelectedDates
        {
            get
            {
                // Builds a new list on each read, so later selection changes do not alter a list
                // already returned.
                return Selection.Cast<DateTime>().ToList();
            }
        }

        private int CalculateCalendarWidth()
        {
            // Content width plus the 26-pixel indent minus one; 160 + 26 - 1 = 185.
            if (ViewInfo.Calendar != null)
                return ViewInfo.ContentSize.Width + ViewInfo.Calendar.CalendarHorizontalIndent - 1;
            else
                return DEFAULT_CALENDAR_WIDTH;
        }

        public int CalendarHeight
        {
            get
            {
                return CalculateCalendarHeight();
            }
        }

        private int CalculateCalendarHeight()
        {
            // Content height plus the 3-pixel vertical indent; 167 + 3 = 170.
            if (ViewInfo.Calendar != null)
                return ViewInfo.ContentSize.Height + ViewInfo.Calendar.CalendarVerticalIndent;
            else
                return DEFAULT_CALENDAR_HEIGHT;
        }

        /// <summary>
        /// Draws a thin Gainsboro line as wide as the month header, 40 pixels below the header's
        /// content top. DrawHeader calls it only for months in range.
        /// </summary>
        private static void DrawMonthUnderline(CalendarControlObjectInfoArgs info)
        {
            Rectangle contentBounds = info.ViewInfo.Header.ContentBounds;
            // Rectangle is a struct, so moving this copy down does not change the header's own
            // bounds.
            contentBounds.Y = (contentBounds.Y + 40);

            Pen pen = new Pen(Brushes.Gainsboro);
            pen.Width = 0.1f;

            Point pStart = new Point(contentBounds.X, contentBounds.Y);
            Point pEnd = new Point(contentBounds.X + info.ViewInfo.Header.ContentBounds.Width, contentBounds.Y);

            info.Graphics.DrawLine(pen, pStart, pEnd);
            // The pen is created per call, so it is disposed here right after the single line is
            // drawn.
            pen.Dispose();
        }

        /// <summary>
        /// Every range check and appearance lookup reads the navigator at paint time, so changes to
        /// StartDate, EndDate, the flags or CalendarDaysInfo show on the next repaint.
        /// </summary>
        private class CustomDateNavigatorPainter : DateNavigatorObjectPainter
        {
            private readonly CustomDateNavigator _dataNavigator = new CustomDateNavigator();

            public CustomDateNavigatorPainter(CustomDateNavigator calendar)
            {
                _dataNavigator = calendar;
            }

            /// <summary>
            /// A month outside the range draws no content at all, which leaves its grid slot empty.
            /// </summary>
            protected override void DrawContent(CalendarControlObjectInfoArgs info)
            {
                if (MonthExceededRange(info.ViewInfo.CurrentDate))
                    return;

                base.DrawContent(info);
            }

            private bool DateExceededRange(DateTime date)
            {
                // The lower bound is StartDate's day start, while the upper bound is EndDate with
                // its time. If EndDate is midnight of some day, that day is drawn and the next is
                // not.
                return date < _dataNavigator.StartDate.Date || date > _dataNavigator.EndDate;
            }

            private bool MonthExceededRange(DateTime date)
            {
                // The lower bound is compared by first-of-month, so a month stays visible even
                // when StartDate falls mid-month. The upper bound compares the month's date
                // directly with EndDate.
                return GetFirstMonthDate(date).Date < GetFirstMonthDate(_dataNavigator.StartDate).Date || date > _dataNavigator.EndDate;
            }

            /// <summary>
            /// Days outside the range are skipped. Selected or highlighted days get a hot-track
            /// border and a khaki fill when IsSelectable is true. Days listed in CalendarDaysInfo
            /// get a background, an image background, a border and an icon. Text is drawn last so
            /// it sits above whatever was painted.
            /// </summary>
            protected override void DrawDayCell(CalendarCellObjectInfoArgs info)
            {
                if (DateExceededRange(info.ViewInfo.Date.Date))
                    return;

                var cell = info.ViewInfo;
                var calendarDayInfo = GetCalendarDayInfo(cell.Date);
                // The cloned appearance is disposed when the block ends.
                using (var appearance = cell.Appearance.Clone() as AppearanceObject)
                {
                    // These args supply the Bounds, Graphics and Cache that the image and border
                    // helpers draw with.
                    var customDrawEvent = new CustomDrawDayNumberCellEventArgs(info.Cache, info.ViewInfo, null) { State = cell.State };
                    cell.Appearance.Assign(customDrawEvent.Style);
                    if ((cell.Selected || cell.IsHighlighted) && _dataNavigator.IsSelectable)
                    {
                        Rectangle r = cell.Bounds;
                        // The border is drawn one pixel outside the cell, then the rectangle is
                        // shrunk back so the khaki fill covers only the cell.
                        r.Inflate(1, 1);
                        info.Cache.DrawRectangle(GetSelectedCellBorderPen(info), r);
                        r.Inflate(-1, -1);
                        info.Cache.FillRectangle(Brushes.Khaki, r);
                        DrawDayCellText(info);
                        // A selected day with an icon draws the icon and returns early, skipping
                        // the final text pass.
                        if (_dataNavigator.CalendarDaysInfo != null && _dataNavigator.CalendarDaysInfo.Any(c => c.Date.Date == cell.Date.Date))
                        {
                            if (calendarDayInfo != null && calendarDayInfo.Appearance.UseImage)
                            {
                                SetImageInCell(customDrawEvent, r, calendarDayInfo.Appearance.CellImage);
                                return;
                            }
                        }
                    }
                    else
                    {
                        // Only days in the list get custom painting here; other days get just the
                        // final text pass.
                        if (_dataNavigator.CalendarDaysInfo != null && _dataNavigator.CalendarDaysInfo.Any(c => c.Date.Date == cell.Date.Date))
                        {
                            Rectangle r2 = cell.Bounds;
                            r2.Inflate(-1, -1);
                            // The fill is inset one pixel. Its brush may be a gradient; see
                            // GetCellBackgroundBrush.
                            info.Cache.FillRectangle(GetCellBackgroundBrush(info, r2), r2);
                            DrawDayCellText(info);

                            // Background image, border and icon are drawn after the text, so the
                            // text pass below puts the number back on top.
                            TryDrawBackground(customDrawEvent, cell, calendarDayInfo);
                            TryDrawBorder(customDrawEvent, cell, calendarDayInfo);
                            TryDrawImage(customDrawEvent, cell, calendarDayInfo);
                        }
                    }

                    // calendarDayInfo is never null here because GetCalendarDayInfo falls back to
                    // Empty. Both branches draw the text.
                    if (calendarDayInfo.Appearance.UseForeColor)
                        DrawDayCellText(info);
                    else
                        DrawDayCellText(info);
                }
            }

            /// <summary>
            /// Draws CellImage at the event bounds' origin offset by one pixel. The images set by
            /// UseHalfBackground or the strips option are 20x18.
            /// </summary>
            private void TryDrawBackground(CustomDrawDayNumberCellEventArgs e, CalendarCellViewInfo cell, CustomDataNavigatorDayInfo calendarDayInfo)
            {
                if (calendarDayInfo != null && calendarDayInfo.Appearance.UseBackground)
                    SetImageInCellWithMarginZero(e, cell.Bounds, calendarDayInfo.Appearance.CellImage);
            }
            /// <summary>
            /// The pen takes the appearance's color and thickness and is disposed after drawing.
            /// </summary>
            private void TryDrawBorder(CustomDrawDayNumberCellEventArgs e, CalendarCellViewInfo cell, CustomDataNavigatorDayInfo calendarDayInfo)
            {
                if (calendarDayInfo != null && calendarDayInfo.Appearance.DrawBorder)
                {
                    cell.Bounds.Inflate(-1, -1);
                    using (var pen = new Pen(calendarDayInfo.Appearance.BorderColor, calendarDayInfo.Appearance.BorderThickness))
                        e.Cache.DrawRectangle(pen, cell.Bounds);
                }
            }
            /// <summary>
            /// The icon is drawn by SetImageInCell, three pixels from the left and centred
            /// vertically.
            /// </summary>
            private void TryDrawImage(CustomDrawDayNumberCellEventArgs e, CalendarCellViewInfo cell, CustomDataNavigatorDayInfo calendarDayInfo)
            {
                if (calendarDayInfo != null && calendarDayInfo.Appearance.UseImage)
                {
                    SetImageInCell(e, cell.Bounds, calendarDayInfo.Appearance.CellImage);
                    return;
                }
            }

            /// <summary>
            /// Cells whose IsActive is false are removed from the view info's own list before the
            /// base draws. They are not painted, and they are gone from that list afterwards.
            /// </summary>
            protected override void DrawDayCells(CalendarControlObjectInfoArgs e)
            {
                int count = e.ViewInfo.DayCells.Count;

                // Removing from the end backwards keeps the indexes of cells not yet checked
                // unchanged.
                for (int index = count - 1; index >= 0; index--)
                    if (!e.ViewInfo.DayCells[index].IsActive)
                        e.ViewInfo.DayCells.RemoveAt(index);

                base.DrawDayCells(e);
            }

            /// <summary>
            /// Text colour is ForeColor when UseForeColor is set, else black; Sunday turns it
            /// crimson when DrawLightSundayAndHolidays is on. The font is always 8 points, bold
            /// when the cell is Bold or UseBoldFont is set.
            /// </summary>
            private void DrawDayCellText(CalendarCellObjectInfoArgs info)
            {
                Brush foreColor;

                var cell = info.ViewInfo;
                var calendarDayInfo = GetCalendarDayInfo(info.ViewInfo.Date);
                if (calendarDayInfo.Appearance.UseForeColor)
                    foreColor = info.Cache.GetSolidBrush(calendarDayInfo.Appearance.ForeColor);
                else
                    foreColor = info.Cache.GetSolidBrush(Color.Black);

                if (_dataNavigator.DrawLightSundayAndHolidays)
                {
                    if (cell.Date.DayOfWeek == DayOfWeek.Sunday)
                        foreColor = info.Cache.GetSolidBrush(Color.Crimson);

                    // These branches write BackColor on the stored appearance. A CalendarDaysInfo
                    // entry keeps the change for later GetCellBackColor reads and later paints.
                    // For a day with no entry, the Empty instance is new, so nothing persists.
                    if (calendarDayInfo.Appearance.UseLikeHoliday)
                    {
                        if (cell.Holiday)
                        {
                            if (calendarDayInfo.Appearance.BackColor.Name.Equals("ffff0000"))
                                calendarDayInfo.Appearance.BackColor = Color.White;
                        }
                        else
                        {
                            // On a non-holiday Saturday, BackColor becomes white whatever it was
                            // before.
                            if (cell.Date.DayOfWeek == DayOfWeek.Saturday)
                                calendarDayInfo.Appearance.BackColor = Color.White;
                            else
                            {
                                if (calendarDayInfo.Appearance.BackColor.Name.Equals("ffff0000"))
                                    calendarDayInfo.Appearance.BackColor = Color.White;
                            }
                        }
                    }
                }

                var dataNavigatorDayNumberCellInfo = (cell as DateNavigatorDayNumberCellInfo);
                // && binds tighter than ||, so this reads: (the cell is a
                // DateNavigatorDayNumberCellInfo and Bold) or UseBoldFont.
                if (dataNavigatorDayNumberCellInfo != null && dataNavigatorDayNumberCellInfo.Bold || calendarDayInfo.Appearance.UseBoldFont)
                {
                    // A font is created for each cell drawn and disposed by the using block.
                    Font font = new Font(cell.Appearance.Font.FontFamily, 8f, cell.Appearance.Font.Style | FontStyle.Bold);
                    using (font)
                    {
                        info.Cache.DrawString(cell.Text, font, foreColor, cell.TextBounds, cell.Appearance.TextOptions.GetStringFormat());
                    }
                }
                else
                {
                    Font font = new Font(cell.Appearance.Font.FontFamily, 8f, cell.Appearance.Font.Style);
                    using (font)
                    {
                        cell.Appearance.DrawString(info.Cache, cell.Text, cell.TextBounds, font, foreColor, cell.Appearance.TextOptions.GetStringFormat());
                    }
                }

                // A hot-tracked cell gets a two-pixel frame: two one-pixel rectangles, the second
                // one pixel inside the first.
                if ((dataNavigatorDayNumberCellInfo != null) && dataNavigatorDayNumberCellInfo.HotTrack)
                {
                    Rectangle bounds = dataNavigatorDayNumberCellInfo.Bounds;
                    Pen border = cell.Appearance.GetForePen(info.Cache);
                    info.Cache.DrawRectangle(border, bounds);
                    bounds.Inflate(-1, -1);
                    info.Cache.DrawRectangle(border, bounds);
                }
            }

            /// <summary>
            /// x is the bounds' left plus 3. y centres a 16-pixel icon, so a 20-pixel-high cell
            /// gives (20 - 16) / 2 = 2 pixels from the top. UseImage resizes icons to 16x16.
            /// </summary>
            private void SetImageInCell(CustomDrawDayNumberCellEventArgs e, Rectangle rect, Image image)
            {
                rect.Inflate(1, 1);
                int x = 3;
                int y = (e.Bounds.Height - 16) / 2;
                x += e.Bounds.X;
                y += e.Bounds.Y;
                e.Graphics.DrawImage(image, x, y);
            }
            /// <summary>
            /// Draws the image unscaled at the bounds' origin plus one pixel in each direction.
            /// </summary>
            private void SetImageInCellWithMarginZero(CustomDrawDayNumberCellEventArgs e, Rectangle rect, Image image)
            {
                int x = 1;
                int y = 1;
                x += e.Bounds.X;
                y += e.Bounds.Y;
                e.Graphics.DrawImage(image, x, y);
            }

            /// <summary>
            /// Uses the default look and feel's HotTrack system colour; the pen comes from the
            /// cache.
            /// </summary>
            private Pen GetSelectedCellBorderPen(CalendarCellObjectInfoArgs cell)
            {
                return cell.Cache.GetPen(LookAndFeelHelper.GetSystemColor(UserLookAndFeel.Default, SystemColors.HotTrack));
            }


            /// <summary>
            /// With UseBackColor set and a non-empty BackColor2, the brush is a top-left to
            /// bottom-right gradient from the back colour to BackColor2.
            /// UseBackColor(overrideBackground: true) sets BackColor2 to white.
            /// </summary>
            private Brush GetCellBackgroundBrush(CalendarCellObjectInfoArgs cell, Rectangle rect)
            {
                Color cellBackColor = GetCellBackColor(cell);
                var calendarDayInfo = GetCalendarDayInfo(cell.ViewInfo.Date);
                if (calendarDayInfo.Appearance.UseBackColor && calendarDayInfo.Appearance.BackColor2 != Color.Empty)
                    return cell.Cache.GetGradientBrush(rect, cellBackColor, calendarDayInfo.Appearance.BackColor2, LinearGradientMode.ForwardDiagonal);
                else
                    return cell.Cache.GetSolidBrush(cellBackColor);
            }

            /// <summary>
            /// Without UseBackColor, the look and feel's Highlight system colour is used, so listed
            /// days still get a fill.
            /// </summary>
            private Color GetCellBackColor(CalendarCellObjectInfoArgs cell)
            {
                var calendarDayInfo = GetCalendarDayInfo(cell.ViewInfo.Date);
                if (!calendarDayInfo.Appearance.UseBackColor)
                    return LookAndFeelHelper.GetSystemColor(cell.PaintStyle.LookAndFeel, SystemColors.Highlight);
                else
                    return calendarDayInfo.Appearance.BackColor;
            }

            /// <summary>
            /// Returns Empty when there is no list or no match. Matching uses exact DateTime
            /// equality, so an entry whose Date has a time part is not found here and yields Empty.
            /// </summary>
            private CustomDataNavigatorDayInfo GetCalendarDayInfo(DateTime date)
            {
                if (_dataNavigator.CalendarDaysInfo == null)
                    return CustomDataNavigatorDayInfo.Empty;

                var calendarDayInfo = _dataNavigator.CalendarDaysInfo.LastOrDefault(dayInfo => dayInfo.Date.Equals(date));
                return calendarDayInfo ?? CustomDataNavigatorDayInfo.Empty;
            }

            /// <summary>
            /// Draws only the first character of the abbreviation, in DodgerBlue.
            /// </summary>
            protected override void DrawWeekDayAbbreviation(CalendarControlObjectInfoArgs info, CalendarCellViewInfo r)
            {
                if (_dataNavigator.ShowWeekDayAbbreviation)
                    info.Calendar.Appearance.DrawString(info.Cache, r.Text[0].ToString(), r.Bounds, Brushes.DodgerBlue);
            }

            /// <summary>
            /// Months out of range get no header and no underline. A non-continuous calendar gets
            /// its own "MMMM yyyy" title, in 10-point DarkSlateGray, centred with an ellipsis. A
            /// continuous one uses the base header. Both get the underline.
            /// </summary>
            protected override void DrawHeader(CalendarControlObjectInfoArgs info)
            {
                if (!MonthExceededRange(info.ViewInfo.CurrentDate))
                {
                    if (!_dataNavigator.IsContinuousCalendar || _dataNavigator == null)
                    {
                        Font font = new Font(info.Calendar.Appearance.Font.FontFamily, 10.0f, info.Calendar.Appearance.Font.Style | FontStyle.Regular);
                        // Month names follow the current culture because ToString is given no
                        // format provider.
                        info.Graphics.DrawString(info.ViewInfo.CurrentDate.ToString("MMMM yyyy"), font, Brushes.DarkSlateGray, info.ViewInfo.Header.ContentBounds, info.Calendar.CalendarAppearance.Header.GetStringFormat(TextOptions.DefaultOptionsCenteredWithEllipsis));
                    }
                    else
                        base.DrawHeader(info);

                    DrawMonthUnderline(info);
                }
            }
        }
    }

    /// <summary>
    /// Fixed pairing of a date with an appearance; the appearance object itself stays mutable and
    /// is changed by DrawDayCellText.
    /// </summary>
    public class CustomDataNavigatorDayInfo
    {
        private readonly DateTime _date;
        private readonly CustomDataNavigatorDayAppearance _appearance;


        /// <summary>
        /// Builds a new instance on each read, with MinValue as its date and all flags off. Changes
        /// made during one paint therefore never reach another.
        /// </summary>
        public static CustomDataNavigatorDayInfo Empty
        {
            get
            {
                return new CustomDataNavigatorDayInfo(DateTime.MinValue, CustomDataNavigatorDayAppearance.Default);
            }
        }

        public CustomDataNavigatorDayInfo(DateTime date, CustomDataNavigatorDayAppearance appearance)
        {
            _date = date;
            _appearance = appearance;
        }

        public DateTime Date
        {
            get { return _date; }
        }

        public CustomDataNavigatorDayAppearance Appearance
        {
            get { return _appearance; }
        }
    }

    public class CustomDataNavigatorDayAppearance
    {
        /// <summary>
        /// Each read returns a new appearance, so chained extension calls never alter a shared
        /// default.
        /// </summary>
        public static CustomDataNavigatorDayAppearance Default
        {
            get
            {
                return new CustomDataNavigatorDayAppearance();
            }
        }

        /// <summary>
        /// Gets or sets that use background color, it is also the cell outer border
        /// </summary>
        public bool UseBackColor { get; set; }

        /// <summary>
        /// Gets the color of the cell background, it is do not override the cell selection highlight
        /// </summary>
        public System.Drawing.Color BackColor { get; set; }

        /// <summary>
        /// Gets or sets the second (optinional) background color of the cell
        /// </summary>
        public System.Drawing.Color BackColor2 { get; set; }

        /// <summary>
        /// Gets or sets that use a specifc color to draw the text of cell
        /// </summary>
        public bool UseForeColor { get; set; }

        /// <summary>
        /// Gets the color to draw the text of cell
        /// </summary>
        public System.Drawing.Color ForeColor { get; set; }

        /// <summary>
        /// Gets or sets that use font with bold to draw the cell text
        /// </summary>
        public bool UseBoldFont { get; set; }

        /// <summary>
        /// Gets or sets that draw the inner border of the cell
        /// </summary>
        public bool DrawBorder { get; set; }

        /// <summary>
        /// Gets the color to draw the inner border of the cell
        /// </summary>
        public System.Drawing.Color BorderColor { get; set; }

        /// <summary>
        /// Gets the thickness to draw the inner border of the cell
        /// </summary>
        public int BorderThickness { get; set; }

        /// <summary>
        /// Gets or sets that the cell acts like a Holiday or Sunday cell
        /// </summary>
        public bool UseLikeHoliday { get; set; }

        /// <summary>
        /// Gets or sets that use a specifc image to draw the cell background
        /// </summary>
        public bool UseBackground { get; set; }

        /// <summary>
        /// Gets or sets that use an icon or image to draw the cell
        /// </summary>
        public bool UseImage { get; set; }

        /// <summary>
        /// Gets or sets the image to draw in the cell, or background
        /// </summary>
        public System.Drawing.Image CellImage { get; set; }

        /// <summary>
        /// Gets or sets that the background will be draw with strips or diagonal lines
        /// </summary>
        public bool UseBackgroundStrips { get; set; }

        /// <summary>
        /// Private, so instances come only from Default. BorderThickness and UseBackground keep
        /// their type defaults of 0 and false.
        /// </summary>
        private CustomDataNavigatorDayAppearance()
        {
            UseBackColor = false;
            BackColor = Color.Empty;
            BackColor2 = Color.Empty;

            UseForeColor = false;
            ForeColor = Color.Empty;
            UseBoldFont = false;

            DrawBorder = false;
            BorderColor = Color.Empty;

            UseImage = false;
            CellImage = null;

            UseLikeHoliday = false;

            UseBackgroundStrips = false;
        }
    }

    /// <summary>
    /// Each method changes the appearance it is given and returns it, so calls can be chained, e.g.
    /// Default.UseBackColor(color).UseBoldFont(). CellImage is shared: UseBackColor with strips,
    /// UseHalfBackground and UseImage all write it, and the last call wins. Both TryDrawBackground
    /// and TryDrawImage draw that same image.
    /// </summary>
    public static class CustomDataNavigatorDayAppearanceExtension
    {
        /// <summary>
        /// Thickness becomes the pen width in TryDrawBorder; the default is 1 pixel.
        /// </summary>
        public static CustomDataNavigatorDayAppearance UseBorder(this CustomDataNavigatorDayAppearance appearance, bool userBorder, Color borderColor, int thickness = 1)
        {
            appearance.DrawBorder = userBorder;
            appearance.BorderColor = borderColor;
            appearance.BorderThickness = thickness;
            return appearance;
        }

        /// <summary>
        /// Always turns UseBackColor on. overrideBackground sets BackColor2 to white, which turns
        /// the cell fill into a gradient. useStrips also turns on the background image with a 20x18
        /// gray striped bitmap.
        /// </summary>
        public static CustomDataNavigatorDayAppearance UseBackColor(this CustomDataNavigatorDayAppearance appearance, Color backColor, bool overrideBackground = false, bool useStrips = false)
        {
            appearance.UseBackColor = true;
            appearance.BackColor = backColor;
            appearance.BackColor2 = overrideBackground ? Color.White : Color.Empty;
            if (useStrips)
            {
                appearance.UseBackground = true;
                appearance.CellImage = GetBackgroundWithStrips(Color.DarkGray, Color.LightGray);
            }
            return appearance;
        }

        public static CustomDataNavigatorDayAppearance UseLikeHoliday(this CustomDataNavigatorDayAppearance appearance, bool useLikeHoliday)
        {
            appearance.UseLikeHoliday = useLikeHoliday;
            return appearance;
        }

        public static CustomDataNavigatorDayAppearance UseForeColor(this CustomDataNavigatorDayAppearance appearance, Color foreColor)
        {
            appearance.UseForeColor = true;
            appearance.ForeColor = foreColor;
            return appearance;
        }

        public static CustomDataNavigatorDayAppearance UseBoldFont(this CustomDataNavigatorDayAppearance appearance, bool useBoldFont = true)
        {
            appearance.UseBoldFont = useBoldFont;
            return appearance;
        }

        /// <summary>
        /// Error wins over warning. With both false, UseImage is off and CellImage is cleared,
        /// which also removes a background image set earlier in the chain.
        /// </summary>
        public static CustomDataNavigatorDayAppearance UseImage(this CustomDataNavigatorDayAppearance appearance, bool isWarning, bool isError)
        {
            appearance.UseImage = isWarning || isError;
            if (appearance.UseImage)
            {
                if (isError)
                    appearance.CellImage = ResizeImage(Properties.Resources.ErrorIcon, 16, 16);
                else if (isWarning)
                    appearance.CellImage = ResizeImage(Properties.Resources.WarningIcon, 16, 16);
                else
                    appearance.CellImage = ResizeImage(Properties.Resources.WarningIcon, 16, 16);
            }
            else
                appearance.CellImage = null;

            return appearance;
        }

        /// <summary>
        /// Returns a new bitmap of the given size, cleared to white first, so transparent parts of
        /// the source come out white. The caller gets the only reference to it.
        /// </summary>
        public static Image ResizeImage(Image img, int width, int height)
        {
            Bitmap b = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage((Image)b))
            {
                g.Clear(System.Drawing.Color.White);
                g.DrawImage(img, 0, 0, width, height);
            }
            return b;
        }

        /// <summary>
        /// Transparent leaves the appearance unchanged. Otherwise UseBackground is turned on and
        /// CellImage becomes a 20x18 bitmap. With useStrips the colour argument is not used and the
        /// stripes are gray.
        /// </summary>
        public static CustomDataNavigatorDayAppearance UseHalfBackground(this CustomDataNavigatorDayAppearance appearance, Color color, bool useStrips = false)
        {
            if (color == Color.Transparent)
                return appearance;

            appearance.UseBackground = true;
            Bitmap halfBackground;
            if (!useStrips)
                halfBackground = GetHalfBackground(color);
            else
                halfBackground = GetHalfBackgroundWithStrips(Color.DarkGray, Color.LightGray);
            appearance.CellImage = halfBackground;
            return appearance;
        }

        /// <summary>
        /// Every background bitmap made here is 20x18, the size TryDrawBackground draws unscaled.
        /// </summary>
        private static Bitmap GetHalfBackground(Color color)
        {
            return ImageHelper.CreateImageHalfFromRight(20, 18, color);
        }

        private static Bitmap GetHalfBackgroundWithStrips(Color color, Color color2)
        {
            return ImageHelper.CreateImageHalfFromRightWithStrips(20, 18, color, color2);
        }
        private static Bitmap GetBackgroundWithStrips(Color color, Color color2)
        {
            return ImageHelper.CreateImageStrips(20, 18, color, color2);
        }
    }
}
