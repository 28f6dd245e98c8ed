/*
 * Handler type matching OnPageChanged's signature, for subscribing from .NET.
 */
using System.Runtime.InteropServices;

namespace LanriLix
{
    [ComVisible(false)]
    public delegate void _ICalbeLiaEvents_OnPageChangedEventHandler([In] int CurrentPage, [In] int TotalPage);
}
