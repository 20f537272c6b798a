// Stand-in for DevExpress.XtraEditors.Calendar.CalendarObjectPainterBase of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Drawing;
using System.Linq;

namespace DevExpress.XtraEditors.Calendar
{
    /// <summary>Draws one month; subclasses override the parts.</summary>
    public class CalendarObjectPainterBase
    {
        /// <summary>
        /// Paints one month in a fixed order: the month and year header, the weekday abbreviations,
        /// then every day cell.
        /// </summary>
        public void DrawObject(CalendarControlObjectInfoArgs info) => DrawContent(info);

        protected virtual void DrawContent(CalendarControlObjectInfoArgs info)
        {
            DrawHeader(info);
            foreach (var weekDay in info.ViewInfo.WeekDayCells)
            {
                DrawWeekDayAbbreviation(info, weekDay);
            }
            DrawDayCells(info);
        }

        protected virtual void DrawHeader(CalendarControlObjectInfoArgs info)
        {
            var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            info.Graphics.DrawString(info.ViewInfo.CurrentDate.ToString("MMMM yyyy"), info.Calendar.Appearance.Font, SystemBrushes.ControlText, info.ViewInfo.Header.ContentBounds, format);
        }

        protected virtual void DrawWeekDayAbbreviation(CalendarControlObjectInfoArgs info, CalendarCellViewInfo r)
        {
            info.Calendar.Appearance.DrawString(info.Cache, r.Text, r.Bounds, SystemBrushes.GrayText);
        }

        protected virtual void DrawDayCells(CalendarControlObjectInfoArgs e)
        {
            foreach (var cell in e.ViewInfo.DayCells.ToList())
            {
                DrawDayCell(new CalendarCellObjectInfoArgs { ViewInfo = cell, Cache = e.Cache, Bounds = cell.Bounds });
            }
        }

        protected virtual void DrawDayCell(CalendarCellObjectInfoArgs info)
        {
            var cell = info.ViewInfo;
            if (cell.Selected)
            {
                info.Cache.FillRectangle(SystemColors.Highlight, cell.Bounds);
            }
            var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            // Selected cells use the highlight text color; otherwise Sundays are drawn in crimson
            // and other days in the control text color.
            info.Cache.DrawString(cell.Text, cell.Appearance.Font, cell.Selected ? SystemBrushes.HighlightText : cell.Date.DayOfWeek == DayOfWeek.Sunday ? Brushes.Crimson : SystemBrushes.ControlText, cell.TextBounds, format);
        }
    }
}
