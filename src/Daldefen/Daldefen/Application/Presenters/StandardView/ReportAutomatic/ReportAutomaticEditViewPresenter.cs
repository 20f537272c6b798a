/*
 * Presenter of the dialog that edits a stored automatic report; it shares all of its field work
 * with the add dialog through ReportAutomaticEntry. The base class loads the report by id and
 * FillControls shows it. ReadEntity copies the fields back onto the same entity, Validate applies
 * the shared rules and UpdateEntity sends the entity through the proxy.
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

    public class ReportAutomaticEditViewPresenter : EditViewPresenter<IReportAutomaticEditView, ReportAutomatic>, IReportAutomaticEditViewPresenter, IReportAutomaticEditViewEvents
    {
        protected ReportAutomaticEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IReportAutomaticEditViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new ReportAutomaticEditViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            ReportAutomaticEntry.Localize(TypedView);
            TypedView.LabelGenerateNowBtn = ReportAutomaticLocalization.GenerateNowText;
        }

        private IReportAutomaticProxyService Proxy => Services.GetService<IServerProxy>().GetService<IReportAutomaticProxyService>();

        protected override ReportAutomatic GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(ReportAutomatic entity)
        {
            ReportAutomaticEntry.FillLists(TypedView, Services.GetService<IServerProxy>());
            // The stored report is shown through SetDefaultValues, the same call the add dialog
            // uses for its blank defaults, once the lists it selects from are filled.
            TypedView.SetDefaultValues(entity);
        }

        protected override void ReadEntity(ReportAutomatic entity)
        {
            // Read overwrites every field it maps on the loaded entity, Parameters included, so
            // the stored values of those fields do not survive the save.
            ReportAutomaticEntry.Read(entity, TypedView);
        }

        protected override ValidationResult Validate(ReportAutomatic entity)
        {
            return ReportAutomaticEntry.Validate(entity);
        }

        protected override void UpdateEntity(ReportAutomatic entity)
        {
            Proxy.Update(entity);
        }

        public void OnTestCommand()
        {
            // The entity built for the test run gets the stored report's ID, or 0 when EntityId
            // has no value.
            ReportAutomaticEntry.Test(TypedView, Services.GetService<IServerProxy>(), Logger, EntityId ?? 0);
        }

        public void OnReportTypeChanged()
        {
            // Hides any earlier message before swapping in the chosen type's parameter control.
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
