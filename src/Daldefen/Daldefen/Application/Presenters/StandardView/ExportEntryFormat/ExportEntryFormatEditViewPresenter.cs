/*
 * Backs the dialog that edits a stored export entry format. FillControls shows the loaded format
 * with its chosen items and offers only the unused fields of its data source. ReadEntity copies
 * the view back onto the same entity, and UpdateEntity sends it to the server. Changing the data
 * source clears the chosen items and offers the new source's fields.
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

    public class ExportEntryFormatEditViewPresenter : EditViewPresenter<IExportEntryFormatEditView, ExportEntryFormat>, IExportEntryFormatEditViewPresenter, IExportEntryFormatEditViewEvents
    {
        protected ExportEntryFormatEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IExportEntryFormatEditViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new ExportEntryFormatEditViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        private IExportEntryFormatProxyService Proxy => Services.GetService<IServerProxy>().GetService<IExportEntryFormatProxyService>();

        protected override ExportEntryFormat GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        public override void LocalizeView()
        {
            ExportEntryFormatLocalization.Localize(TypedView);
            TypedView.LabelExampleRow = ExportEntryFormatLocalization.ExampleRow;
            TypedView.LabelListParameters = ExportEntryFormatLocalization.ListParameters;
            TypedView.LabelListSelectedParameters = ExportEntryFormatLocalization.ListSelectedParameters;
        }

        /// <summary>
        /// The format with its items chosen, the rest of its data source's fields offered.
        /// </summary>
        protected override void FillControls(ExportEntryFormat entity)
        {
            // Order matters here: the catalog lists come before the entity's values, and the
            // entity's items decide which primary fields are left to offer.
            TypedView.FillLists(ExportEntryFormatCatalog.DataSourceTypes.ToList(), ExportEntryFormatCatalog.PaddingModes.ToList());
            TypedView.FillControls(entity);
            TypedView.FillSecondaryList(ExportEntryFormatCatalog.SecondaryItems);
            // Fields already in the format are left out of the offered list, so each field appears
            // in only one of the two lists.
            TypedView.FillPrimaryList(ExportEntryFormatCatalog.GetUnusedPrimaryItems(entity.DataSourceType, entity.ExportEntryFormatItems));
            TypedView.FillSelectedList(entity.ExportEntryFormatItems);
        }

        protected override ValidationResult Validate(ExportEntryFormat entity)
        {
            // Only the name is validated, as in the add view.
            return ValidateName("Name", entity.Name);
        }

        protected override void ReadEntity(ExportEntryFormat entity)
        {
            // Values are written onto the loaded entity instead of a new one, so its identifier
            // and anything the view does not show stay as loaded.
            entity.Name = TypedView.ObjectName;
            // The item list is replaced as a whole by a new list in the view's order; it is not
            // merged with the stored items.
            entity.ExportEntryFormatItems = TypedView.FormatItems.ToList();
            entity.Description = TypedView.Description;
            entity.Delimiter = TypedView.Delimiter;
            entity.DataSourceType = TypedView.DataSourceType;
            entity.DateTimeFormat = TypedView.DateTimeFormat;
            entity.EventTypeCodeEntry = TypedView.EventTypeCodeEntry;
            entity.EventTypeCodeExit = TypedView.EventTypeCodeExit;
            entity.DaldefenNumberPaddingMode = TypedView.DaldefenNumberPaddingMode;
            entity.DaldefenNumberLength = TypedView.DaldefenNumberLength;
            entity.CustomText = TypedView.CustomText;
            entity.TerminalNameLength = TypedView.TerminalNameLength;
            entity.RowCounterStart = TypedView.RowCounterStart;
        }

        protected override void UpdateEntity(ExportEntryFormat entity)
        {
            Proxy.Update(entity);
        }

        /// <summary>
        /// Another data source offers other fields: the lists start again from its fields.
        /// </summary>
        public void OnSelectedDataSourceTypeChanged()
        {
            View.HideInfo();
            // Unlike FillControls, this leaves the secondary list alone, because it does not
            // depend on the data source. The chosen items are cleared, so a format saved after a
            // switch holds only fields picked afterwards.
            TypedView.FillPrimaryList(ExportEntryFormatCatalog.GetPrimaryItems(TypedView.DataSourceType));
            TypedView.FillSelectedList(new List<ExportEntryFormatItem>());
        }

        public void OnTestCommand()
        {
            View.HideInfo();
        }
    }
}
