/*
 * Shows operators from a BindingList that FillControls replaces. Adding, updating and removing
 * rows change that list in place, so the grid follows it. Block/unblock and change password each
 * have a toolbar item and a menu item sharing one caption and one handler, which forwards to
 * IOperatorListViewEvents. The column captions are plain properties with Polish defaults, read
 * when InitGridColumns builds the grid.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Security.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>
    /// The list of operators, with block/unblock and change password on the toolbar and in the
    /// menu. Organizations and scopes are shown through lookups the hosting view provides.
    /// </summary>
    public class OperatorListView : ListView, IOperatorListView
    {
        /// <summary>
        /// Each command exists twice, on the toolbar and in the menu. The caption, visibility and
        /// image setters below always set both items together.
        /// </summary>
        private readonly BarButtonItem _toolbarItemBlockOrUnblock;
        private readonly BarButtonItem _popupItemBlockOrUnblock;
        private readonly BarButtonItem _toolbarItemChangePassword;
        private readonly BarButtonItem _popupItemChangePassword;

        /// <summary>Lookup of the operators' organizations (set by the hosting view).</summary>
        public RepositoryItem _organizationsRepositoryItem;

        /// <summary>Images of the operators' scopes (set by the hosting view).</summary>
        public RepositoryItem _scopesRepositoryItem;

        public OperatorListView()
        {
            // Starting with an empty list lets AddRowAndSelectIt work before FillControls has run.
            OperatorCollection = new BindingList<Operator>();
            _toolbarItemBlockOrUnblock = ListControlToolbar.AddBarButton("_toolbarItemBlockOrUnblock", "Zablokuj / odblokuj", 3, null, true);
            _popupItemBlockOrUnblock = AddBarItemToPopUpMenu("_popupItemBlockOrUnblock", "Zablokuj / odblokuj", 3, null, true);
            _toolbarItemChangePassword = ListControlToolbar.AddBarButton("_toolbarItemChangePassword", "Zmień hasło", 4);
            _popupItemChangePassword = AddBarItemToPopUpMenu("_popupItemChangePassword", "Zmień hasło", 4);
            // The toolbar and menu items call the same virtual methods, so an override covers
            // both.
            _toolbarItemBlockOrUnblock.ItemClick += (s, e) => OnBlockOrUnblockCommand();
            _popupItemBlockOrUnblock.ItemClick += (s, e) => OnBlockOrUnblockCommand();
            _toolbarItemChangePassword.ItemClick += (s, e) => OnPasswordChangeCommand();
            _popupItemChangePassword.ItemClick += (s, e) => OnPasswordChangeCommand();
        }

        /// <summary>The operators the grid shows.</summary>
        protected BindingList<Operator> OperatorCollection { get; private set; }

        /// <summary>
        /// The two repository items are read at the moment this method runs, so the hosting view
        /// has to set them first for the organization and scope lookups to take effect. The column
        /// captions are read here as well.
        /// </summary>
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 1).Caption(GridColumnNameCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("Login", 2).Caption(GridColumnLoginCaption).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("DomainName", 3).Caption(GridColumnDomainNameCaption).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("OrganizationID", 4).Caption(GridColumnOrganizationCaption).Width(150).RepositoryItem(_organizationsRepositoryItem));
            AddColumnToGrid(GridControlHelper.CreateColumn("Scope", 5).Caption(GridColumnScopeCaption).Width(80).RepositoryItem(_scopesRepositoryItem));
            AddColumnToGrid(GridControlHelper.CreateColumn("Blocked", 6).Caption(GridColumnBlockedCaption).Width(80));
            AddColumnToGrid(GridControlHelper.CreateColumn("Email", 7).Caption(GridColumnEmailCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("Phone", 8).Caption(GridColumnPhoneCaption).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 9).Caption(GridColumnDescriptionCaption).Width(300));
        }

        public void FillControls(Operator[] operators)
        {
            // The list is replaced, not refilled. A null array throws from ToList.
            OperatorCollection = new BindingList<Operator>(operators.ToList());
            DataSource = OperatorCollection;
        }

        public override object GetSelectedRowId()
        {
            // Null when no row is focused or the focused row is not an Operator.
            var selected = FocusedRow as Operator;
            return selected == null ? (object)null : selected.ID;
        }

        public override void AddRowAndSelectIt(object data)
        {
            // Anything other than an Operator throws ArgumentException before the list changes.
            OperatorCollection.Add(AsOperator(data));
            MoveLast();
        }

        public override void UpdateSelectedRow(object data)
        {
            var updated = AsOperator(data);
            // The row is matched by ID, not by focus. Single throws when no operator, or more than
            // one, has that ID. Assigning by index makes the BindingList report the change, so the
            // grid redraws that row.
            var index = OperatorCollection.IndexOf(OperatorCollection.Single(o => o.ID == updated.ID));
            OperatorCollection[index] = updated;
        }

        public override void RemoveSelectedRow()
        {
            // A focused row that is not an Operator leaves the list unchanged.
            // OnSelectedRowChanged still runs afterwards.
            OperatorCollection.Remove(FocusedRow as Operator);
            OnSelectedRowChanged();
        }

        /// <summary>Hides block/unblock (for programs that block operators another way).</summary>
        protected void HideBlockOrUnblock()
        {
            _toolbarItemBlockOrUnblock.Visibility = _popupItemBlockOrUnblock.Visibility = BarItemVisibility.Never;
        }

        /// <summary>Gives the change password items their image.</summary>
        public void SetPasswordChangeBarItemImage()
        {
            // Without an image service, the image is set to null on both items.
            var image = SystemImageService == null ? null : SystemImageService["change_password"];
            _toolbarItemChangePassword.ImageOptions.SvgImage = _popupItemChangePassword.ImageOptions.SvgImage = image;
        }

        /// <summary>
        /// Virtual so that a derived view can act before or instead of passing the command on.
        /// Nothing happens when no handler implements IOperatorListViewEvents.
        /// </summary>
        public virtual void OnBlockOrUnblockCommand()
        {
            (EventsHandler as IOperatorListViewEvents)?.OnBlockOrUnblockCommand();
        }

        public virtual void OnPasswordChangeCommand()
        {
            (EventsHandler as IOperatorListViewEvents)?.OnPasswordChangeCommand();
        }

        /// <summary>
        /// The message is fixed and names the data parameter.
        /// </summary>
        private static Operator AsOperator(object data)
        {
            var result = data as Operator;
            if (result == null)
                throw new ArgumentException("Invalid param type", "data");
            return result;
        }

        public string ButtonBlockOrUnblockText
        {
            set { _toolbarItemBlockOrUnblock.Caption = _popupItemBlockOrUnblock.Caption = value; }
        }

        public string ButtonChangePasswordText
        {
            set { _toolbarItemChangePassword.Caption = _popupItemChangePassword.Caption = value; }
        }

        /// <summary>
        /// Changing these captions after InitGridColumns has run does not rename the columns
        /// already built.
        /// </summary>
        public string GridColumnLoginCaption { get; set; } = "Login";

        public string GridColumnDomainNameCaption { get; set; } = "Domena";

        public string GridColumnOrganizationCaption { get; set; } = "Organizacja";

        public string GridColumnScopeCaption { get; set; } = "Zakres";

        public string GridColumnBlockedCaption { get; set; } = "Zablokowany";

        public string GridColumnEmailCaption { get; set; } = "E-mail";

        public string GridColumnPhoneCaption { get; set; } = "Telefon";
    }
}
