/*
 * Hides the inherited layoutControlGroup3 once InitializeComponent has run, so that part of the
 * base master/details layout never shows here.
 */
namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public partial class DaldefenOperatorSessionMasterDetailsView : Dratara.Presentation.WindowsForms.Common.OperatorSessionMasterDetailsView
    {
        public DaldefenOperatorSessionMasterDetailsView()
        {
            InitializeComponent();
            layoutControlGroup3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }
    }
}
