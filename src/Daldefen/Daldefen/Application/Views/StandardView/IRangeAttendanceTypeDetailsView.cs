/*
 * Defines the read-only details view of a range attendance type. The presenter sets the captions,
 * fills the role list and passes the entity to FillControls for display.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IRangeAttendanceTypeDetailsView : IDetailsView
    {
        new IRangeAttendanceTypeDetailsViewEvents EventsHandler { get; set; }
        void FillControls(RangeAttendanceType rangeAttendanceType);
        void FillRoles(IList<ListItem> roles);
        string LabelName { set; }
        string LabelCode { set; }
        string LabelStartEventType { set; }
        string LabelColor { set; }
        string LabelIncludeInWorkingHours { set; }
        string LabelRole { set; }
        string LabelDescription { set; }
        string LabelBrake { set; }
        string GroupGeneralText { set; }
        /// <summary>
        /// Unlike the add and edit views, this view has no FillEventTypes and no getters, and it
        /// declares its captions itself instead of inheriting the shared field-text interface.
        /// </summary>
        string StartEventTypeNullText { set; }
    }
}
