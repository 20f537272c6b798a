// Stand-in for DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraBars.Docking2010.Views.Widget
{
    public class WidgetView : BaseView
    {
    }
}
