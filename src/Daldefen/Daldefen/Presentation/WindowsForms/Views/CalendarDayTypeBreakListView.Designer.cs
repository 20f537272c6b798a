#region Using Directives

using DevExpress.XtraBars;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.EventHandlerValidation;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Collections;
using Dratara.Daldefen.Domain.Entities;
using System;
using System.Collections.Generic;
using System.Linq;

#endregion

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public partial class CalendarDayTypeBreakListView : ListView, ICalendarDayTypeBreakListView
    {
        private const short OpeningCommandCode = 1;
        private const short ReportCommandCode = 7;
        private const short AddCommandCode = 2001;
        private const short EditCommandCode = 2002;
        private const short DeleteCommandCode = 2003;

        CalendarDayTypeBreakCollection _calendarDayTypeBreakCollection;
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit _attendanceTypeRepository;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public CalendarDayTypeBreakListView() : base()
        {
            InitializeComponent();
        }

        protected override void InitGridColumns()
        {
            _attendanceTypeRepository = (DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit)
                (RepositoryItemHelper
                    .CreateItemLookUpEdit("CodeAndName", "ID", 0)
                    .AddColumn("CodeAndName", string.Empty, 0)
                    .ShowHeader(false));

            AddColumnToGrid(GridControlHelper
                .CreateColumn("AttendanceTypeID", 1, false, 0, "", -1)
                .Caption(GridColumnAttendanceTypeCaption)
                .Width(150)
                .RepositoryItem(_attendanceTypeRepository)
            );

            AddColumnToGrid(GridControlHelper
                .CreateColumn("From", 2, false, 0, "", -1)
                .Caption(GridColumnFromCaption)
                .Width(100)
            );

            AddColumnToGrid(GridControlHelper
                .CreateColumn("To", 3, false, 0, "", -1)
                .Caption(GridColumnToCaption)
                .Width(100)
            );

            AddColumnToGrid(GridControlHelper
                .CreateColumn("undefined", 4, false, 0, "", -1)
                .ShowCaption(false)
                .Width(400)
            );
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case AddCommandCode:
                    if (AddButtonVisibility == BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnAdd.Enabled = IsEnabled(commandState) && !PatentIsInBuild;
                        ListControlToolbar.btnAdd.Visibility = IsVisible(commandState);
                        barAdd.Enabled = IsEnabled(commandState) && !PatentIsInBuild;
                        barAdd.Visibility = IsVisible(commandState);
                        barAdd.Tag = commandState != default(CommandState);
                    }
                    break;
                case EditCommandCode:
                    if (EditButtonVisibility == BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnEdit.Enabled = IsEnabled(commandState) && !PatentIsInBuild;
                        ListControlToolbar.btnEdit.Visibility = IsVisible(commandState);
                        barEdit.Enabled = IsEnabled(commandState) && !PatentIsInBuild;
                        barEdit.Visibility = IsVisible(commandState);
                        barEdit.Tag = commandState != default(CommandState);
                    }
                    break;
                case DeleteCommandCode:
                    if (DeleteButtonVisibility == BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnDelete.Enabled = IsEnabled(commandState) && !PatentIsInBuild;
                        ListControlToolbar.btnDelete.Visibility = IsVisible(commandState);
                        barDelete.Enabled = IsEnabled(commandState) && !PatentIsInBuild;
                        barDelete.Visibility = IsVisible(commandState);
                        barDelete.Tag = commandState != default(CommandState);
                    }
                    break;
                case OpeningCommandCode:
                    break;
                case ReportCommandCode:
                    ReportButtonVisibility = BarItemVisibility.Never;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #region IListView Members
        public override object GetSelectedRowId()
        {
            CalendarDayTypeBreak calendarDayTypeBreak = FocusedRow as CalendarDayTypeBreak;
            if (calendarDayTypeBreak != null)
                return calendarDayTypeBreak.ID;
            else return -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is CalendarDayTypeBreak)) throw new ArgumentException("Invalid param type", "data");

            CalendarDayTypeBreak calendarDayTypeBreak = data as CalendarDayTypeBreak;

            _calendarDayTypeBreakCollection[_calendarDayTypeBreakCollection.IndexOf(_calendarDayTypeBreakCollection
                .Single(ap => ap.ID == calendarDayTypeBreak.ID))] = calendarDayTypeBreak;
        }

        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is CalendarDayTypeBreak)) throw new ArgumentException("Invalid param type", "data");

            _calendarDayTypeBreakCollection.Add(data as CalendarDayTypeBreak);
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            _calendarDayTypeBreakCollection.Remove((FocusedRow as CalendarDayTypeBreak));
            OnSelectedRowChanged();
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            CalendarDayTypeBreak calendarDayTypeBreak = FocusedRow as CalendarDayTypeBreak;
            calendarDayTypeBreak.State = RecordStates.PresentationDeletedByAnotherUser;
            _calendarDayTypeBreakCollection.ResetBindings();
        }
        #endregion

        #region ICalendarDayTypeBreakListView Members

        public ICalendarDayTypeBreakListViewEvents EventsHandler
        {
            get
            {
                return (ICalendarDayTypeBreakListViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        public void FillControls(IList<CalendarDayTypeBreak> calendarDayTypeBreaks)
        {
            _calendarDayTypeBreakCollection = new CalendarDayTypeBreakCollection(calendarDayTypeBreaks.ToList());
            this.DataSource = _calendarDayTypeBreakCollection;
        }

        public void FillAttendanceTypes(IList<RangeAttendanceType> attendanceTypes)
        {
            _attendanceTypeRepository.DataSource = attendanceTypes;
        }

        /// <summary>
        /// PatentIsInBuild
        /// </summary>
        public bool PatentIsInBuild { private get; set; }

        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }
        #endregion

        #region ICalendarDayTypeBreakListViewLocalizableElements

        /// <summary>
        /// GridColumnFromCaption
        /// </summary>
        public string GridColumnFromCaption { get; set; }

        /// <summary>
        /// GridColumnToCaption
        /// </summary>
        public string GridColumnToCaption { get; set; }

        /// <summary>
        /// GridColumnAttendanceTypeCaption
        /// </summary>
        public string GridColumnAttendanceTypeCaption { get; set; }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // ListControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.ListControlToolbar, null);
            this.ListControlToolbar.Size = new System.Drawing.Size(678, 30);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Size = new System.Drawing.Size(678, 17);
            // 
            // CalendarDayTypeBreakListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "CalendarDayTypeBreakListView";
            this.Size = new System.Drawing.Size(682, 512);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
