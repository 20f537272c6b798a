/*
 * Describes a session as the session layer sees it: its handle and remote endpoint, counters,
 * timing settings, last data sent and current state, plus lifecycle and timer control methods.
 * Timer expiry reaches upward through two observer contracts. ISessionObserver is handed the
 * Session object itself, while ISessionLayerObserver is told only the handle. RND has only a
 * getter here, so callers cannot assign it through ISession.
 */
using System;
using System.Net;
using System.Timers;

namespace Dratara.Infrastructure.Communication.Racs4Net
{
    /// <summary>
    /// Sesja
    /// </summary>
    internal interface ISession
    {
        /// <summary>
        /// Uchwyt sesji
        /// </summary>
        Int32 Handle { get; }
        /// <summary>
        /// Remote IP
        /// </summary>
        IPAddress RemoteIP { get; }
        /// <summary>
        /// Remote Port
        /// </summary>
        UInt16 RemotePort { get; }

        /// <summary>
        /// Local CS
        /// </summary>
        UInt16 CS { get; set; }
        /// <summary>
        /// Local TC
        /// </summary>
        UInt32 TC { get; set; }
        /// <summary>
        /// Local LAST TC
        /// </summary>
        UInt32 LTC { get; set; }
        /// <summary>
        /// Local RND
        /// </summary>
        UInt32 RND { get; }
        /// <summary>
        /// Local SRPT
        /// </summary>
        Int32 SRPT { get; set; }
        /// <summary>
        /// Local DRPT
        /// </summary>
        Int32 DRPT { get; set; }
        /// <summary>
        /// TCWL 
        /// </summary>
        Int32 TCWL { get; set; }
        /// <summary>
        /// TCWH 
        /// </summary>
        Int32 TCWH { get; set; }

        /// <summary>
        /// Liczba wysyłań
        /// </summary>
        Int32 SendingRepeats { get; set; }
        /// <summary>
        /// Timeout wysyłania
        /// </summary>
        Int32 SendingTimeout { get; set; }
        /// <summary>
        /// Timeout sesji
        /// </summary>
        Int32 SessionTimeout { get; set; }

        /// <summary>
        /// Ostatnie wysyłane dane
        /// </summary>
        Byte[] LastDataSent { get; set; }
        /// <summary>
        /// Stan sesji
        /// </summary>
        SessionState State { get; set; }

        /// <summary>
        ///  Remote counter for answer
        /// </summary>
        UInt32 RCS { get; set; }

        //Metody
        void Attach(ISessionObserver observer);
        void Detach();

        void ResetSessionTimer();
        void Accept();
        void Reject(Int32 errorCode);
        void Release();

        /// <summary>
        /// The sync, acknowledgement and session timers each have separate control members here,
        /// and ISessionObserver has one callback per kind.
        /// </summary>
        void StartSyncProcess();
        void FinishSyncProcess();

        void StartSyncTimer();
        void StopSyncTimer();

        void StartAckTimer();
        void StopAckTimer();

        /// <summary>
        /// The session timer has a stop and a reset but no separate start member in this interface.
        /// </summary>
        void StopSessionTimer();

        void GenerateRandom();

        /// <summary>
        /// The gate address and port come alongside the remote endpoint, mirroring the gate and
        /// remote pairs that the transport callbacks carry.
        /// </summary>
        IPAddress GateIP { get; }
        ushort GatePort { get; }
    }

    /// <summary>
    /// Layer-level callbacks keyed by the Int32 session handle rather than by the session object.
    /// </summary>
    internal interface ISessionLayerObserver
    {
        void SessionSyncTimeout(Int32 handle);
        void SessionAckTimeout(Int32 handle);
        void SessionTimeout(Int32 handle);
    }

    /// <summary>
    /// Callbacks that receive the concrete Session class, not ISession.
    /// </summary>
    internal interface ISessionObserver
    {
        void SyncTimeout(Session session);
        void AckTimeout(Session session);
        void Timeout(Session session);
    }
}
