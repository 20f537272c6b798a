/*
 * Shows communication server process log entries in a grid with three columns: a narrow status
 * icon column, a timestamp in the current culture's format, and a read-only, wrapping message
 * column. FillControls wraps the given logs in a collection and binds it as the grid's data
 * source. UpdateSelectedRow, AddRowAndSelectIt and RemoveSelectedRow then edit that same
 * collection, so FillControls must run before any of them. The view drops every state change for
 * the Delete command and passes all other commands to the base list view.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

using Dratara.Application.Commands;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain;
using ListView = Dratara.Presentation.WindowsForms.StandardView.Core.ListView;
using Dratara.Domain.Communication.Entities;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public class CommunicationServerProcessLogListView : ListView, ICommunicationServerProcessLogListView
    {
        /// <summary>
        /// The Add order in InitLogTypeImageCollection fixes the indexes: information 0, warning 1,
        /// error 2. The Type column's combo items refer to these indexes.
        /// </summary>
        private readonly SvgImageCollection _logTypeCollection = new SvgImageCollection();
        private CommunicationServerProcessLogCollection _communicationServerProcessLogCollection;
        private RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private System.ComponentModel.IContainer components = null;

        public CommunicationServerProcessLogListView()
        {
            InitializeComponent();
            InitLogTypeImageCollection();
        }
        private void InitLogTypeImageCollection()
        {
            _logTypeCollection.Add(SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.StatusInformation));
            _logTypeCollection.Add(SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.StatusWarning));
            _logTypeCollection.Add(SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.StatusError));
        }
        protected override void InitGridColumns()
        {
            SetRowAutoHeight(true);
            RepositoryItemImageComboBox repositoryImageType = RepositoryItemHelper.CreateItemImageComboBox(_logTypeCollection);
            // Each call pairs a Type value with the image at the same index and an empty caption.
            // For example, a log whose Type is 2 shows the error glyph.
            repositoryImageType.AddItem("", 0, 0);
            repositoryImageType.AddItem("", 1, 1);
            repositoryImageType.AddItem("", 2, 2);

            AddColumnToGrid(GridControlHelper
                .CreateColumn("Type", 1, false, 0, "")
                .Width(22)
                .FixedWidth(true)
                .ShowCaption(false)
                .RepositoryItem(repositoryImageType));

            // The pattern joins the short date and long time patterns. Under en-US this gives
            // M/d/yyyy h:mm:ss tt.
            AddColumnToGrid(GridControlHelper.CreateColumn("Timestamp", 2, false, 0, "")
                .Caption(GridColumnTimestampCaption)
                .DisplayFormatString(CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " " + CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern, FormatType.DateTime)
                .Width(75)
                .CellVertAlignment(VertAlignment.Center));


            // Together with the row auto height set above, a long message wraps onto several lines
            // and can't be edited.
            var repositoryItemMemo = new RepositoryItemMemoEdit { ReadOnly = true };

            AddColumnToGrid(GridControlHelper.CreateColumn("Message", 3, false, 0, "")
                .Caption(GridColumnMessageCaption)
                .Width(400)
                .RepositoryItem(repositoryItemMemo)
                .CellVertAlignment(VertAlignment.Center)); ;
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // The early return skips the base call, so this view never changes the Delete
                // command's state.
                case (short)ListViewCommandCode.Delete:
                    return;
            }

            base.SetCommandState(command, commandState);
        }

        public override object GetSelectedRowId()
        {
            var selected = FocusedRow as CommunicationServerProcessLog;
            // A missing focus, or a focused row that is not a log, yields -7000 rather than null.
            return selected != null ? selected.ID : -7000;

        }
        public override void UpdateSelectedRow(object data)
        {
            // Null data is ignored silently, while data of any other type throws.
            if (data == null)
                return;
            if (!(data is CommunicationServerProcessLog))
                throw new ArgumentException("Invalid param type", "data");
            var APIPolicy = data as CommunicationServerProcessLog;
            // Single throws unless exactly one entry has the ID. The new object replaces the old
            // one at the same position.
            _communicationServerProcessLogCollection[
                _communicationServerProcessLogCollection.IndexOf(
                    _communicationServerProcessLogCollection.Single(
                        ap => (ap).ID == APIPolicy.ID))] = APIPolicy;
        }
        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is CommunicationServerProcessLog))
                throw new ArgumentException("Invalid param type", "data");
            _communicationServerProcessLogCollection.Add(data as CommunicationServerProcessLog);
            // The entry is appended at the end, and MoveLast then moves focus to the last row.
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            // If the focused row is not a log, the as-cast yields null and null is passed to
            // Remove.
            _communicationServerProcessLogCollection.Remove(FocusedRow as CommunicationServerProcessLog);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
        }

        public ICommunicationServerProcessLogListViewEvents EventsHandler
        {
            // The cast throws if the base handler is set to some other events type.
            get { return (ICommunicationServerProcessLogListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(IList<CommunicationServerProcessLog> logs)
        {
            // ToList copies the list, so later changes to the caller's list don't reach the grid.
            // Each call replaces both the collection and the binding.
            _communicationServerProcessLogCollection = new CommunicationServerProcessLogCollection(logs.ToList());
            DataSource = _communicationServerProcessLogCollection;
        }

        public void OnTestCommand()
        {
            // The null-conditional call makes this a no-op while no handler is set.
            EventsHandler?.OnTestCommand();
        }


        public string GridColumnTimestampCaption { get; set; }

        public string GridColumnTypeCaption { get; set; }

        public string GridColumnMessageCaption { get; set; }

        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on explicit disposal, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup registers two image combo repository items bound to imageList. These are
        /// separate from the combo built in InitGridColumns.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommunicationServerProcessLogListView));
            RepositoryItemImageComboBox repositoryItemImageComboBox = new RepositoryItemImageComboBox();
            this.repositoryItemImageComboBox1 = new RepositoryItemImageComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemImageComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // ListControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.ListControlToolbar, null);
            this.ListControlToolbar.Size = new System.Drawing.Size(739, 28);
            // 
            // notificationColumn
            // 
            this.notificationColumn.OptionsColumn.AllowEdit = false;
            this.notificationColumn.OptionsColumn.AllowFocus = false;
            this.notificationColumn.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.notificationColumn.OptionsColumn.AllowIncrementalSearch = false;
            this.notificationColumn.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.notificationColumn.OptionsColumn.AllowMove = false;
            this.notificationColumn.OptionsColumn.AllowShowHide = false;
            this.notificationColumn.OptionsColumn.AllowSize = false;
            this.notificationColumn.OptionsColumn.FixedWidth = true;
            this.notificationColumn.OptionsColumn.Printable = DefaultBoolean.False;
            this.notificationColumn.OptionsColumn.ReadOnly = true;
            this.notificationColumn.OptionsColumn.ShowCaption = false;
            this.notificationColumn.OptionsColumn.ShowInCustomizationForm = false;
            this.notificationColumn.OptionsColumn.ShowInExpressionEditor = false;
            this.notificationColumn.OptionsFilter.AllowAutoFilter = false;
            this.notificationColumn.OptionsFilter.AllowFilter = false;
            // 
            // barAdd
            // 
            this.barAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barAdd.ImageOptions.SvgImage")));
            this.barAdd.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            // 
            // barEdit
            // 
            this.barEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barEdit.ImageOptions.SvgImage")));
            this.barEdit.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            // 
            // barDelete
            // 
            this.barDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barDelete.ImageOptions.SvgImage")));
            this.barDelete.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            // 
            // barReport
            // 
            this.barReport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barReport.ImageOptions.SvgImage")));
            this.barReport.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            // 
            // barRefresh
            // 
            this.barRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barRefresh.ImageOptions.SvgImage")));
            this.barRefresh.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            // 
            // splitContainerControl1
            // 
            this.controlIdExtender.SetControlId(this.splitContainerControl1, null);
            this.splitContainerControl1.Location = new System.Drawing.Point(2, 22);
            this.splitContainerControl1.Size = new System.Drawing.Size(739, 376);
            // 
            // gridView
            // 
            this.gridView.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
            this.gridView.AppearancePrint.HeaderPanel.TextOptions.Trimming = Trimming.Character;
            this.gridView.AppearancePrint.HeaderPanel.TextOptions.WordWrap = WordWrap.NoWrap;
            this.gridView.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView.OptionsSelection.EnableAppearanceHotTrackedRow = DefaultBoolean.True;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.NeverAnimate;
            this.gridView.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView.OptionsView.EnableAppearanceOddRow = true;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridControl
            // 
            this.controlIdExtender.SetControlId(this.gridControl, null);
            repositoryItemImageComboBox.AutoHeight = false;
            repositoryItemImageComboBox.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            repositoryItemImageComboBox.GlyphAlignment = HorzAlignment.Center;
            repositoryItemImageComboBox.Items.AddRange(new ImageComboBoxItem[] {
                new ImageComboBoxItem("", ((byte)(4)), 3)});
            repositoryItemImageComboBox.Name = "repositoryItemImageComboBox1";
            repositoryItemImageComboBox.SmallImages = this.imageList;
            this.gridControl.RepositoryItems.AddRange(new RepositoryItem[] {
                repositoryItemImageComboBox,
                this.repositoryItemImageComboBox1});
            this.gridControl.Size = new System.Drawing.Size(739, 323);
            // 
            // toolTipController
            // 
            this.toolTipController.Appearance.BackColor = System.Drawing.Color.White;
            this.toolTipController.Appearance.BackColor2 = System.Drawing.Color.Red;
            this.toolTipController.Appearance.Options.UseBackColor = true;
            // 
            // barSelectAll
            // 
            this.barSelectAll.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSelectAll.ImageOptions.SvgImage")));
            this.barSelectAll.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.Options.UseImageList = true;
            this.lblError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblError.ImageOptions.SvgImage")));
            this.lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lblError.Location = new System.Drawing.Point(2, 2);
            this.lblError.Size = new System.Drawing.Size(739, 20);
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.GlyphAlignment = HorzAlignment.Center;
            this.repositoryItemImageComboBox1.Items.AddRange(new ImageComboBoxItem[] {
                new ImageComboBoxItem("", ((byte)(4)), 3)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.SmallImages = this.imageList;
            // 
            // CommunicationServerProcessLogListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "CommunicationServerProcessLogListView";
            this.Padding = new System.Windows.Forms.Padding(2);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemImageComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
