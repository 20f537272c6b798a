/*
 * Extends the shared grid texts with the monitor's clear button caption.
 */
namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEventLogEntryMonitorListViewLocalizableElements : IEventLogEntryGridTexts
    {
        string ButtonClearText { set; }
    }
}
