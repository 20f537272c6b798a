using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.Core;

namespace Daldefen.Tests
{
    /// <summary>
    /// A view loader for tests: shows nothing and answers every question yes; a test overrides
    /// what its presenter loads, or fills the dialogs it opens (Fill) and reads what they closed
    /// with (DialogResults), each result handed on to its dialog's callback.
    /// </summary>
    internal abstract class TestViewLoader : IViewLoader
    {
        readonly Stack<DialogResultCallback> _callbacks = new();

        /// <summary>What the dialogs closed with, in order.</summary>
        public List<object> DialogResults = new();

        public virtual void LoadDocument(IBaseViewPresenter viewPresenter) { }

        public virtual void LoadViewDialog(IBaseViewPresenter viewPresenter, DialogResultCallback resultCallback)
        {
            _callbacks.Push(resultCallback);
            Fill(viewPresenter);
        }

        public virtual void CloseViewDialog(object result)
        {
            DialogResults.Add(result);
            if (_callbacks.Count > 0)
                _callbacks.Pop()?.Invoke(result);
        }

        /// <summary>How many dialogs are open (loaded and not closed).</summary>
        protected int OpenDialogs => _callbacks.Count;

        /// <summary>Fills the dialog that the presenter opened.</summary>
        protected virtual void Fill(IBaseViewPresenter presenter) { }

        /// <summary>Gives the dialog's presenter its real view and loads it; returns the view.</summary>
        protected static dynamic Load(IBaseViewPresenter presenter, object view)
        {
            presenter.View = (IBaseView)view;
            ((IBaseViewEvents)presenter).OnLoaded();
            return view;
        }

        public void LoadToolView(IBaseViewPresenter viewPresenter) { }
        public void LoadFloatView(IBaseViewPresenter viewPresenter) { }
        public virtual void BringViewToFront(IBaseViewPresenter viewPresenter) { }
        public void CloseView(IBaseViewPresenter viewPresenter) { }
        public bool QueryConfirmation(string text, string title) => true;
        public void ShowWaitDialog(object owner, string text, string title, bool showCancelButton) { }
        public void CloseWaitDialog() { }
    }
}
