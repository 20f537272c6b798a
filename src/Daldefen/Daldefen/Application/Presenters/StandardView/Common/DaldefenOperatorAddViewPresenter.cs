/*
 * Presents the form for adding an operator. FillView loads the lists, puts the form into Racs
 * authentication mode and lays out the fields for the current mode and scope type. ReadEntity
 * builds a new Operator from the view, Validate checks it together with all operators fetched from
 * the operator proxy, and InsertEntity adds it through the same proxy. Changing the authentication
 * mode or scope type only lays the form out again through DaldefenOperatorForm. The search command
 * fills the form from a directory user picked in two dialogs.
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
    using Dratara.Application.Presenters.ActiveDirectoryIntegrationView;
    using Dratara.Application.Views.StandardView.Common;
    using Dratara.Infrastructure.DirectoryServices;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Domain.Entities;
    using Dratara.Domain.Security.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class DaldefenOperatorAddViewPresenter : AddViewPresenter<IDaldefenOperatorAddView, Operator>, IDaldefenOperatorAddViewPresenter, IOperatorAddViewEvents
    {
        protected DaldefenOperatorAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IDaldefenOperatorAddViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new DaldefenOperatorAddViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// Base captions are set first, then the operator field texts shared with the edit form,
        /// and then the add view's own description, password group and search button texts.
        /// </summary>
        public override void LocalizeView()
        {
            base.LocalizeView();
            OperatorLocalization.LocalizeFields(TypedView);
            TypedView.ItemDescriptionText = OperatorLocalization.DescriptionText;
            TypedView.GroupPasswordText = OperatorLocalization.GroupPasswordText;
            TypedView.ButtonSearchText = OperatorLocalization.SearchText;
        }

        /// <summary>
        /// Resolved again from the server proxy each time it is used; the presenter keeps no
        /// reference to it.
        /// </summary>
        private IOperatorProxyService Proxy => Services.GetService<IServerProxy>().GetService<IOperatorProxyService>();

        /// <summary>
        /// The view loader makes the operator's add view for IOperatorAddView.
        /// </summary>
        public override Type ViewType => typeof(IOperatorAddView);

        /// <summary>
        /// The form starts in Racs authentication mode. ApplyAuthenticationMode and ApplyScopeType
        /// then run once, so the fields match the starting mode and scope before any change event
        /// arrives.
        /// </summary>
        public override void FillView()
        {
            DaldefenOperatorForm.FillLists(TypedView, Services.GetService<IServerProxy>(), CurrentSessionToken, CurrentOperator.ID);
            TypedView.SetRacsAuthenticationMode();
            DaldefenOperatorForm.ApplyAuthenticationMode(TypedView);
            DaldefenOperatorForm.ApplyScopeType(TypedView);
        }

        protected override Operator ReadEntity()
        {
            // A fresh Operator, so every value it holds comes from the view through
            // DaldefenOperatorForm.Read.
            Operator entity = new Operator();
            DaldefenOperatorForm.Read(TypedView, entity);
            return entity;
        }

        protected override global::Dratara.Infrastructure.Data.Validation.ValidationResult Validate(Operator entity)
        {
            // Every validation fetches the full operator list from the server and passes it to
            // DaldefenOperatorForm.Validate along with the view and the new entity.
            return DaldefenOperatorForm.Validate(TypedView, entity, Proxy.GetAllTreeListItems());
        }

        protected override int InsertEntity(Operator entity)
        {
            // The int that the proxy's Add returns goes back to the base presenter unchanged.
            return Proxy.Add(entity);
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

        /// <summary>
        /// Asks for the directory server (the domain parameters, starting from the domain name
        /// entered), reads its users and takes over the name, login and description of the one
        /// picked.
        /// </summary>
        public void OnSearchDomainUsersCommand()
        {
            // The domain parameters dialog starts from the domain name typed in the form.
            IViewPresenterManager presenters = Services.GetService<IViewPresenterManager>();
            IDomainParametersViewPresenter domain = presenters.CreatePresenterInstance<IDomainParametersViewPresenter>();
            // domainResult stays null unless the callback sets it, so any result other than
            // Success, including no callback at all, ends the search with the form untouched.
            object domainResult = null;
            domain.ShowDialog(r => domainResult = r, TypedView.DomainName, View);
            if (!Equals(domainResult, EditViewDialogResult.Success))
                return;

            IList<DirectoryServiceUser> users;
            try
            {
                // Any exception from the directory search is logged and shown with the domain name
                // and the exception's message; the form is left as it was.
                users = new DirectoryServiceUserSearch().FindUsers(domain.DomainName, domain.UserName, domain.Password);
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Domain users");
                View.ShowError("Nie udało się odczytać użytkowników domeny " + domain.DomainName + ": " + ex.Message);
                return;
            }

            // Each entry reads "Name (SamAccountName)"; the entries keep the order of users, so
            // the index of the picked entry also indexes users.
            List<string> names = users.Select(user => user.Name + " (" + user.SamAccountName + ")").ToList();
            IDomainUsersListViewPresenter list = presenters.CreatePresenterInstance<IDomainUsersListViewPresenter>();
            object listResult = null;
            list.ShowDialog(r => listResult = r, names, View);
            // IndexOf returns the first equal entry, so when two users render to the same text the
            // first of them is taken. A name not in the list gives -1 and ends the command, as
            // does any result other than Success.
            int index = names.IndexOf(list.SelectedName);
            if (!Equals(listResult, EditViewDialogResult.Success) || index < 0)
                return;

            // The domain name returned by the dialog replaces the one in the form before the
            // chosen user's data is filled in.
            TypedView.DomainName = domain.DomainName;
            TypedView.FillActiveDirectoryUser(users[index]);
        }

        public void OnTestCommand()
        {
            // Only hides any info message on the view.
            View.HideInfo();
        }
    }
}
