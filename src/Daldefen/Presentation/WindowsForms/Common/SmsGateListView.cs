/*
 * Lists SMS gate rows in a grid with a name column, an address column and a sender column.
 */
using System.Collections;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>
    /// The list of bramki sms.
    /// </summary>
    public class SmsGateListView : Dratara.Presentation.WindowsForms.StandardView.Core.ListView, ISmsGateListView
    {
        public SmsGateListView()
        {
            Name = "SmsGateListView";
            Caption = "Bramki SMS";
        }

        /// <summary>Shows the rows (with Name, Address, Sender).</summary>
        public void FillControls(IList rows)
        {
            // The grid is bound to the caller's own list object, not a copy as the role lists use.
            DataSource = rows;
        }

        protected override void InitGridColumns()
        {
            // Columns are bound by property name, so each row object needs Name, Address and
            // Sender properties for its cells to show values.
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 1).Caption("Nazwa").Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Address", 2).Caption("Adres bramki").Width(250));
            AddColumnToGrid(GridControlHelper.CreateColumn("Sender", 3).Caption("Nadawca").Width(150));
        }
    }
}
