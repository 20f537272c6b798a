/*
 * Form for copying a calendar day type; it is an add view built on the filled-view contract plus
 * the shared field texts.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface ICalendarDayTypeCopyView : IAddView, ICalendarDayTypeFilledView, ICalendarDayTypeFieldTexts
    {
        new ICalendarDayTypeCopyViewEvents EventsHandler { get; set; }
        string ClearButtonText { set; }
    }
}
