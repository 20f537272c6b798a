using Dratara.Application.Presenters.Core;

namespace Daldefen.Tests
{
    /// <summary>
    /// A view loader for tests: shows nothing and answers every question yes; a test overrides
    /// what its presenter loads.
    /// </summary>
    internal abstract class TestViewLoader : IViewLoader
    {
        public virtual void LoadDocument(IBaseViewPresenter viewPresenter) { }
        public virtual void LoadViewDialog(IBaseViewPresenter viewPresenter, DialogResultCallback resultCallback) { }
        public virtual void CloseViewDialog(object result) { }
        public void LoadToolView(IBaseViewPresenter viewPresenter) { }
        public void LoadFloatView(IBaseViewPresenter viewPresenter) { }
        public void BringViewToFront(IBaseViewPresenter viewPresenter) { }
        public void CloseView(IBaseViewPresenter viewPresenter) { }
        public bool QueryConfirmation(string text, string title) => true;
        public void ShowWaitDialog(object owner, string text, string title, bool showCancelButton) { }
        public void CloseWaitDialog() { }
    }
}
