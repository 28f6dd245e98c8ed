/*
 * Handler type matching OnZoom's signature, for subscribing from .NET.
 */
using System.Runtime.InteropServices;

namespace LanriLix
{
    [ComVisible(false)]
    public delegate void _ICalbeLiaEvents_OnZoomEventHandler([In] float Zoom);
}
