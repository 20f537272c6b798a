/*
 * Gathers the members that both automatic-report dialogs share. The presenter fills every lookup
 * list, applies SetDefaultValues and reads the scalar getters together with Parameters. It reports
 * problems through ShowValidatingErrors, ShowInfo or ShowError. SetTypeEditControl and
 * SetDataTransferTypeEditControl take the same short and byte codes that the Type and
 * DataTransferType getters return.
 */
using System.Collections.Generic;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>What the add and edit dialogs of an automatic report both offer.</summary>
    public interface IReportAutomaticEntryView
    {
        /// <summary>
        /// Pushes the values of an existing entity into the dialog's controls.
        /// </summary>
        void SetDefaultValues(ReportAutomatic reportAutomatic);
        void FillCommunicationServers(IList<CommunicationServer> communicationServers);
        void FillReportTypes(IList<ListItem> types);
        void FillReportFormats(IList<ListItem> fileFormats);
        void FillLanguages(IList<ListItem> languages);
        void FillReportExecutionDateTypes(IList<ListItem> executionDateTypes);
        void FillReportTimeRangeTypes(IList<ListItem> timeRangeTypes);
        void FillReportDataTransferTypes(IList<ListItem> dataTransferTypes);
        /// <summary>
        /// Takes employees and groups in one call so that a single selector control can offer both.
        /// </summary>
        void FillGroupAndEmployeeSelector(IList<Employee> employees, IList<Group> groups);
        void SetTypeEditControl(short reportType);
        void SetDataTransferTypeEditControl(byte dataTransferType);
        string ObjectName { get; }
        string Description { get; }
        int CommunicationServerId { get; }
        /// <summary>
        /// The report type as a short, the same type that SetTypeEditControl accepts.
        /// </summary>
        short Type { get; }
        byte ExecutionDateType { get; }
        /// <summary>
        /// The execution time comes back as a TimeValue rather than a framework date or time type.
        /// </summary>
        TimeValue ExecutionTime { get; }
        byte TimeRangeType { get; }
        /// <summary>
        /// As a byte, HoursBack can only hold values from 0 to 255.
        /// </summary>
        byte HoursBack { get; }
        byte DataTransferType { get; }
        byte FileFormat { get; }
        string CultureName { get; }
        /// <summary>
        /// The report parameters the dialog has collected, exposed as an IList of
        /// ReportAutomaticParameter.
        /// </summary>
        IList<ReportAutomaticParameter> Parameters { get; }
        /// <summary>
        /// This method takes an IList, while the details view's method of the same name takes a
        /// List.
        /// </summary>
        void FillExportFileGeneratorReportTypes(IList<TreeNodeData> nodeReportTypes);
        void FillReportGroupTemplates(IList<ReportGroupTemplate> reportGroupTemplates);
        void FillReportIndividualTemplates(IList<ReportIndividualTemplate> reportIndividualTemplates);
        void FillSmtpAccounts(IList<SmtpSetting> smtpAccounts);
        void FillReportGroupFilters(IList<OperatorViewFilter> filters);
        void FillReportIndividualFilters(IList<OperatorViewFilter> filters);
        /// <summary>
        /// Takes a ValidationResult from the imported validation namespace, so a validator's result
        /// can be passed in directly. ClearValidatingErrors is its counterpart.
        /// </summary>
        void ShowValidatingErrors(ValidationResult validationResult);
        void ClearValidatingErrors();
        void ShowInfo(string message);
        void ShowError(string message);
        /// <summary>
        /// Write-only captions. Several carry a Text suffix that the matching captions in the
        /// details view omit.
        /// </summary>
        string LabelGroupGeneralText { set; }
        string LabelGroupParametersText { set; }
        string LabelGroupWhoText { set; }
        string LabelGroupExecutionSettingsText { set; }
        string LabelGroupDataTransferSettingsText { set; }
        string LabelGroupToWhomText { set; }
        string LabelNameText { set; }
        string LabelDescriptionText { set; }
        string LabelTypeText { set; }
        string LabelFileFormatText { set; }
        string LabelLanguageText { set; }
        string LabelCommunicationServerText { set; }
        string LabelExecutionDateTypeText { set; }
        string LabelExecutionTimeText { set; }
        string LabelTimeRangeTypeText { set; }
        string LabelHoursBackText { set; }
        string LabelDataTransferTypeText { set; }
        string LabelSmtpAccountText { set; }
        string LabelNetworkPathText { set; }
        string LabelGroupExportToText { set; }
        string LabelTemplateText { set; }
        string LabelFilterText { set; }
    }
}
