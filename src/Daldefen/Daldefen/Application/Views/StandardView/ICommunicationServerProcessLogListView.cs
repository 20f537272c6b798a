using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain;
using Dratara.Domain.Communication.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface ICommunicationServerProcessLogListView : IListView
    {
        new ICommunicationServerProcessLogListViewEvents EventsHandler { get; set; }
        void FillControls(IList<CommunicationServerProcessLog> logs);
        string GridColumnTimestampCaption { get; set; }
        string GridColumnTypeCaption { get; set; }
        string GridColumnMessageCaption { get; set; }
    }
}
