/*
 * Shows three versions of an SMS gate as rows of a grid with a name column, an address column and
 * a sender column.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>
    /// Shows the three versions of an SMS gate (as it was, as edited, as stored) after another user changed it.
    /// </summary>
    public class SmsGateOptimisticConcurrencyView : OptimisticConcurrencyView, ISmsGateOptimisticConcurrencyView
    {
        public SmsGateOptimisticConcurrencyView()
        {
            Name = "SmsGateOptimisticConcurrencyView";
            Caption = "Zmiany innego użytkownika";
        }

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 1).Caption("Nazwa").Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Address", 2).Caption("Adres bramki").Width(250));
            AddColumnToGrid(GridControlHelper.CreateColumn("Sender", 3).Caption("Nadawca").Width(150));
        }

        /// <summary>
        /// Accepts any objects and, unlike the role view, sets no concurrency state on them. Rows
        /// keep the order original, current, stored. The columns show values only for objects that
        /// have Name, Address and Sender properties.
        /// </summary>
        public void FillControls(object orginal, object current, object stored)
        {
            Orginal = orginal;
            Current = current;
            Stored = stored;
            DataSource = new List<object> { orginal, current, stored };
            // Set only after the three references and the data source are assigned.
            ControlsAreFiled = true;
        }
    }
}
