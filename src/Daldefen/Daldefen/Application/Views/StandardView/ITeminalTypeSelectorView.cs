using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// Dialog that asks which kind of terminal to add.
    /// </summary>
    public interface ITeminalTypeSelectorView : IDialogView
    {
        /// <summary>0: PR602LCD, 1: DALDEFEN Point, 2: any other terminal.</summary>
        int SelectedWorkMode { get; }
    }
}
