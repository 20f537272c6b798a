/*
 * Shows a record that another user changed in the meantime, as three grid rows. FillControls keeps
 * the three versions in the base view's Orginal, Current and Stored properties and also binds them
 * as rows in that order. The grid has the same three columns as the list view.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.Views.Common
{
    /// <summary>
    /// Shows the three versions of printer settings (as it was, as edited, as stored) after another user changed it.
    /// </summary>
    public class PrinterSettingsOptimisticConcurrencyView : OptimisticConcurrencyView, IPrinterSettingsOptimisticConcurrencyView
    {
        public PrinterSettingsOptimisticConcurrencyView()
        {
            Name = "PrinterSettingsOptimisticConcurrencyView";
            Caption = "Zmiany innego użytkownika";
        }

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 1).Caption("Nazwa").Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("PrinterName", 2).Caption("Drukarka").Width(250));
            AddColumnToGrid(GridControlHelper.CreateColumn("Landscape", 3).Caption("Orientacja pozioma").Width(120));
        }

        public void FillControls(object orginal, object current, object stored)
        {
            Orginal = orginal;
            Current = current;
            Stored = stored;
            // Row order is original, current, stored; a null argument still takes its row slot,
            // because a List<object> accepts null.
            DataSource = new List<object> { orginal, current, stored };
            // The flag is set last, once the properties and rows are all in place.
            ControlsAreFiled = true;
        }
    }
}
