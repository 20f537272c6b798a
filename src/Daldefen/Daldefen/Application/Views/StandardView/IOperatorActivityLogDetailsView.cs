/*
 * Detail screen for one operator activity log entry. The entry comes through FillControls, the
 * system object and command lists come through their own fill calls, and the label setters caption
 * each field.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Security.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IOperatorActivityLogDetailsView : IDetailsView
    {
        new IOperatorActivityLogDetailsViewEvents EventsHandler { get; set; }
        void FillControls(OperatorActivityLog operatorActivityLog);
        void FillObjectTypes(IList<SystemObject> objectTypes);
        /// <summary>
        /// The parameter is named operationTypes, but it holds Command entities.
        /// </summary>
        void FillCommands(IList<Command> operationTypes);
        string LabelObjectID { set; }
        string LabelObjectType { set; }
        string LabelOperator { set; }
        string LabelCommandCode { set; }
        string LabelDetails { set; }
        string LabelHostname { set; }
        string LabelTimestamp { set; }
        string LabelObjectDescription { set; }
    }
}
