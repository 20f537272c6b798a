/*
 * Read-only group details: FillControls shows a Group, and the work mode is set through
 * FillWorkMode or the WorkMode property beside the caption setters.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IGroupDetailsView : IDetailsView
    {
        new IGroupDetailsViewEvents EventsHandler { get; set; }
        void FillControls(Group group);
        /// <summary>
        /// The work mode type is written with its full namespace because this file does not import
        /// that namespace.
        /// </summary>
        void FillWorkMode(Dratara.Daldefen.Domain.Enumerations.WorkMode.DaldefenMasterWorkModeTypes workmode);
        Dratara.Daldefen.Domain.Enumerations.WorkMode.DaldefenMasterWorkModeTypes WorkMode { get; set; }
        string LabelName { set; }
        string LabelComment1 { set; }
        string LabelComment2 { set; }
        string GroupGeneralText { set; }
    }
}
