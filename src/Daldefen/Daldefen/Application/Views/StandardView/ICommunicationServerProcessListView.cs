/*
 * Declares the list view of communication server processes. It fills rows from an array, exposes
 * the selected process, and holds read-write captions and start/stop button texts.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Communication.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface ICommunicationServerProcessListView : IListView
    {
        new ICommunicationServerProcessListViewEvents EventsHandler { get; set; }
        void FillControls(CommunicationServerProcess[] communicationServerProcesses);
        /// <summary>
        /// Returns the process that the grid has selected.
        /// </summary>
        CommunicationServerProcess GetSelectedProcess();
        string GridColumnHostAddressCaption { get; set; }
        string GridColumnEnableCaption { get; set; }
        string ButtonStartProcessText { get; set; }
        string ButtonStopProcessText { get; set; }
    }
}
