/*
 * Receives the integer code, message and timestamp that the automatic import notifier publishes;
 * its calls always pass an empty message.
 */
using System;

namespace Dratara.Daldefen.Application.Services.Synchronization
{
    public interface IAutomaticImportOfDaldefenEventsObserver
    {
        void Update(int lastSynchronizationStatus, string lastSynchronizationMessage, DateTime lastSynchronizationTimestamp);
    }
}
