/*
 * Configures a report that runs automatically: its kind, when it runs, the time range it covers,
 * the file format, and how the results are delivered, by email through an SMTP account or by
 * writing to a network path. Templates and filters for group and individual reports are referenced
 * by optional IDs. Who the report covers and who receives it are each a byte choice with an ID
 * list as text. Several byte codes keep a display-name text beside them, and named parameters are
 * kept in Parameters, which starts as an empty list.
 */
using System;
using System.Collections.Generic;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Entities
{
    public class ReportAutomatic : NamedEntityBase
    {
        public string Description { get; set; }
        public byte Type { get; set; }
        public string TypeDisplayName { get; set; }
        public byte ExecutionDateType { get; set; }
        public string ExecutionDateTypeDisplayName { get; set; }
        public DateTime ExecutionTime { get; set; }
        public byte TimeRangeType { get; set; }
        public string TimeRangeTypeDisplayName { get; set; }
        public int HoursBack { get; set; }
        public byte FileFormat { get; set; }
        public byte DataTransferType { get; set; }
        public string DataTransferTypeDisplayName { get; set; }
        public int? CommunicationServerID { get; set; }
        public string CommunicationServer { get; set; }
        public string CultureName { get; set; }
        public string Language { get; set; }
        public string ReportTemplate { get; set; }
        public int? ReportGroupTemplateID { get; set; }
        public int? ReportGroupFilterID { get; set; }
        public int? ReportIndividualTemplateID { get; set; }
        public int? ReportIndividualFilterID { get; set; }
        public string CalculatorReportTypes { get; set; }
        public string ExportFileGeneratorReportTypes { get; set; }
        public byte Who { get; set; }
        public string WhoIds { get; set; }
        public byte ToWhom { get; set; }
        public string ToWhomIds { get; set; }
        public int SmtpAccountID { get; set; }
        public string DataTransferSendByEmailSmtpAccount { get; set; }
        public string DataTransferSendByEmailToWhomIds { get; set; }
        public string DataTransferWriteToDiskNetworkPath { get; set; }
        public string NetworkPath { get; set; }
        public List<ReportAutomaticParameter> Parameters { get; set; } = new List<ReportAutomaticParameter>();

        /// <summary>The copies shown by the optimistic-concurrency view.</summary>
        public static class ConcurrencyStateEnum
        {
            /// <summary>
            /// Original maps to the ConcurrencyState member spelled Orginal, the same member
            /// EventType.ConcurrencyStateType.Orginal uses.
            /// </summary>
            public const ConcurrencyState Original = ConcurrencyState.Orginal;
            public const ConcurrencyState Current = ConcurrencyState.Current;
            public const ConcurrencyState Stored = ConcurrencyState.Stored;
        }
    }
}
