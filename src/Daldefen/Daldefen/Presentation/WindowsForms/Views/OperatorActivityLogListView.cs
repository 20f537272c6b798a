/*
 * Shows operator activity log entries in a read-only grid list, with the operator, command and
 * object-type columns turning stored IDs and codes into readable names. InitGridColumns builds the
 * columns and creates the three lookup editors held in fields, and the Fill methods later load
 * data into those editors. FillOperators, FillSystemObjects and FillCommands use those fields, so
 * they must run after InitGridColumns. FillControls creates the collection that the grid binds to,
 * and the row-editing overrides change that collection directly, so they need FillControls to have
 * run first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using Dratara.Application.Commands;
using Dratara.Domain.Security.Entities;
using Dratara.Domain.Security.Collections;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Constants;
using CommandState = Dratara.Application.Commands.CommandState;
using ICommand = Dratara.Application.Commands.ICommand;
using Command = Dratara.Domain.Security.Entities.Command;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Uses the base list view's grid and toolbar. Add, edit and double-click actions are switched
    /// off or left empty.
    /// </summary>
    public class OperatorActivityLogListView : ListView, IOperatorActivityLogListView
    {
        #region Data members

        /// <summary>
        /// Stays null until FillControls runs, and each FillControls call replaces it with a new
        /// collection.
        /// </summary>
        private OperatorActivityLogCollection _operatorActivityLogCollection;
        /// <summary>
        /// Maps command codes to command names. It starts empty and is filled by FillCommands.
        /// </summary>
        private RepositoryItemImageComboBox _commandItem;
        private RepositoryItemImageComboBox _systemObjectItem;
        /// <summary>
        /// Turns the OperatorID in each row into an entry from the operator list that FillOperators
        /// supplies.
        /// </summary>
        private RepositoryItemLookUpEdit _operatorLookUpEditItem;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructors

        public OperatorActivityLogListView()
        {
            InitializeComponent();
            // No Select All button is shown in this list.
            SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        }

        #endregion

        #region Overriden abstract members

        protected override void InitGridColumns()
        {
            HideNotificationColumn();

            AddColumnToGrid(
                GridControlHelper.CreateColumn("Timestamp", (int)OperatorActivityLogColumnIndices.Timestamp)
                    .Caption(GridColumnTimestamp)
                    .DisplayFormatString("G", FormatType.DateTime)
                    .Width(150));

            // The data source is left unset here, so the column shows raw IDs until FillOperators
            // binds the operators.
            _operatorLookUpEditItem =
                RepositoryItemHelper.CreateItemLookUpEdit("IdAndName", "ID", 0)
                    .AddColumn("ID", "ID", 20)
                    .AddColumn("Name", GridColumnOperatorRepositoryColumnNameCaption, 80);


            AddColumnToGrid(
                GridControlHelper.CreateColumn("OperatorID", (int)OperatorActivityLogColumnIndices.OperatorID)
                    .Caption(GridColumnOperatorCaption)
                    .Width(200)
                    .RepositoryItem(_operatorLookUpEditItem));

            AddColumnToGrid(
                GridControlHelper.CreateColumn("Hostname", (int)OperatorActivityLogColumnIndices.Hostname)
                    .Caption(GridColumnHostnameCaption)
                    .Width(200));

            // Created with no items. Until FillCommands adds name/code pairs, codes have no names
            // to match.
            _commandItem = RepositoryItemHelper.CreateItemImageComboBox(null);

            AddColumnToGrid(
                GridControlHelper.CreateColumn("CommandCode", (int)OperatorActivityLogColumnIndices.CommandCode)
                    .Caption(GridColumnCommandCaption)
                    .Width(150)
                    .RepositoryItem(_commandItem));

            // Works the same way as the command editor, but is filled by FillSystemObjects.
            _systemObjectItem = RepositoryItemHelper.CreateItemImageComboBox(null);

            AddColumnToGrid(
                GridControlHelper.CreateColumn("ObjectCode",
                        (int)OperatorActivityLogColumnIndices.ObjectCode)
                    .Caption(GridColumnObjectTypeCaption)
                    .Width(150)
                    .RepositoryItem(_systemObjectItem));

            AddColumnToGrid(GridControlHelper.CreateColumn("ObjectID", (int)OperatorActivityLogColumnIndices.ObjectID)
                .Caption(GridColumnObjectIdentityCaption)
                .Width(75));

            AddColumnToGrid(
                GridControlHelper.CreateColumn("ObjectDescription", (int)OperatorActivityLogColumnIndices.Description)
                    .Caption(GridColumnObjectDescriptionCaption)
                    .Width(200));

        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Code 3 hides the Add button without calling the base class. Code 1 is ignored. Any
            // other code is handled by the base class.
            switch (command.CommandCode)
            {
                case 3:
                    AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    break;
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override object GetSelectedRowId()
        {
            var operatorActivityLog = FocusedRow as OperatorActivityLog;
			// Returns the focused entry's ID. If no row is focused, or the focused row is not an
			// OperatorActivityLog, it returns the fixed value -7000.
			if (operatorActivityLog != null) return operatorActivityLog.ID;
				return -7000;
		}

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is OperatorActivityLog)
                )
                throw new ArgumentException("Invalid param type", "data");

            var operatorActivityLogIEnumerable = data as OperatorActivityLog;
            // Replaces the stored entry in place. For example, if the entry with ID 5 is at index
            // 2, Single finds it, IndexOf gives 2, and slot 2 gets the new object. If no entry or
            // more than one entry has that ID, Single throws InvalidOperationException.
            _operatorActivityLogCollection[_operatorActivityLogCollection.IndexOf
                (_operatorActivityLogCollection.Single(ap=>ap.ID==operatorActivityLogIEnumerable.ID))]
                = operatorActivityLogIEnumerable; 
        }

        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is OperatorActivityLog))
                throw new ArgumentException("Invalid param type", "data");

            // Adds the entry to the end of the bound collection, then moves focus to the last grid
            // row.
            _operatorActivityLogCollection.Add(data as OperatorActivityLog);
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            // Removes the focused entry, then raises the selection-changed notification so
            // listeners can react to the new focused row.
            _operatorActivityLogCollection.Remove(FocusedRow as OperatorActivityLog);
            OnSelectedRowChanged();
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
        }

        public override void OnEditCommand()
        {
            // Does not contain logic
        }

        public override void OnMouseDoubleClick()
        {
            // Does not contain logic
        }
        #endregion


        #region IOperatorActivityLogListView implementation

        /// <summary>
        /// Hides the base property with a more specific type. Reading it throws
        /// InvalidCastException if the base handler was set to an object that does not implement
        /// this events interface.
        /// </summary>
        public new IOperatorActivityLogListViewEvents EventsHandler
        {
            get { return (IOperatorActivityLogListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(OperatorActivityLog[] operatorActivityLogs)
        {
            // Copies the array into a new list. Any rows added or changed since the last call are
            // dropped, and a null array throws ArgumentNullException.
            _operatorActivityLogCollection = new OperatorActivityLogCollection(operatorActivityLogs.ToList());
            DataSource = _operatorActivityLogCollection;
        }

        public void FillOperators(Operator[] operators)
        {
            // The lookup column then shows these operators' ID and Name values for each row's
            // OperatorID.
            _operatorLookUpEditItem.DataSource = operators;
        }

        public void FillSystemObjects(IList<SystemObject> systemObjects)
        {
            // Items are only appended here, never cleared, so calling this twice lists every
            // object type twice.
            foreach (var systemObject in systemObjects)
            {
                _systemObjectItem.AddItem(systemObject.Name, systemObject.Code);
            }
        }

        public void FillCommands(IList<Command> commands)
        {
            // Items are only appended here, so repeated calls add duplicate command entries.
            foreach (var command in commands)
            {
                _commandItem.AddItem(command.Name, command.Code);
            }
        }

        public void OnTestCommand()
        {
            // Does nothing when no events handler has been set.
            if (EventsHandler != null)
                EventsHandler.OnTestCommand();
        }
        #endregion

        #region Localizable elements implementation

        /// <summary>
        /// The caption properties here are read only when InitGridColumns builds the columns, so
        /// they must be set before that runs.
        /// </summary>
        public string GridColumnObjectTypeCaption { get; set; }

        public string GridColumnObjectIdentityCaption { get; set; }

        public string GridColumnOperatorCaption { get; set; }

        public string GridColumnObjectDescriptionCaption { get; set; }

        public string GridColumnHostnameCaption { get; set; }

        public string GridColumnCommandCaption { get; set; }

        public string GridColumnDetailsCaption { get; set; }

        public string GridColumnTimestamp { get; set; }

        public string GridColumnOperatorRepositoryColumnNameCaption { get; set; }

        #endregion



        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer-created components only during explicit disposal. The base class
            // then cleans up the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OperatorActivityLogListView));
            RepositoryItemImageComboBox repositoryItemImageComboBox1 = new RepositoryItemImageComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemImageComboBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // ListControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.ListControlToolbar, null);
            // 
            // notificationColumn
            // 
            this.notificationColumn.OptionsColumn.AllowEdit = false;
            this.notificationColumn.OptionsColumn.AllowFocus = false;
            this.notificationColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.notificationColumn.OptionsColumn.AllowIncrementalSearch = false;
            this.notificationColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.notificationColumn.OptionsColumn.AllowMove = false;
            this.notificationColumn.OptionsColumn.AllowShowHide = false;
            this.notificationColumn.OptionsColumn.AllowSize = false;
            this.notificationColumn.OptionsColumn.FixedWidth = true;
            this.notificationColumn.OptionsColumn.ReadOnly = true;
            this.notificationColumn.OptionsColumn.ShowCaption = false;
            this.notificationColumn.OptionsColumn.ShowInCustomizationForm = false;
            this.notificationColumn.OptionsColumn.ShowInExpressionEditor = false;
            this.notificationColumn.OptionsFilter.AllowAutoFilter = false;
            this.notificationColumn.OptionsFilter.AllowFilter = false;
            this.controlIdExtender.SetControlId(this.splitContainerControl1, null);
            // 
            // gridView
            // 
            this.gridView.OptionsView.AnimationType = GridAnimationType.AnimateAllContent;
            this.gridView.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridControl
            // 
            this.controlIdExtender.SetControlId(this.gridControl, null);
            repositoryItemImageComboBox1.AutoHeight = false;
            repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemImageComboBox1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", ((byte)(4)), 3)});
            repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            repositoryItemImageComboBox1.SmallImages = this.imageList;
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemImageComboBox1});
            this.gridControl.Size = new System.Drawing.Size(739, 312);
            // 
            // toolTipController
            // 
            this.toolTipController.Appearance.BackColor = System.Drawing.Color.White;
            this.toolTipController.Appearance.BackColor2 = System.Drawing.Color.Red;
            this.toolTipController.Appearance.Options.UseBackColor = true;
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblError.Appearance.Image")));
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // OperatorActivityLogListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "OperatorActivityLogListView";
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
