/*
 * Extends the common operator list with a row insert, a reset-password toggle and two read-write
 * button texts.
 */
using Dratara.Application.Views.StandardView.Common;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IDaldefenOperatorListView : IOperatorListView
    {
        new IDaldefenOperatorListViewEvents EventsHandler { get; set; }
        /// <summary>
        /// Takes an untyped object, so implementers must cast it to the row type they expect.
        /// </summary>
        void AddRowsAndSelectIt(object data);
        void ResetPasswordButtonEnabled(bool enabled);
        string ButtonAddSerialText { get; set; }
        string ButtonResetPasswordText { get; set; }
    }
}
