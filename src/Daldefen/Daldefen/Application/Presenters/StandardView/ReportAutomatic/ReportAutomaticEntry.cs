/*
 * Holds the logic that the automatic report add and edit dialogs share. It fills their choice
 * lists, sets labels, swaps parameter controls, reads the view into a ReportAutomatic entity,
 * validates that entity and runs a one-off test. Choice lists are built with Items, numbered from
 * 1, and Read turns the chosen numbers back into display names with NameOf, so both must use the
 * same lists in the same order. Read also copies named parameters from the type and transfer
 * controls onto the entity's own fields, which Validate then checks. Test chains Read, Validate
 * and a ReportAutomaticRunner run.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.ReportAutomatic
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Services.Data;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Services.Report;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Domain.Enumerations;
    using Dratara.Domain.Core.Entities;
    using Dratara.Infrastructure.Data.Validation;
    using NLog;

    /// <summary>
    /// What the add and edit dialogs of an automatic report share: their lists, reading every field
    /// (the type's and transfer's parameters onto the report's own fields) and the rules a report
    /// must meet to be run.
    /// </summary>
    public static class ReportAutomaticEntry
    {
        public static void FillLists(IReportAutomaticEntryView view, IServerProxy proxy)
        {
            view.FillReportTypes(ReportTypes());
            // Items gives the formats ids 1 and 2, so CSV is 1 and TXT is 2. An id of 0 means none
            // chosen, which Validate rejects except for the export and completeness check types.
            view.FillReportFormats(Items("CSV", "TXT"));
            // There is only one language, with ID 1 and the culture name pl-PL as its value.
            view.FillLanguages(new List<ListItem> { new SimpleListItem { ID = 1, Value = "pl-PL", Name = "Polski" } });
            view.FillReportExecutionDateTypes(ExecutionDateTypes());
            view.FillReportTimeRangeTypes(TimeRangeTypes());
            view.FillReportDataTransferTypes(DataTransferTypes());
            view.FillGroupAndEmployeeSelector(proxy.GetService<IEmployeeProxyService>().GetAll(null, 0), proxy.GetService<IGroupProxyService>().GetAllAssignedToSpecifiedOperator(0));
            view.FillCommunicationServers(proxy.GetService<ICommunicationServerProxyService>().GetAll());
            view.FillReportGroupTemplates(proxy.GetService<IReportGroupTemplateProxyService>().GetAll());
            view.FillReportIndividualTemplates(proxy.GetService<IReportIndividualTemplateProxyService>().GetAll());
            view.FillSmtpAccounts(proxy.GetService<ISmtpSettingProxyService>().GetAll());
            // The group and individual filter lists are filled from two separate GetAll calls to
            // the same service.
            view.FillReportGroupFilters(proxy.GetService<IOperatorViewFilterProxyService>().GetAll());
            view.FillReportIndividualFilters(proxy.GetService<IOperatorViewFilterProxyService>().GetAll());
            view.FillExportFileGeneratorReportTypes(ExportEntryFormats(proxy));
        }

        /// <summary>The stored export formats, the export type's "Eksport do" list.</summary>
        public static List<TreeNodeData> ExportEntryFormats(IServerProxy proxy)
        {
            // The server's order is kept, and only ID and Name are carried into the tree nodes.
            return proxy.GetService<IExportEntryFormatProxyService>().GetAll().Select(f => new TreeNodeData { Id = f.ID, Caption = f.Name }).ToList();
        }

        /// <summary>
        /// The position in each of these lists is the number a choice is saved with: the first
        /// report type is Type 1 and the fifth is Type 5. Reordering or inserting items therefore
        /// changes what stored reports mean.
        /// </summary>
        public static IList<ListItem> ReportTypes() => Items("Raport grupowy", "Raport indywidualny", "Monitor obecności", "Eksport do pliku", "Kontrola kompletności zdarzeń");

        public static IList<ListItem> ExecutionDateTypes() => Items("Codziennie", "W każdy poniedziałek", "Pierwszego dnia miesiąca");

        public static IList<ListItem> TimeRangeTypes() => Items("Stała liczba godzin wstecz", "Poprzedni dzień", "Poprzedni tydzień", "Poprzedni miesiąc", "Bieżący miesiąc");

        public static IList<ListItem> DataTransferTypes() => Items("Wyślij e-mailem", "Zapisz na dysku");

        public static void Localize(IReportAutomaticEntryView view)
        {
            view.LabelGroupGeneralText = "Ogólne";
            view.LabelGroupParametersText = "Parametry";
            view.LabelGroupWhoText = "Kogo dotyczy";
            view.LabelGroupExecutionSettingsText = "Wykonanie";
            view.LabelGroupDataTransferSettingsText = "Przekazanie";
            view.LabelGroupToWhomText = "Do kogo";
            view.LabelNameText = "Nazwa:";
            view.LabelDescriptionText = "Opis:";
            view.LabelTypeText = "Rodzaj raportu:";
            view.LabelFileFormatText = "Format pliku:";
            view.LabelLanguageText = "Język:";
            view.LabelCommunicationServerText = "Serwer komunikacji:";
            view.LabelExecutionDateTypeText = "Dni wykonania:";
            view.LabelExecutionTimeText = "Godzina wykonania:";
            view.LabelTimeRangeTypeText = "Okres raportu:";
            view.LabelHoursBackText = "Godzin wstecz:";
            view.LabelDataTransferTypeText = "Sposób przekazania:";
            view.LabelSmtpAccountText = "Konto SMTP:";
            view.LabelNetworkPathText = "Folder:";
            view.LabelGroupExportToText = "Eksport do";
            view.LabelTemplateText = "Układ:";
            view.LabelFilterText = "Filtr:";
        }

        /// <summary>Shows the parameters of the chosen report type.</summary>
        public static void ShowTypeParameters(IReportAutomaticEntryView view)
        {
            // A Type of 0, meaning nothing chosen, leaves the current parameter control in place.
            if (view.Type != 0)
                view.SetTypeEditControl(view.Type);
        }

        /// <summary>Shows the parameters of the chosen transfer type.</summary>
        public static void ShowDataTransferParameters(IReportAutomaticEntryView view)
        {
            // The transfer type follows the same rule: 0 changes nothing.
            if (view.DataTransferType != 0)
                view.SetDataTransferTypeEditControl(view.DataTransferType);
        }

        public static void Read(Domain.Entities.ReportAutomatic entity, IReportAutomaticEntryView view)
        {
            entity.Name = view.ObjectName;
            entity.Description = view.Description;
            // The view's number is cast to byte; the lists here give at most 5.
            entity.Type = (byte)view.Type;
            // A server id of 0 means none and is stored as null.
            entity.CommunicationServerID = view.CommunicationServerId == 0 ? (int?)null : view.CommunicationServerId;
            entity.ExecutionDateType = view.ExecutionDateType;
            // Only the time of day is taken from the view and placed on today's date, so 06:30
            // gives today at 06:30.
            entity.ExecutionTime = DateTime.Today + view.ExecutionTime.ToTimeSpan();
            entity.TimeRangeType = view.TimeRangeType;
            entity.HoursBack = view.HoursBack;
            entity.DataTransferType = view.DataTransferType;
            entity.FileFormat = view.FileFormat;
            entity.CultureName = view.CultureName;
            // Display names are looked up by number in the same lists; a number not in the list,
            // such as 0, gives null.
            entity.TypeDisplayName = NameOf(ReportTypes(), entity.Type);
            entity.ExecutionDateTypeDisplayName = NameOf(ExecutionDateTypes(), entity.ExecutionDateType);
            entity.TimeRangeTypeDisplayName = NameOf(TimeRangeTypes(), entity.TimeRangeType);
            entity.DataTransferTypeDisplayName = NameOf(DataTransferTypes(), entity.DataTransferType);
            // The parameters are copied into a list once, so the helpers below and the entity's
            // Parameters share that one list.
            var parameters = view.Parameters.ToList();
            // Value takes the first parameter with that name, or null if there is none. Values
            // joins every match with commas, so ids 3 and 7 become "3,7", and no match gives an
            // empty string.
            string Value(string name) => parameters.FirstOrDefault(p => p.Name == name)?.Value;
            string Values(string name) => string.Join(",", parameters.Where(p => p.Name == name).Select(p => p.Value));
            // Id gives null both for text that is not an int and for 0: "12" gives 12, while "0"
            // and "abc" give null.
            int? Id(string name) => int.TryParse(Value(name), out var id) && id != 0 ? id : (int?)null;
            entity.ReportGroupTemplateID = Id("ReportGroupTemplateID");
            entity.ReportGroupFilterID = Id("ReportGroupFilterID");
            entity.ReportIndividualTemplateID = Id("ReportIndividualTemplateID");
            entity.ReportIndividualFilterID = Id("ReportIndividualFilterID");
            entity.ExportFileGeneratorReportTypes = Value("ExportFileGeneratorReportTypes");
            // A missing or zero selector value gives Who 0, which Validate treats as needing no
            // ids.
            entity.Who = (byte)(Id("GroupAndPersonSelectorWho") ?? 0);
            entity.WhoIds = Values("GroupAndPersonSelectorWhoIds");
            // The disk path is kept in two fields with the same value; Validate checks
            // NetworkPath.
            entity.NetworkPath = entity.DataTransferWriteToDiskNetworkPath = Value("DataTransferWriteToDiskNetworkPath");
            // The SMTP parameter is read twice: once as an id, which is 0 when the value is absent
            // or not numeric, and once as raw text.
            entity.SmtpAccountID = Id("DataTransferSendByEmailSmtpAccount") ?? 0;
            entity.DataTransferSendByEmailSmtpAccount = Value("DataTransferSendByEmailSmtpAccount");
            entity.ToWhom = (byte)(Id("DataTransferSendByEmailToWhom") ?? 0);
            entity.ToWhomIds = entity.DataTransferSendByEmailToWhomIds = Values("DataTransferSendByEmailToWhomIds");
            entity.Parameters = parameters;
        }

        /// <summary>
        /// Returns one result holding every failed rule, keyed by property name, instead of
        /// stopping at the first failure.
        /// </summary>
        public static ValidationResult Validate(Domain.Entities.ReportAutomatic entity)
        {
            var result = new ValidationResult();
            void Require(bool given, string propertyName)
            {
                if (!given)
                    result.AddError(propertyName, StandardViewLocalization.RequiredFieldText);
            }

            Require(!string.IsNullOrWhiteSpace(entity.Name), "Name");
            Require(entity.Type != 0, "ReportType");
            Require(entity.ExecutionDateType != 0, "ExecutionDateType");
            Require(entity.TimeRangeType != 0, "TimeRangeType");
            // The views hide the file format for the export and leave it as it was for the completeness check (hidden
            // after the export was chosen), which without one writes CSV.
            Require(entity.FileFormat != 0 || entity.Type == (byte)ReportAutomaticTypes.ExportFileGenerator || entity.Type == (byte)ReportAutomaticTypes.CompleteCheckerOfEventLog, "FileFormat");
            Require(entity.DataTransferType != 0, "DataTransferType");
            // Who 1 needs group ids and Who 2 needs user ids; any other Who needs none.
            Require(entity.Who != 1 || !string.IsNullOrEmpty(entity.WhoIds), "Groups");
            Require(entity.Who != 2 || !string.IsNullOrEmpty(entity.WhoIds), "Users");
            // The export type needs at least one target format chosen.
            Require(entity.Type != (byte)ReportAutomaticTypes.ExportFileGenerator || !string.IsNullOrEmpty(entity.ExportFileGeneratorReportTypes), "ExportFileGeneratorReportTypes");
            // Disk transfer needs a path, and that folder must exist when validation runs;
            // Directory.Exists checks the file system of the process running this code.
            if (entity.DataTransferType == (byte)ReportAutomaticDataTransferTypes.WriteToDisk)
            {
                Require(!string.IsNullOrWhiteSpace(entity.NetworkPath), "DataTransferWriteToDiskNetworkPath");
                if (!string.IsNullOrWhiteSpace(entity.NetworkPath) && !Directory.Exists(entity.NetworkPath))
                    result.AddError("DataTransferWriteToDiskNetworkPath", "Folder nie istnieje");
            }

            // E-mail transfer needs an SMTP account; Read gives 0 when none is chosen.
            if (entity.DataTransferType == (byte)ReportAutomaticDataTransferTypes.SendByEMail)
                Require(entity.SmtpAccountID != 0, "DataTransferSendByEmailSmtpAccount");
            return result;
        }

        /// <summary>Runs the report as entered once now and says where it went.</summary>
        public static void Test(IReportAutomaticEntryView view, IServerProxy proxy, Logger logger, int id = 0)
        {
            // The entity is new and is not saved here. Its id is 0 from the add dialog and the
            // stored id from the edit dialog.
            var entity = new Domain.Entities.ReportAutomatic { ID = id };
            Read(entity, view);
            // Old errors are cleared first, so a passing test leaves none shown.
            view.ClearValidatingErrors();
            var validationResult = Validate(entity);
            if (!validationResult.IsValid)
            {
                view.ShowValidatingErrors(validationResult);
                return;
            }

            try
            {
                // The runner's result for the current moment is formatted into the info message.
                view.ShowInfo(string.Format("Raport wygenerowany: {0}", new ReportAutomaticRunner(proxy).Run(entity, DateTime.Now)));
            }
            catch (Exception ex)
            {
                // Any exception is logged and its message shown as an error; it is not rethrown.
                logger.Error(ex, "Report test");
                view.ShowError(string.Format("Raport nie został wygenerowany: {0}", ex.Message));
            }
        }

        private static string NameOf(IList<ListItem> items, int id) => items.FirstOrDefault(i => i.ID == id)?.Name;

        /// <summary>List items numbered from 1 in the order given (0 stays "none").</summary>
        private static IList<ListItem> Items(params string[] names)
        {
            return names.Select((name, i) => (ListItem)SimpleListItem.CreateNew(i + 1, name)).ToList();
        }
    }
}
