/*
 * Presents the form for editing an existing operator. FillControls loads the lists, then the
 * operator's values, its domain SSL flag and linked employee, and finally lays out the fields for
 * the authentication mode and scope. ReadEntity writes the form back onto the loaded operator,
 * Validate checks it with all operators from the proxy, and UpdateEntity saves it through the same
 * proxy. Changes to the authentication mode or scope type only lay the form out again through
 * DaldefenOperatorForm.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.Common
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Services.Data;
    using Dratara.Application.Views.StandardView.Common;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Domain.Entities;
    using Dratara.Domain.Security.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class DaldefenOperatorEditViewPresenter : EditViewPresenter<IDaldefenOperatorEditView, Operator>, IDaldefenOperatorEditViewPresenter, IOperatorEditViewEvents
    {
        protected DaldefenOperatorEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IDaldefenOperatorEditViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new DaldefenOperatorEditViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// The field captions are shared with the add form through
        /// OperatorLocalization.LocalizeFields; only the description label is set here.
        /// </summary>
        public override void LocalizeView()
        {
            base.LocalizeView();
            OperatorLocalization.LocalizeFields(TypedView);
            TypedView.LabelDescription = OperatorLocalization.DescriptionText;
        }

        private IOperatorProxyService Proxy => Services.GetService<IServerProxy>().GetService<IOperatorProxyService>();

        /// <summary>
        /// The view loader makes the operator's edit view for IOperatorEditView.
        /// </summary>
        public override Type ViewType => typeof(IOperatorEditView);

        protected override Operator GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(Operator entity)
        {
            // The lists are filled before the operator's values are put on the view. The layout
            // steps run last, once every value is in place.
            DaldefenOperatorForm.FillLists(TypedView, Services.GetService<IServerProxy>(), CurrentSessionToken, CurrentOperator.ID);
            TypedView.FillControls(entity);
            TypedView.DomainSsl = entity.DomainSsl;
            // The employee entity itself goes to the view, not its name. When EmployeeId is null
            // no lookup is made and null is passed.
            TypedView.FillAdditionalParameters(entity.EmployeeId == null ? null : Services.GetService<IServerProxy>().GetService<IEmployeeProxyService>().GetById(entity.EmployeeId.Value), entity.EmailNotifications);
            DaldefenOperatorForm.ApplyAuthenticationMode(TypedView);
            DaldefenOperatorForm.ApplyScopeType(TypedView);
        }

        protected override void ReadEntity(Operator entity)
        {
            // Writes onto the loaded operator instead of a new one, so any field that Read does
            // not set keeps the value loaded from the server.
            DaldefenOperatorForm.Read(TypedView, entity);
        }

        protected override global::Dratara.Infrastructure.Data.Validation.ValidationResult Validate(Operator entity)
        {
            // Each validation fetches the full operator list and passes it to
            // DaldefenOperatorForm.Validate with the view and the edited entity.
            return DaldefenOperatorForm.Validate(TypedView, entity, Proxy.GetAllTreeListItems());
        }

        protected override void UpdateEntity(Operator entity)
        {
            // Saves the edited operator through the operator proxy.
            Proxy.Update(entity);
        }

        /// <summary>
        /// Only lays the form out again; nothing is read from the form or saved.
        /// </summary>
        public void OnAuthenticationModeChanged()
        {
            DaldefenOperatorForm.ApplyAuthenticationMode(TypedView);
        }

        public void OnScopeTypeChanged()
        {
            DaldefenOperatorForm.ApplyScopeType(TypedView);
        }

        public void OnTestCommand()
        {
            // Only hides any info message on the view.
            View.HideInfo();
        }
    }
}
