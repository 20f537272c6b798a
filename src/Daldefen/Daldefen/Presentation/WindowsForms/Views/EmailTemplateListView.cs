/*
 * Shows email templates in a two-column grid and adds a restore action that can be reached from
 * both the toolbar and the row popup menu. The constructor runs the designer layout first, then
 * creates the two restore items. Both items share one click handler, which forwards to the events
 * handler through OnRestoreCommand. FillControls wraps the supplied list in a collection that
 * becomes the grid's data source, and UpdateSelectedRow replaces entries in that same collection,
 * so it must run after FillControls.
 */
#region Using Directives

using System;
using System.Collections.Generic;

using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Collections;
using Dratara.Daldefen.Domain.Entities;
using DevExpress.XtraBars;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using System.Linq;
using DevExpress.XtraEditors;
using System.Drawing;

#endregion

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public class EmailTemplateListView : Dratara.Presentation.WindowsForms.StandardView.Core.ListView,
        IEmailTemplateListView
    {
        #region Properties

        /// <summary>
        /// Casts the base handler on each read, so a handler of another type set through the base
        /// class throws InvalidCastException here; null passes through unchanged.
        /// </summary>
        public new IEmailTemplateListViewEvents EventsHandler
        {
            get { return (IEmailTemplateListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public string GridColumnSubjectCaption { get; set; }

        /// <summary>
        /// Write-only: one value sets the caption of both restore items, which start with an empty
        /// caption. It can only take effect after construction, because the items are created in
        /// the constructor.
        /// </summary>
        public string ButtonRestoreText { set { _toolbarItemRestore.Caption = _popupMenuItemRestore.Caption = value; } }

        #endregion

        #region Fields

        private System.ComponentModel.IContainer components = null;
        private EmailTemplateCollection _emailTemplateCollection;
        private DevExpress.XtraBars.BarButtonItem _toolbarItemRestore;
        private DevExpress.XtraBars.BarItem _popupMenuItemRestore;

        #endregion

        public EmailTemplateListView()
        {
            // Designer setup runs first, so the toolbar and popup menu are configured before the
            // restore items are added to them.
            InitializeComponent();
            InitializeToolbarItems();
            InitializePopupMenuItems();
        }

        private void InitializeToolbarItems()
        {
            _toolbarItemRestore = this.ListControlToolbar.AddBarButton(nameof(_toolbarItemRestore), string.Empty, 2, null, false);
            _toolbarItemRestore.SetSvgImage(Dratara.Domain.Security.Enumerations.StandardCommands.CommandReports);
            _toolbarItemRestore.ItemClick += ToolbarItemRestoreItemClick;
        }

        private void InitializePopupMenuItems()
        {
            _popupMenuItemRestore = AddBarItemToPopUpMenu(nameof(_popupMenuItemRestore), string.Empty, 2, null, false);
            _popupMenuItemRestore.SetSvgImage(Dratara.Domain.Security.Enumerations.StandardCommands.CommandReports);
            _popupMenuItemRestore.ItemClick += ToolbarItemRestoreItemClick;
        }

        private void ToolbarItemRestoreItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OnRestoreCommand();
        }

        #region Overrides

        protected override void InitGridColumns()
        {
            // Columns bind by property name, so NameDisplay and SubjectDisplay must exist on the
            // bound items. Captions are read when this method runs, so GridColumnSubjectCaption
            // should be set beforehand.
            AddColumnToGrid(GridControlHelper.CreateColumn("NameDisplay", 1).
                Caption(GridColumnNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("SubjectDisplay", 2).
                Caption(GridColumnSubjectCaption).Width(200));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // The delete code hides the delete and select-all buttons whatever the state. The
            // reports code enables and shows both restore items together. Close is ignored, and
            // every other command goes to the base class.
            switch (command.CommandCode)
            {
                case (int)Dratara.Application.Services.Commands.Enumerations.DALDEFENCommands.CommandDelete:
                    DeleteButtonVisibility = BarItemVisibility.Never;
                    SelectAllButtonVisibility = BarItemVisibility.Never;
                    break;
                case (int)Dratara.Domain.Security.Enumerations.StandardCommands.CommandReports:
                    _toolbarItemRestore.Enabled = IsEnabled(commandState);
                    _toolbarItemRestore.Visibility = IsVisible(commandState);
                    _popupMenuItemRestore.Enabled = IsEnabled(commandState);
                    _popupMenuItemRestore.Visibility = IsVisible(commandState);
                    break;
                case (int)Dratara.Domain.Security.Enumerations.StandardCommands.CommandClose:
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }

        }

        public override object GetSelectedRowId()
        {
            EmailTemplate emailTemplate = FocusedRow as EmailTemplate;

            if (emailTemplate != null)
            {
                return emailTemplate.ID;
            }

            // Returns -7000 when no row is focused or the focused row is not an EmailTemplate.
            return -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            // A null argument also fails this check, so null throws ArgumentException.
            if (!(data is EmailTemplate))
                throw new ArgumentException("Invalid param type", nameof(data));

            EmailTemplate emailTemplate = data as EmailTemplate;

            // Finds the entry by ID and overwrites it at its index, keeping the row's position.
            // Single throws InvalidOperationException when no entry or more than one entry has
            // that ID. A null collection, left when FillControls has not been called, throws
            // NullReferenceException.
            _emailTemplateCollection[
                _emailTemplateCollection.IndexOf(
                    _emailTemplateCollection.Single(
                        ap => ap.ID == emailTemplate.ID))] = emailTemplate;

        }

        public override void AddRowAndSelectIt(object data)
        {
        }

        public override void RemoveSelectedRow()
        {
        }

        #endregion
        
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
        }

        #region IEmailTemplateListView Members

        public void FillControls(IList<EmailTemplate> emailTemplates)
        {
            // Each call builds a fresh collection, so earlier rows and any replacements made by
            // UpdateSelectedRow are discarded.
            _emailTemplateCollection = new EmailTemplateCollection(emailTemplates);
            DataSource = _emailTemplateCollection;
        }

        #endregion

        #region IEmailTemplateListViewEvents Members

        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        public void OnRestoreCommand()
        {
            // Does nothing when no events handler is set.
            EventsHandler?.OnRestoreCommand();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on explicit disposal; the base class is
            // disposed in either case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(popupMenu)).BeginInit();
            SuspendLayout();
            // 
            // ListControlToolbar
            // 
            controlIdExtender.SetControlId(ListControlToolbar, null);
            ListControlToolbar.Size = new System.Drawing.Size(678, 30);
            lblError.Appearance.BackColor = SystemColors.Info;
            lblError.Appearance.ForeColor = Color.Red;
            lblError.Size = new Size(678, 17);

            // 
            // EmailTemplateListView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Name = "EmailTemplateListView";
            Size = new System.Drawing.Size(682, 512);
            ((System.ComponentModel.ISupportInitialize)(popupMenu)).EndInit();
            ResumeLayout(false);

        }
    }
}
