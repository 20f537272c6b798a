/*
 * Declares the shared vocabulary of the controllers SDK. It holds callback delegates for progress,
 * found controllers, terminal events and PR602 operation timing, and delegates for long-running
 * calls that return an int status and hand back a thread id through an out parameter. It also
 * holds enums for result codes, channel kinds and states, controller models and event origins,
 * plus a one-method validation interface. There is no behavior here, only declarations.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PR602LCDSDK;
using System.Runtime.InteropServices;
using Dratara.Infrastructure.Communication.RcppComm;
using System.Windows.Forms;

namespace RACSControllersSDK
{
  /// <summary>
  /// The Cdecl attribute lets this delegate be marshaled as a native function pointer, so native
  /// code can call it to report progress. The managed delegate instance must stay referenced for as
  /// long as native code may call it.
  /// </summary>
  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  public delegate void fProgressClb(int progress);
    public delegate void ControllerFoundEvent(int controllerAddress, string controllerName);
    public delegate void SearchingControllersCancelled();
    public delegate void AttTerminalElapsedTime(TimeSpan ts, int percent, int curstep, int hmanysteps);
    public delegate void OnlineEventIdSentByServer(int evId);
    public delegate void ConfigurationSendProgressEvent(int progress);
    public delegate void FindControllerProgressEvent(int progress);
    public delegate void EventOccuredOnTerminal(RACSEvent evt);
    public delegate void SetProgressCallback(int progress);
    public delegate void SetProgressTimespan(TimeSpan ts, int perc, int curstep, int hmanysteps);
    public delegate void PR602OperationStarted(DateTime t, int activeController);
    public delegate void PR602OperationFinished(DateTime t, int reslt, int reslt1, int expectednum);
    public delegate void PR602OpenChannelError(DateTime t);

  public delegate int SendConfigAsync(int controller, fProgressClb sendProgressCallback, out int threadId);
  public delegate int UpdateConfigAsync(StringBuilder cfg, out int threadId);
  public delegate int CreateConfigAsync(StringBuilder cfg, out int threadId);
  public delegate int DownloadEventsAsync(int controller, StringBuilder filename, out int numOfDownloadedEvts, out int threadId);
  public delegate int QuickUserUpdateAsync(int controller, int uid, long card, out int threadID);
  public delegate int FillUpTestEventsAsync(int ctrlId, int subsystId, int hmany, AttTerminalElapsedTime progressCallback, out int threadId);
  public delegate List<RACSEvent> DownloadEventsFromIPAsync(int ctrlId, int subsystId, string ip, int port, AttTerminalElapsedTime progressCallback, out int threadId);

  public delegate string GetCardFromRud2Async(int type, StringBuilder RUDSerial, int tout, int sleepTime, out int threadId);

  /// <summary>
  /// The negative NoResponse value lets callers tell a silent device apart from the non-negative
  /// outcomes Done, Failed and Started.
  /// </summary>
  public enum EGTPResults
  {
    NoResponse = -1,
    Done = 0,
    Failed = 1,
    Started = 2
  };

  public enum RACSChannelType
  {
    UT2USB,
    RACS4_UT4Digi,
    UT4DR,
    LAN,
    RACS4_UT4UDP
  };

  /// <summary>
  /// Numbering starts at 1, so a zero or default value of this type matches no named model.
  /// </summary>
  public enum RACSControllerType
  {
    PR602LCD = 1,
    RTAT = 2
  }

  public enum RACSChannelStatus
  {
    RACS4_ChannelDefined,
    RACS4_ChannelCreated,
    RACS4_ChannelOpened,
    RACS4_ChannelDestroyed,
    RACS4_ChannelOpenError,
    RACS4_ChannelDestroyError
  };

  /// <summary>
  /// UNKNOWN is pinned to 0, so an uninitialized value reads as unknown, and the remaining members
  /// follow as 1, 2 and 3.
  /// </summary>
  public enum RACSEventSource
  {
    UNKNOWN = 0,
    INTERNAL_TERMINAL,
    EXTERNAL_TERMINAL,
    SYSTEM
  }

  public interface IEKeyValidator 
  {
    bool Validate();
  }
}
