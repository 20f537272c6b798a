using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Collections;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Domain.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IExportEntryFormatListView : IListView
    {
        new IExportEntryFormatListViewEvents EventsHandler { get; set; }
        IExportEntryFormatListViewEvents EventHandler { get; set; }
        bool IsSelectionContainsRemovableRow { get; }
        void FillControls(ExportEntryFormat[] ExportEntryFormats);
        string GridColumnNameCaption { get; set; }
    }
}
