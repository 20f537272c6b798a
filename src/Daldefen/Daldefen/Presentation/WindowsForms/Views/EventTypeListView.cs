/*
 * Shows EventType records in a grid and keeps that grid in step with calls from the presenter
 * side. FillControls wraps an array in a collection and binds it as the grid's data source. The
 * update, add, remove and deleted-marking methods all edit that same collection, so FillControls
 * must run before any of them. FillWorkMode stores a mode that SetCommandState later reads to hide
 * the Add and Delete buttons. OnTestCommand passes a test command on to the events handler.
 */
namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;

    using Dratara.Application.Commands;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Presentation.Utils;
    using Dratara.Presentation.Utils.Helpers;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Domain.Collections;
    using DaldefenMasterWorkModeTypes = Dratara.Daldefen.Domain.Enumerations.WorkMode.DaldefenMasterWorkModeTypes;
    using Dratara.Presentation.Utils.Extensions;
    using Dratara.Daldefen.Domain.Entities;
    using Dratara.Presentation.WindowsForms.StandardView.Core;

    public class EventTypeListView : Dratara.Presentation.WindowsForms.StandardView.Core.ListView, IEventTypeListView, IEventTypeListViewEvents
    {
        /// <summary>
        /// Set only by FillControls; every row edit goes through this collection so the bound grid
        /// sees it.
        /// </summary>
        private EventTypeCollection _eventTypeCollection;

        private System.ComponentModel.IContainer components = null;

        public EventTypeListView ()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Columns bind by property name, with the numbers giving their order. Each caption
        /// property is read when this runs, so changing a caption later does not reach its column.
        /// </summary>
        protected override void InitGridColumns()
        {
            this.AddColumnToGrid(GridControlHelper.CreateColumn("Code", 1).Caption(GridColumnCodeCaption).Width(100));
            this.AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(400));
            this.AddColumnToGrid(GridControlHelper.CreateColumn("NonStandardInput", 3).Caption(GridColumnNonStandardInputCaption).Width(200));
            this.AddColumnToGrid(GridControlHelper.CreateColumn("NonStandardOutput", 4).Caption(GridColumnNonStandardOutputCaption).Width(200));
            this.AddColumnToGrid(GridControlHelper.CreateColumn("ShowInWebApp", 5).Caption(GridColumnShowInWebAppCaption).Width(200));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // In these two modes both buttons are hidden on every call, and nothing here shows
            // them again.
            if (WorkMode == DaldefenMasterWorkModeTypes.CollaboratorManagement || WorkMode == DaldefenMasterWorkModeTypes.MaintenanceRestrictedEditing)
            {
                AddButtonVisibility = BarItemVisibility.Never;
                DeleteButtonVisibility = BarItemVisibility.Never;
            }
            switch (command.CommandCode)
            {
                // Command code 1 returns without calling the base, so this view leaves that
                // command's state unchanged.
                case 1:
                    return;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// When the focused row is missing or is not an EventType, -7000 is returned instead of an
        /// ID.
        /// </summary>
        public override object GetSelectedRowId()
        {
            EventType EventType = FocusedRow as EventType;
            if (EventType != null) return EventType.ID;
            return -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is EventType)) throw new ArgumentException("Invalid param type", "data");

            gridView.BeginUpdate();
            EventType EventType = data as EventType;
            // Single throws unless exactly one row has the incoming ID. The row is replaced at its
            // own index, so it keeps its place in the grid.
            _eventTypeCollection[_eventTypeCollection.IndexOf(_eventTypeCollection.Single(ap => ap.ID == EventType.ID))] = EventType;
            gridView.EndUpdate();
        }

        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is EventType)) throw new ArgumentException("Invalid param type", "data");

            gridView.BeginUpdate();

            // The new row goes to the end of the collection, so MoveLast after EndUpdate focuses
            // the row that was just added.
            _eventTypeCollection.Add(data as EventType);

            gridView.EndUpdate();

            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            _eventTypeCollection.Remove(FocusedRow as EventType);
            // The focused row has changed, so listeners are told through the base notification.
            base.OnSelectedRowChanged();
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            EventType EventType = FocusedRow as EventType;

            // State is set on the focused object itself, and the bindings are then reset so the
            // grid shows the change.
            EventType.State = 4;
            _eventTypeCollection.ResetBindings();
        }

        #region IEventTypeListView Members

        public new IEventTypeListViewEvents EventsHandler
        {
            // The cast throws when the base handler does not implement IEventTypeListViewEvents.
            get { return (IEventTypeListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillWorkMode(DaldefenMasterWorkModeTypes workmode)
        {
            this.WorkMode = workmode;
        }
        

        public void FillControls(EventType[] EventTypes)
        {
            // ToList copies the array, so later changes to the array do not reach the grid; a null
            // array throws here.
            _eventTypeCollection = new EventTypeCollection(EventTypes.ToList());
            this.DataSource = _eventTypeCollection;
        }
        public DaldefenMasterWorkModeTypes WorkMode
        {
            get;
            set;
        }
        public void OnTestCommand()
        {
            // When no handler is set, the command is dropped without error.
            EventsHandler?.OnTestCommand();
        }
        #endregion

        #region IEventTypeListViewLocalizableElements Members
        public string GridColumnComment1Caption { get; set; }
        public string GridColumnComment2Caption { get; set; }

        public string GridColumnCodeCaption { get; set; }
        public string GridColumnPredefinedRoleCaption { get; set; }
        public string GridColumnNonStandardInputCaption { get; set; }
        public string GridColumnNonStandardOutputCaption { get; set; }
        public string GridColumnShowInWebAppCaption { get; set; }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The BeginInit and SuspendLayout calls at the start and the matching EndInit and
        /// ResumeLayout calls at the end hold back layout and initialisation until all settings in
        /// between have been applied.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EventTypeListView));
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
            this.ListControlToolbar.Size = new System.Drawing.Size(678, 30);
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
            // 
            // splitContainerControl1
            // 
            this.controlIdExtender.SetControlId(this.splitContainerControl1, null);
            this.splitContainerControl1.Size = new System.Drawing.Size(678, 488);
            // 
            // gridView
            // 
            this.gridView.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.NeverAnimate;
            this.gridView.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridControl
            // 
            this.controlIdExtender.SetControlId(this.gridControl, null);
            // 
            // repositoryItemImageComboBox1
            // 
            repositoryItemImageComboBox1.AutoHeight = false;
            repositoryItemImageComboBox1.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            repositoryItemImageComboBox1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            repositoryItemImageComboBox1.Items.AddRange(new ImageComboBoxItem[] {
                new ImageComboBoxItem("", ((byte)(4)), 3)});
            repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            repositoryItemImageComboBox1.SmallImages = this.imageList;
            this.gridControl.RepositoryItems.AddRange(new RepositoryItem[] {
                repositoryItemImageComboBox1});
            this.gridControl.Size = new System.Drawing.Size(678, 433);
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
            this.lblError.Size = new System.Drawing.Size(678, 20);
            // 
            // EventTypeListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "EventTypeListView";
            this.Size = new System.Drawing.Size(682, 512);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
