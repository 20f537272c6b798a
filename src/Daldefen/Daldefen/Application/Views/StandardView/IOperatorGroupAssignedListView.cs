using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Collections;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IOperatorGroupAssignedListView : IAssignedListView
    {
        new IOperatorGroupAssignedListViewEvents EventsHandler { get; set; }
        void FillControls(Group[] group);
        string GridColumnComment1Caption { get; set; }
        string GridColumnComment2Caption { get; set; }
    }
}
