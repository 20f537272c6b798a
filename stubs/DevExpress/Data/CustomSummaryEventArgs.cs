// Stand-in for DevExpress.Data.CustomSummaryEventArgs of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;

namespace DevExpress.Data
{
    public class CustomSummaryEventArgs : EventArgs
    {
        public CustomSummaryProcess SummaryProcess { get; set; }

        public object TotalValue { get; set; }

        public object FieldValue { get; set; }

        public int RowHandle { get; set; }

        public object Item { get; set; }

        public bool IsGroupSummary { get; set; }

        public bool IsTotalSummary { get; set; }

        public bool TotalValueReady { get; set; }

        public int GroupRowHandle { get; set; }

        public int GroupLevel { get; set; }
    }
}
