/*
 * Handler type matching OnReady's signature, for subscribing from .NET.
 */
using System.Runtime.InteropServices;

namespace LanriLix
{
    [ComVisible(false)]
    public delegate void _ICalbeLiaEvents_OnReadyEventHandler();
}
