/*
 * Lists object codes from zero. SmsGates shares SmsGate's value, so Smtp comes after it with the
 * value 6, not 7.
 */
using Dratara.Domain.Communication.Entities;

namespace Dratara.Daldefen.Domain.MainModule.Enumerations
{
    public enum DaldefenSystemObjectCodes
    {
        CommunicationServer,
        CommunicationServerOrView,
        EmailAgent,
        PrinterSetting,
        ReportPrinter,
        SmsGate,
        SmsGates = SmsGate,
        Smtp
    }
}
