/*
 * Empty event data that carries nothing beyond the fact of the event.
 */
using System;

namespace Dratara.Application
{
    public class AppRestartEventArgs : EventArgs
    {
    }
}
