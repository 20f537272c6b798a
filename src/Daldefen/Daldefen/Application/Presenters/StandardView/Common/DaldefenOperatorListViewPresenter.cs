/*
 * Lists all operators and runs commands on the selected one. The overrides supply rows from the
 * operator proxy and create the Daldefen add and edit presenters, passing the row ID to the edit
 * presenter as its run parameter. Reset-password and block/unblock reload the selected operator by
 * its row ID, change it and pass it to SaveSelected. SaveSelected updates the operator on the
 * server, writes an activity log entry and refreshes that row. Adding operators in series
 * refreshes the whole list when its dialog succeeds.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.Common
{
    using System;
    using Dratara.Application.Presenters.StandardView.Common;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Services.Data;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Domain.Security.Entities;
    using Dratara.Domain.Security.Enumerations;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class DaldefenOperatorListViewPresenter : ListViewPresenter<IDaldefenOperatorListView, Operator>, IDaldefenOperatorListViewPresenter, IDaldefenOperatorListViewEvents
    {
        protected DaldefenOperatorListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IDaldefenOperatorListViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new DaldefenOperatorListViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        private IOperatorProxyService Proxy => Services.GetService<IServerProxy>().GetService<IOperatorProxyService>();

        protected override IList<Operator> GetEntities()
        {
            // The tree list items of all operators serve as the rows.
            return Proxy.GetAllTreeListItems();
        }

        protected override Operator GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(Operator[] entities)
        {
            // ToArray hands the view a new copy of the array rather than the array it was given.
            TypedView.FillControls(entities.ToArray());
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IDaldefenOperatorAddViewPresenter>();
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // The ID travels as text in the run parameters; for example, 42 becomes "42".
            return Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IDaldefenOperatorEditViewPresenter>(id.ToString());
        }

        protected override bool DeleteEntity(Operator entity)
        {
            // Both flags are passed as false. The method reports true whenever Delete returns
            // without throwing.
            Proxy.Delete(entity, false, false);
            return true;
        }

        /// <summary>
        /// Only the two extra buttons get their texts here; base.LocalizeView is not called.
        /// </summary>
        public override void LocalizeView()
        {
            TypedView.ButtonAddSerialText = "Dodaj seryjnie";
            TypedView.ButtonResetPasswordText = "Resetuj hasło";
        }

        /// <summary>
        /// Adds operators for employees by name and login patterns; the list then shows them.
        /// </summary>
        public void OnAddSerialCommand()
        {
            IOperatorAddSerialViewPresenter presenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IOperatorAddSerialViewPresenter>();
            // Starts as Canceled, so if no callback runs the list stays as it is. A Success value
            // of either the add or the edit result type triggers a refresh.
            object result = AddViewDialogResult.Canceled;
            presenter.ShowDialog(r => result = r, null, View);
            if (Equals(result, AddViewDialogResult.Success) || Equals(result, EditViewDialogResult.Success))
                RefreshView();
        }

        /// <summary>
        /// Gives the selected operator (one who signs in with a password) a new random password
        /// and shows it.
        /// </summary>
        public void OnResetPasswordCommand()
        {
            Operator entity = SelectedOperator();
            if (entity == null)
                return;
            // Only operators with Racs authentication can be reset; any other mode gets a warning.
            if (entity.ActiveAuthenticationMode != AuthenticationMode.Racs)
            {
                View.ShowWarning("Operator loguje się kontem domeny: jego hasła nie można zresetować.");
                return;
            }
            if (!Services.GetService<IViewLoader>().QueryConfirmation("Czy zresetować hasło operatora " + entity.Login + "?", StandardMessageBoxTitles.Confirmation))
                return;

            // The new password is set on the freshly loaded operator and saved. It is shown only
            // after SaveSelected has returned.
            string password = OperatorPasswordGenerator.NewPassword();
            entity.Password = password;
            SaveSelected(entity, OperatorActivityLogCommands.PasswordReset, "Reset hasła");
            View.ShowInfo("Nowe hasło operatora " + entity.Login + ": " + password);
        }

        /// <summary>
        /// Blocks the selected operator, or unblocks a blocked one; the logged-in operator can't
        /// block itself.
        /// </summary>
        public void OnBlockOrUnblockCommand()
        {
            Operator entity = SelectedOperator();
            if (entity == null)
                return;
            // Compares against the logged-in operator's ID. With no current operator the
            // null-conditional gives null, which never equals an int ID, so the block goes ahead.
            if (entity.ID == CurrentOperator?.ID)
            {
                View.ShowWarning("Nie można zablokować zalogowanego operatora.");
                return;
            }

            // Flips the flag, so the same command blocks an unblocked operator and unblocks a
            // blocked one; the log text follows the new state.
            entity.Blocked = !entity.Blocked;
            SaveSelected(entity, 4, entity.Blocked ? "Zablokowanie" : "Odblokowanie");
        }

        public void OnPasswordChangeCommand()
        {
            // Works from the row ID alone. The dialog's result is ignored and the list is not
            // refreshed afterwards.
            int? id = SelectedRowId;
            if (id == null)
                return;
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IOperatorPasswordChangeViewPresenter>()
                .ShowDialog(r => { }, new OperatorPasswordChangeViewParameters { Id = id.Value }, View);
        }

        private Operator SelectedOperator()
        {
            int? id = SelectedRowId;
            // Loads the operator from the server instead of reading the row, so changes start from
            // current data; with no selection it returns null.
            return id == null ? null : Proxy.GetById(id.Value);
        }

        private void SaveSelected(Operator entity, short commandCode, string details)
        {
            // The update and the log write share one try block, so if either throws, the error is
            // shown and the row is not refreshed. If the log write fails, the update has already
            // been saved.
            try
            {
                Proxy.Update(entity);
                OperatorActivityLogWriter.Write(Services, commandCode, SystemObjectCode, entity, details);
            }
            catch (Exception ex)
            {
                ShowException(StandardErrorMessages.EditingErrorText, ex);
                return;
            }
            // Only the changed row is reloaded, not the whole list.
            UpdateSelectedRow(entity.ID);
        }
    }
}
