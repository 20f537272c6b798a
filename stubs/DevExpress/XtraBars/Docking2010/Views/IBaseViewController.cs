// Stand-in for DevExpress.XtraBars.Docking2010.Views.IBaseViewController of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraBars.Docking2010.Views
{
    public interface IBaseViewController
    {
        bool CloseAll();

        bool Close(BaseDocument document);

        bool Activate(BaseDocument document);

        void CloseAllButThis(BaseDocument document);
    }
}
