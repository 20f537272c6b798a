/*
 * Shows the long-running task log entries of an automatic report in a read-only grid. The
 * constructor loads three status images. InitGridColumns maps log type values 0, 1 and 2 to those
 * images through an image combo box, and it adds timestamp and message columns whose captions come
 * from properties the caller sets. FillControls binds the given list as the grid's data source.
 * Each SetCommandState call hides the add, edit, delete and select-all buttons, so they stay
 * hidden after any base update.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public class ReportAutomaticLogListView : ListView, IReportAutomaticLogListView
    {
        private readonly SvgImageCollection _logTypeCollection = new SvgImageCollection();
        private System.ComponentModel.IContainer components = null;

        public ReportAutomaticLogListView()
        {
            InitializeComponent();
            // The images are added in order, so ok is at index 0, exclamation at 1 and delete at
            // 2; the combo items in InitGridColumns refer to these indexes.
            InitializeLogTypeImages();
        }

        private void InitializeLogTypeImages()
        {
            _logTypeCollection.Add(SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.ok));
            _logTypeCollection.Add(SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.exclamation));
            _logTypeCollection.Add(SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.delete));
        }

        private void HideButtons()
        {
            AddButtonVisibility = BarItemVisibility.Never;
            EditButtonVisibility = BarItemVisibility.Never;
            DeleteButtonVisibility = BarItemVisibility.Never;
            SelectAllButtonVisibility = BarItemVisibility.Never;
        }

        protected override void InitGridColumns()
        {
            SetRowAutoHeight(true);
            var logTypeCombo = RepositoryItemHelper.CreateItemImageComboBox(_logTypeCollection);
            // Each item maps a Type value to the image at the same index, with an empty caption. A
            // value other than 0, 1 or 2 has no item here.
            logTypeCombo.AddItem("", 0, 0);
            logTypeCombo.AddItem("", 1, 1);
            logTypeCombo.AddItem("", 2, 2);
            
            AddColumnToGrid(GridControlHelper.CreateColumn("Type", 1).Width(22).FixedWidth(true).ShowCaption(false)
                .RepositoryItem(logTypeCombo));
            // The display format joins the current culture's short date pattern and long time
            // pattern with a space.
            AddColumnToGrid(GridControlHelper.CreateColumn("Timestamp", 2).Caption(GridColumnTimestampCaption)
                .DisplayFormatString(CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " " +
                                     CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern, FormatType.DateTime)
                .Width(75).CellVertAlignment(VertAlignment.Center));
            // The message column uses a read-only memo editor, and row auto height is turned on
            // above, so a long message can take more than one line.
            var logMessageMemoEdit = new RepositoryItemMemoEdit();
            logMessageMemoEdit.ReadOnly = true;
            AddColumnToGrid(GridControlHelper.CreateColumn("Message", 3).Caption(GridColumnMessageCaption)
                .Width(400).RepositoryItem(logMessageMemoEdit).CellVertAlignment(VertAlignment.Center));   
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Command code 1 skips the base handling, so its state is not changed here.
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }

            // This runs after every state update, including code 1, so the four buttons are hidden
            // again whatever the base call changed.
            HideButtons();
        }

        /// <summary>
        /// This property hides the base property behind the log-specific events type. The getter
        /// casts the base handler, so it throws InvalidCastException if a handler of another type
        /// was set through the base.
        /// </summary>
        public new IReportAutomaticLogListViewEvents EventsHandler
        {
            get => (IReportAutomaticLogListViewEvents) base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public void FillControls(IList<LongRunningTaskLog> logs)
        {
            DataSource = logs;
        }

        /// <summary>
        /// Set both captions before the columns are built, because InitGridColumns reads them at
        /// that time.
        /// </summary>
        public string GridColumnTimestampCaption { get; set; }
        public string GridColumnMessageCaption { get; set; }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            // 
            // ReportAutomaticLogListView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Name = "ReportAutomaticLogListView";
            Size = new System.Drawing.Size(283, 150);
            ResumeLayout(false);
        }
    }
}
