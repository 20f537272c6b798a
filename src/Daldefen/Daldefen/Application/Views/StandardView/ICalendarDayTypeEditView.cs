/*
 * Edit form for a calendar day type on the filled-view contract, adding a hide for the
 * complete-the-norm option and a clear caption.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface ICalendarDayTypeEditView : IEditView, ICalendarDayTypeFilledView, ICalendarDayTypeFieldTexts
    {
        new ICalendarDayTypeEditViewEvents EventsHandler { get; set; }
        void HideOptionCompleteTheNormOfDay();
        string ClearButtonText { set; }
    }
}
