/*
 * Describes a terminal: its identity, whether it is active or additional, how to reach it over IP
 * or a serial port, its default mode, the type and attendance type for each function key F1–F4,
 * the input and output line settings, and timing and feature flags. Besides these stored settings
 * it carries runtime data: connection status, a progress value, a finished flag, and log messages
 * each paired with a System.Drawing Color. AdditionalTerminal refers to another Terminal object.
 * AdditionalsFunctionKeys starts as an empty list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Entities
{
    public class Terminal : NamedEntityBase
    {
        public string Description { get; set; }
        public string TerminalTAID { get; set; }
        public int? TerminalType { get; set; }
        public bool IsActive { get; set; }
        public bool IsAdditional { get; set; }
        public Terminal AdditionalTerminal { get; set; }
        public int? CommunicationType { get; set; }
        public string CommunicationIPAddress { get; set; }
        public int? CommunicationIPPortNumber { get; set; }
        public int? CommunicationSerialPortNumber { get; set; }
        public string CommunicationPassword { get; set; }
        public int? DefaultDaldefenModeID { get; set; }
        public int? F1TypeID { get; set; }
        public int? F2TypeID { get; set; }
        public int? F3TypeID { get; set; }
        public int? F4TypeID { get; set; }
        public int? F1AttendanceTypeID { get; set; }
        public int? F2AttendanceTypeID { get; set; }
        public int? F3AttendanceTypeID { get; set; }
        public int? F4AttendanceTypeID { get; set; }
        public int TimeToInput { get; set; }
        public int TimeToClose { get; set; }
        public byte? LIN1NoNc { get; set; }
        public byte? LIN2NoNc { get; set; }
        public byte? LIN3NoNc { get; set; }
        public int? LIN1LineFunctionID { get; set; }
        public int? LIN2LineFunctionID { get; set; }
        public int? LIN3LineFunctionID { get; set; }
        public int? LOUT1LineFunctionID { get; set; }
        public int? LOUT2LineFunctionID { get; set; }
        public int? LOUT3LineFunctionID { get; set; }
        public bool EyeRecognize { get; set; }
        public bool FotoRegistry { get; set; }
        public bool WinterSummerTime { get; set; }
        public List<FunctionKey> AdditionalsFunctionKeys { get; set; } = new List<FunctionKey>();
        public bool ConnectionStatus { get; set; }
        public int Progress { get; set; }
        public bool ProcessingFinished { get; set; }
        /// <summary>
        /// Starts as null, unlike the function key list, so any code that adds messages has to
        /// create the list first.
        /// </summary>
        public List<Tuple<string, Color>> CommunicationLogMessage { get; set; }
        public byte State { get; set; }

        /// <summary>The address and port, e.g. "192.168.1.10:3001"; just the address when no port is set.</summary>
        public string CommunicationIPAddressFull => CommunicationIPPortNumber.HasValue ? string.Format("{0}:{1}", CommunicationIPAddress, CommunicationIPPortNumber) : CommunicationIPAddress;
    }
}
