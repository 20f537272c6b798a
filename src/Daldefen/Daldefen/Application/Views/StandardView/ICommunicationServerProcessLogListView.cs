/*
 * Declares the log list of a communication server process. It fills rows from
 * CommunicationServerProcessLog entries and has read-write captions for the timestamp, type and
 * message columns.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Communication.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface ICommunicationServerProcessLogListView : IListView
    {
        new ICommunicationServerProcessLogListViewEvents EventsHandler { get; set; }
        void FillControls(IList<CommunicationServerProcessLog> logs);
        string GridColumnTimestampCaption { get; set; }
        string GridColumnTypeCaption { get; set; }
        string GridColumnMessageCaption { get; set; }
    }
}
