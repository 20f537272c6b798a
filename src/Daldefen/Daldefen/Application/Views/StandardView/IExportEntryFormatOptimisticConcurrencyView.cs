using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IExportEntryFormatOptimisticConcurrencyView : IOptimisticConcurrencyView
    {
        new IExportEntryFormatOptimisticConcurrencyViewEvents EventsHandler { get; set; }
        void FillControls(ExportEntryFormat orginal, ExportEntryFormat current, ExportEntryFormat stored);
        string GridColumnDelimiterCaption { get; set; }
        string GridColumnDateTimeFormatCaption { get; set; }
        string GridColumnEventTypeCodeEntryCaption { get; set; }
        string GridColumnEventTypeCodeExitCaption { get; set; }
    }
}
