namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    using DevExpress.XtraBars;
    using Dratara.Application.Commands;
#pragma warning disable CS0618
    using Dratara.Application.Views.StandardView.Common;
#pragma warning restore CS0618
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Presentation.Utils.Extensions;
    using Dratara.Presentation.Utils.Helpers;
    using Dratara.Presentation.WindowsForms.Common;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Presentation.WindowsForms.Properties;
    using System.Collections.Generic;

    /// <summary>
    /// Provides a view for managing operators with support for adding serial numbers and resetting passwords.
    /// </summary>
    public class DaldefenOperatorListView : OperatorListView, IDaldefenOperatorListView
    {
        #region Fields

        // Bar item for popup add serial functionality
        private readonly BarItem _popupItemAddSerial;

        // Bar item for toolbar add serial functionality
        private readonly BarItem _toolbarItemAddSerial;

        // Bar item for popup reset password functionality
        private readonly BarItem _popupItemResetPassword;

        // Bar item for toolbar reset password functionality
        private readonly BarItem _toolbarItemResetPassword;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DaldefenOperatorListView"/> class.
        /// </summary>
        public DaldefenOperatorListView()
            : base()
        {
            HideBlockOrUnblock();

            // Initialize popup menu items
            _popupItemAddSerial = AddBarItemToPopUpMenu(
                "_popupItemAddSerial",
                ButtonAddSerialText,
                1,
                Resources.person_add_16x16,
                false);
            // The popup item and the toolbar button share one handler, so both entries always
            // raise the same OnAddSerialCommand path.
            _popupItemAddSerial.ItemClick += PopupItemAddSerialItemClick;

            // Initialize toolbar items
            _toolbarItemAddSerial = ListControlToolbar.AddBarButton(
                "_toolbarItemAddSerial",
                ButtonAddSerialText,
                1,
                Resources.person_add_16x16);
            _toolbarItemAddSerial.ItemClick += PopupItemAddSerialItemClick;

            // Initialize popup menu items for reset password
            _popupItemResetPassword = AddBarItemToPopUpMenu(
                "_popupItemResetPassword",
                ButtonResetPasswordText,
                6,
                Resources.daldefen_change_password_16x16,
                false);
            _popupItemResetPassword.ItemClick += PopupItemResetPasswordItemClick;

            // Initialize toolbar items for reset password
            _toolbarItemResetPassword = ListControlToolbar.AddBarButton(
                "_toolbarItemResetPassword",
                ButtonResetPasswordText,
                6,
                Resources.daldefen_change_password_16x16);
            // As with add serial, the toolbar button reuses the popup handler, so both entries
            // stay equivalent.
            _toolbarItemResetPassword.ItemClick += PopupItemResetPasswordItemClick;
        }

        #endregion

        #region Events Handlers

        /// <summary>
        /// Handles the click event for the add serial popup item.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The event data.</param>
        private void PopupItemAddSerialItemClick(object sender, ItemClickEventArgs e)
        {
            // Notify event handler
            OnAddSerialCommand();
        }

        /// <summary>
        /// Handles the click event for the reset password popup item.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The event data.</param>
        private void PopupItemResetPasswordItemClick(object sender, ItemClickEventArgs e)
        {
            // Notify event handler
            OnResetPasswordCommand();
        }

        #endregion

        /// <summary>
        /// Initializes the columns for the grid.
        /// </summary>
        protected override void InitGridColumns()
        {
            // ID column
            AddColumnToGrid(
                GridControlHelper.CreateColumn("ID", 1).Caption("ID").Width(50));

            // Name column
            AddColumnToGrid(
                GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(100));

            // Login column
            AddColumnToGrid(
                GridControlHelper.CreateColumn("Login", 3).Caption(GridColumnLoginCaption).Width(100));

            // Domain name column
            AddColumnToGrid(
                GridControlHelper.CreateColumn("DomainName", 4).Caption(GridColumnDomainNameCaption).Width(100));

            // Email column
            AddColumnToGrid(
                GridControlHelper.CreateColumn("Email", 5).Caption(GridColumnEmailCaption).Width(100));

            // Phone column
            AddColumnToGrid(
                GridControlHelper.CreateColumn("Phone", 5).Caption(GridColumnPhoneCaption).Width(100));

            // Description column
            AddColumnToGrid(
                GridControlHelper.CreateColumn("Description", 6).Caption(GridColumnDescriptionCaption).Width(350));
        }

        #region IDaldefenOperatorListViewEvents 成员

        /// <summary>
        /// Handles the add serial command.
        /// </summary>
        public void OnAddSerialCommand()
        {
            // With no handler attached, the click is silently dropped instead of throwing.
            EventsHandler?.OnAddSerialCommand();
        }

        /// <summary>
        /// Handles the reset password command.
        /// </summary>
        public void OnResetPasswordCommand()
        {
            // As with add serial, a null handler means the command does nothing.
            EventsHandler?.OnResetPasswordCommand();
        }

        #endregion

        #region IView 成员

        /// <summary>
        /// Handles the view loaded event.
        /// </summary>
        protected override void OnViewLoaded()
        {
            base.OnViewLoaded();

            // Apply localized captions
            _popupItemAddSerial.Caption = ButtonAddSerialText;
            // The constructor builds these items while ButtonAddSerialText and
            // ButtonResetPasswordText are still unset auto-properties, so the items start with a
            // null caption. The text is copied again here so that values assigned after
            // construction reach both the popup and the toolbar.
            _toolbarItemAddSerial.Caption = ButtonAddSerialText;
            _popupItemResetPassword.Caption = ButtonResetPasswordText;
            _toolbarItemResetPassword.Caption = ButtonResetPasswordText;
        }

        /// <summary>
        /// Sets the state of the specified command.
        /// </summary>
        /// <param name="command">The command to set the state for.</param>
        /// <param name="commandState">The state of the command.</param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Only codes 112 and 113 are handled here. Every other code goes to the base view, so
            // the inherited commands keep their own enable logic. If a code were added here, the
            // base would no longer see it.
            switch (command.CommandCode)
            {
                // Handle add serial command
                case 112:
                    // The popup and toolbar items are set together so the two entries never show
                    // different states for the same command.
                    _popupItemAddSerial.Enabled = IsEnabled(commandState);
                    _toolbarItemAddSerial.Enabled = IsEnabled(commandState);
                    break;

                // Handle reset password command
                case 113:
                    // This goes through the public ResetPasswordButtonEnabled method, so
                    // command-state updates and direct callers change the same pair of items.
                    // Whichever call comes last decides the state.
                    ResetPasswordButtonEnabled(IsEnabled(commandState));
                    break;

                // Handle other commands
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #endregion

        #region IDaldefenOperatorListView 成员

        /// <summary>
        /// Gets or sets the event handler for the view events.
        /// </summary>
        public new IDaldefenOperatorListViewEvents EventsHandler
        {
            // A handler assigned through the base property that does not implement
            // IDaldefenOperatorListViewEvents makes this cast throw InvalidCastException. A null
            // handler passes through as null.
            get => (IDaldefenOperatorListViewEvents)base.EventsHandler;
            // Assigning here stores into the base property, so the base view and this view always
            // share one handler instance.
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// Adds rows to the grid and selects them.
        /// </summary>
        /// <param name="data">The data to add to the grid.</param>
        public void AddRowsAndSelectIt(object data)
        {
            // Validate data type
            if (!(data is List<Dratara.Domain.Security.Entities.Operator>))
                throw new System.ArgumentException("Invalid param type", "data");

            // Add all rows to the collection
            foreach (var row in data as List<Dratara.Domain.Security.Entities.Operator>)
            {
                // Null data, or anything that is not a List of Operator, is rejected by the check
                // above with an ArgumentException. A subclass of that list is accepted. Rows are
                // appended in list order, so after MoveLast the focus lands on the final element
                // of data. An empty list adds nothing, but MoveLast still runs and focuses
                // whatever row is already last.
                OperatorCollection.Add(row);
            }

            // Move to the last record to ensure it's displayed
            MoveLast();
        }

        /// <summary>
        /// Sets the enabled state of the reset password buttons.
        /// </summary>
        /// <param name="enabled">True to enable, false to disable.</param>
        public void ResetPasswordButtonEnabled(bool enabled)
        {
            // Both the popup item and the toolbar button follow the same flag. For example,
            // passing false disables the menu entry and the toolbar button together.
            _popupItemResetPassword.Enabled = enabled;
            _toolbarItemResetPassword.Enabled = enabled;
        }

        #endregion

        #region IDaldefenOperatorListViewLocalizableElements 成员

        /// <summary>
        /// Gets or sets the caption for the add serial button.
        /// </summary>
        public string ButtonAddSerialText { get; set; }

        /// <summary>
        /// Gets or sets the caption for the reset password button.
        /// </summary>
        public string ButtonResetPasswordText { get; set; }

        #endregion
    }
}
