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
using Dratara.Daldefen.Domain.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IReportAutomaticLogListView : IListView
    {
        new IReportAutomaticLogListViewEvents EventsHandler { get; set; }
        void FillControls(IList<LongRunningTaskLog> logs);
        string GridColumnTimestampCaption { get; set; }
        string GridColumnMessageCaption { get; set; }
    }
}
