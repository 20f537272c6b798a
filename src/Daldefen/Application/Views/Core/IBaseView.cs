/*
 * Contract shared by every view. It covers caption and identifier, bitmap and SVG images, and
 * error, info and warning messages. It also covers border highlighting for failure or success,
 * opacity, localization bracketing and disposal.
 */
using System.Drawing;
using Dratara.Application.Commands;

namespace Dratara.Application.Views.Core
{
    /// <summary>
    /// A passive view: it shows what its presenter tells it and raises its events on EventsHandler.
    /// </summary>
    public interface IBaseView : ICommandSource
    {
        IBaseViewEvents EventsHandler { get; set; }

        string Caption { get; set; }

        object Identifier { get; set; }

        Image Image { get; set; }

        DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }

        void ShowError(string message);

        void ShowInfo(string message);

        void ShowWarning(string message);

        void HideInfo();

        void HideWarning();

        void SetOpacity(int opacity);

        /// <summary>
        /// Chooses how the view shows commands it does not support.
        /// </summary>
        void SetUnsupportedCommandDisableKind(UnsupportedCommandDisableStyle unsupportedCommandDisableKind);

        void DoEvents();

        void DrawRedBorderOnError(bool draw);

        void DrawBlueBorderOnSuccess(bool draw);

        void DisposeView();

        void BeginLocalization();

        void EndLocalization();
    }
}
