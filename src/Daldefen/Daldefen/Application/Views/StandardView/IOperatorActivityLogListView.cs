/*
 * List screen for operator activity logs. The grid gets log rows from FillControls, while
 * operators, system objects and commands are passed in through separate calls. Captions are set
 * per column, including one for the operator repository column.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Security.Entities;
using Command = Dratara.Domain.Security.Entities.Command;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IOperatorActivityLogListView : IListView
    {
        new IOperatorActivityLogListViewEvents EventsHandler { get; set; }
        void FillControls(OperatorActivityLog[] operatorActivityLogs);
        /// <summary>
        /// Operator is written with its full namespace even though that namespace is also imported.
        /// </summary>
        void FillOperators(Dratara.Domain.Security.Entities.Operator[] operators);
        void FillSystemObjects(IList<SystemObject> systemObjects);
        void FillCommands(IList<Command> commands);
        string GridColumnObjectTypeCaption { get; set; }
        string GridColumnObjectIdentityCaption { get; set; }
        string GridColumnOperatorCaption { get; set; }
        string GridColumnObjectDescriptionCaption { get; set; }
        string GridColumnHostnameCaption { get; set; }
        string GridColumnCommandCaption { get; set; }
        string GridColumnDetailsCaption { get; set; }
        string GridColumnTimestamp { get; set; }
        string GridColumnOperatorRepositoryColumnNameCaption { get; set; }
    }
}
