/*
 * Backs the dialog that creates an export entry format. FillView loads the catalog choices, sets
 * the defaults and builds three item lists: items any row may hold, the chosen data source's
 * fields, and the fields picked so far. The base add presenter builds the entity through
 * ReadEntity, checks it with Validate and stores it with InsertEntity, whose result is the new
 * identifier from the proxy service.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.ExportEntryFormat
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Domain.Entities;
    using Dratara.Daldefen.Domain.ImportAndExport;
    using Dratara.Infrastructure.Data.Validation;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class ExportEntryFormatAddViewPresenter : AddViewPresenter<IExportEntryFormatAddView, ExportEntryFormat>, IExportEntryFormatAddViewPresenter, IExportEntryFormatAddViewEvents
    {
        protected ExportEntryFormatAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IExportEntryFormatAddViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new ExportEntryFormatAddViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        private IExportEntryFormatProxyService Proxy => Services.GetService<IServerProxy>().GetService<IExportEntryFormatProxyService>();

        public override void LocalizeView()
        {
            // Shared field labels come first, then the three labels that only the add and edit
            // views have.
            ExportEntryFormatLocalization.Localize(TypedView);
            TypedView.LabelExampleRow = ExportEntryFormatLocalization.ExampleRow;
            TypedView.LabelListParameters = ExportEntryFormatLocalization.ListParameters;
            TypedView.LabelListSelectedParameters = ExportEntryFormatLocalization.ListSelectedParameters;
        }

        /// <summary>
        /// The data sources and paddings, the first data source's fields and the items any row may
        /// hold; a new format starts from the events with a semicolon between its fields.
        /// </summary>
        public override void FillView()
        {
            TypedView.FillLists(ExportEntryFormatCatalog.DataSourceTypes.ToList(), ExportEntryFormatCatalog.PaddingModes.ToList());
            // Defaults go in before FillItemLists, which reads DataSourceType back from the view.
            // This way the offered fields belong to the events source now shown.
            TypedView.SetDefaultValues(new ExportEntryFormat { DataSourceType = ExportEntryFormatCatalog.EventsDataSource, Delimiter = ";", RowCounterStart = 1 });
            FillItemLists();
        }

        private void FillItemLists()
        {
            // Secondary items do not depend on the data source but primary ones do. The selected
            // list always starts empty.
            TypedView.FillSecondaryList(ExportEntryFormatCatalog.SecondaryItems);
            TypedView.FillPrimaryList(ExportEntryFormatCatalog.GetPrimaryItems(TypedView.DataSourceType));
            TypedView.FillSelectedList(new List<ExportEntryFormatItem>());
        }

        protected override ValidationResult Validate(ExportEntryFormat entity)
        {
            // Only the name is checked; the delimiter, the lengths and the item list are taken as
            // entered.
            return ValidateName("Name", entity.Name);
        }

        protected override ExportEntryFormat ReadEntity()
        {
            // Every value comes from the view, and FormatItems is turned into a new List in its
            // enumeration order.
            return new ExportEntryFormat
            {
                Name = TypedView.ObjectName,
                ExportEntryFormatItems = TypedView.FormatItems.ToList(),
                Description = TypedView.Description,
                Delimiter = TypedView.Delimiter,
                DataSourceType = TypedView.DataSourceType,
                DateTimeFormat = TypedView.DateTimeFormat,
                EventTypeCodeEntry = TypedView.EventTypeCodeEntry,
                EventTypeCodeExit = TypedView.EventTypeCodeExit,
                DaldefenNumberPaddingMode = TypedView.DaldefenNumberPaddingMode,
                DaldefenNumberLength = TypedView.DaldefenNumberLength,
                CustomText = TypedView.CustomText,
                TerminalNameLength = TypedView.TerminalNameLength,
                RowCounterStart = TypedView.RowCounterStart,
            };
        }

        protected override int InsertEntity(ExportEntryFormat entity)
        {
            return Proxy.Add(entity);
        }

        public void OnTestCommand()
        {
            View.HideInfo();
        }

        /// <summary>
        /// Another data source offers other fields: the lists start again from its fields.
        /// </summary>
        public void OnSelectedDataSourceTypeChanged()
        {
            View.HideInfo();
            // Picks made for the earlier source are dropped along with the rest of the lists, so
            // they are not carried over.
            FillItemLists();
        }
    }
}
