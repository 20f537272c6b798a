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

        public override void FillView()
        {
            TypedView.FillSecondaryList(Services.GetService<IServerProxy>().GetService<IExportEntryFormatItemProxyService>().GetAll());
            TypedView.FillPrimaryList(Services.GetService<IServerProxy>().GetService<IExportEntryFormatItemProxyService>().GetAll());
            TypedView.FillSelectedList(Services.GetService<IServerProxy>().GetService<IExportEntryFormatItemProxyService>().GetAll());
            TypedView.SetDefaultValues(new ExportEntryFormat());
        }

        protected override ExportEntryFormat ReadEntity()
        {
            return new ExportEntryFormat
            {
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

        public void OnSelectedDataSourceTypeChanged()
        {
            View.HideInfo();
        }
    }
}
