using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Helpers;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEventLogFilterDefiningControlLocalizableElements
    {
        string LabelLoggedOn { set; }
        string LabelEmployees { set; }
        string LabelGroups { set; }
        string LabelTerminals { set; }
        string LabelEventTypes { set; }
        string LabelIsAdded { set; }
        string LabelIsDeleted { set; }
        string LabelStatus { set; }
        string LabelResultLimit { set; }
        string TimeRangeFormaterAllToText { set; }
        string TimeRangeFormaterAnyTimeText { set; }
        string TimeRangeFormaterFromToLastText { set; }
        string TimeRangeFormaterFromToText { set; }
        string AnyText { set; }
        string SearchText { set; }
        string QuestionSwitchToAnyFilterTitleText { set; }
        string QuestionSwitchToAnyText { set; }
        string ButtonSelectAllText { set; }
        string ButtonUnselectAllText { set; }
    }
}
