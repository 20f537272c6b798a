/*
 * Lets any caller raise StyleChanged on behalf of a given sender, with empty event args.
 */
using System;

namespace Dratara.Application.Services.LookAndFeel
{
    public class LookAndFeelService : ILookAndFeelService
    {
        public event EventHandler StyleChanged;

        public void InvokeStyleChanged(object sender)
        {
            StyleChanged?.Invoke(sender, EventArgs.Empty);
        }
    }
}
