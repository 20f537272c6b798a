/*
 * Opening a presenter's view as a dialog, with the outcome reported through the callback.
 */
namespace Dratara.Application.Presenters.Core
{
    public interface IDialogPresenter
    {
        void ShowDialog(DialogResultCallback resultCallback);

        void ShowDialog(DialogResultCallback resultCallback, object parameters);

        void ShowDialog(DialogResultCallback resultCallback, object parameters, object parentView);
    }
}
