/*
 * Immutable snapshot of one communication server: its ID, name, derived working-state code and
 * restart flag, built by the status notifier on each probe.
 */
using Dratara.Daldefen.Domain;

namespace Dratara.Daldefen.Application.Services.Synchronization
{
    public class CommunicationServerData
    {
        public CommunicationServerData(int id, string name, byte workingState, bool restartRequired)
        {
            ID = id;
            Name = name;
            WorkingState = workingState;
            RestartRequired = restartRequired;
        }

        public int ID { get; }

        public string Name { get; }

        /// <summary>
        /// The notifier's ObliczStatus derives this code, and it yields 0, 1, 2, 3, 4 or 6.
        /// </summary>
        public byte WorkingState { get; }
        public bool RestartRequired { get; }
    }
}
