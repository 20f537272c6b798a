/*
 * Dialog that asks for a day range over which terminal events are recovered. Both date editors
 * start at today, and the inherited OK button is relabelled Odzyskaj.
 */
using System;
using DevExpress.XtraEditors;
using Dratara.Daldefen.Application.Views.StandardView;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Reads the events of a date range from the terminal again; OK starts it.
    /// </summary>
    public class RecoveryEventsView : FormDialogView, IRecoveryEventsView
    {
        private DateEdit dateFrom;
        private DateEdit dateTo;

        public RecoveryEventsView()
        {
            dateFrom = new DateEdit { Name = "dateFrom", Tag = "DateFrom", DateTime = DateTime.Today };
            dateTo = new DateEdit { Name = "dateTo", Tag = "DateTo", DateTime = DateTime.Today };
            AddField("Od dnia:", dateFrom);
            AddField("Do dnia:", dateTo);
            EndFields(340);
            btnOK.Text = "Odzyskaj";
            Name = "RecoveryEventsView";
            Caption = "Odzyskiwanie zdarzeń";
        }

        /// <summary>
        /// Date drops the time part, so both bounds are midnight of the chosen day; picking 14:30
        /// on a day returns 00:00 of that day.
        /// </summary>
        public DateTime DateFrom => dateFrom.DateTime.Date;

        public DateTime DateTo => dateTo.DateTime.Date;
    }
}
