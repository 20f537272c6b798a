using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Commands;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Presentation.WindowsForms.Properties;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.Enums;
using Dratara.Presentation.Utils.Constants;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Controls.Core;
using Dratara.Presentation.WindowsForms.Controls.Extensions;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface ICommunicationServerProcessListView : IListView
    {
        new ICommunicationServerProcessListViewEvents EventsHandler { get; set; }
        void FillControls(CommunicationServerProcess[] communicationServerProcesses);
        CommunicationServerProcess GetSelectedProcess();
        string GridColumnHostAddressCaption { get; set; }
        string GridColumnEnableCaption { get; set; }
        string ButtonStartProcessText { get; set; }
        string ButtonStopProcessText { get; set; }
    }
}
