/*
 * Presenter of the dialog that creates an automatic report; nearly all of its work is delegated to
 * ReportAutomaticEntry, which the edit dialog shares. FillView loads the lists and defaults, and
 * the type and transfer combos swap in their parameter controls. The test command runs the report
 * as entered without saving it. On save the base class reads, validates and inserts the entity
 * through the proxy.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.ReportAutomatic
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Services.Data;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Domain.Entities;
    using Dratara.Domain.Common.Entities;
    using Dratara.Domain.Communication.Entities;
    using Dratara.Infrastructure.Data.Validation;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class ReportAutomaticAddViewPresenter : AddViewPresenter<IReportAutomaticAddView, ReportAutomatic>, IReportAutomaticAddViewPresenter, IReportAutomaticAddViewEvents
    {
        protected ReportAutomaticAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IReportAutomaticAddViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new ReportAutomaticAddViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            ReportAutomaticEntry.Localize(TypedView);
            // The generate-now button label is set here, separately from the shared labels.
            TypedView.LabelGenerateNowBtn = ReportAutomaticLocalization.GenerateNowText;
        }

        private IReportAutomaticProxyService Proxy => Services.GetService<IServerProxy>().GetService<IReportAutomaticProxyService>();

        public override void FillView()
        {
            ReportAutomaticEntry.FillLists(TypedView, Services.GetService<IServerProxy>());
            // The defaults are an execution time of today at 06:00 (midnight plus 6 hours) and
            // HoursBack 8.
            TypedView.SetDefaultValues(new ReportAutomatic { ExecutionTime = DateTime.Today.AddHours(6), HoursBack = 8 });
        }

        protected override ReportAutomatic ReadEntity()
        {
            var entity = new ReportAutomatic();
            // The entity is fresh, so every mapped field comes from the dialog via Read.
            ReportAutomaticEntry.Read(entity, TypedView);
            return entity;
        }

        protected override ValidationResult Validate(ReportAutomatic entity)
        {
            return ReportAutomaticEntry.Validate(entity);
        }

        protected override int InsertEntity(ReportAutomatic entity)
        {
            return Proxy.Add(entity);
        }

        public void OnTestCommand()
        {
            // No id is passed, so the test entity has ID 0, because nothing is stored yet.
            ReportAutomaticEntry.Test(TypedView, Services.GetService<IServerProxy>(), Logger);
        }

        public void OnReportTypeChanged()
        {
            // Any info message from an earlier test is hidden before the parameter controls
            // change.
            View.HideInfo();
            ReportAutomaticEntry.ShowTypeParameters(TypedView);
        }

        public void OnReportDataTransferTypeChanged()
        {
            View.HideInfo();
            ReportAutomaticEntry.ShowDataTransferParameters(TypedView);
        }
    }
}
