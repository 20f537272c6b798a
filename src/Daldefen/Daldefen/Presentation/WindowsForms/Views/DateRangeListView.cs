using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Shared part of the document views that work out rows for a date range: the range above
    /// the grid; Refresh asks the presenter for the rows of the range, Report prints them.
    /// </summary>
    public class DateRangeListView : Dratara.Presentation.WindowsForms.StandardView.Core.ListView
    {
        protected LayoutControl parametersLayoutControl;
        protected DateEdit dateFrom;
        protected DateEdit dateTo;

        public DateRangeListView()
        {
            dateFrom = new DateEdit { Name = "dateFrom", Tag = "DateFrom", DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1) };
            dateTo = new DateEdit { Name = "dateTo", Tag = "DateTo", DateTime = DateTime.Today };
            parametersLayoutControl = new LayoutControl { Name = "parametersLayoutControl", Dock = DockStyle.Top, Height = 56 };
            parametersLayoutControl.Root.AddItem("Od dnia:", dateFrom);
            parametersLayoutControl.Root.AddItem("Do dnia:", dateTo);
            Controls.Add(parametersLayoutControl);
            parametersLayoutControl.BringToFront();
            splitContainerControl1.BringToFront();
            AddButtonVisibility = EditButtonVisibility = DeleteButtonVisibility = SelectAllButtonVisibility = BarItemVisibility.Never;
            RefreshButtonCaption = "Wykonaj";
            Size = new System.Drawing.Size(800, 500);
        }

        public DateTime DateFrom
        {
            get { return dateFrom.DateTime.Date; }
            set { dateFrom.DateTime = value; }
        }

        public DateTime DateTo
        {
            get { return dateTo.DateTime.Date; }
            set { dateTo.DateTime = value; }
        }

        /// <summary>Shows the rows the presenter worked out.</summary>
        public void FillControls(IList rows)
        {
            DataSource = rows;
        }

        /// <summary>Shows the rows in the print preview, from where they print.</summary>
        public void PrintRows()
        {
            new PrintableComponentLink(new PrintingSystem()) { Component = gridControl }.ShowPreviewDialog();
        }

        /// <summary>A double click opens nothing here.</summary>
        public override void OnMouseDoubleClick()
        {
        }
    }
}
