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

        protected override void FillControls(ExportEntryFormat entity)
        {
            TypedView.FillSecondaryList(Services.GetService<IServerProxy>().GetService<IExportEntryFormatItemProxyService>().GetAll());
            TypedView.FillPrimaryList(Services.GetService<IServerProxy>().GetService<IExportEntryFormatItemProxyService>().GetAll());
            TypedView.FillSelectedList(Services.GetService<IServerProxy>().GetService<IExportEntryFormatItemProxyService>().GetAll());
            TypedView.FillControls(entity);
        }

        protected override void ReadEntity(ExportEntryFormat entity)
        {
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

        public void OnSelectedDataSourceTypeChanged()
        {
            View.HideInfo();
        }

        public void OnTestCommand()
        {
            View.HideInfo();
        }
    }
}
