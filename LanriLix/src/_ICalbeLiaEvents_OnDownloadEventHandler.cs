/*
 * Handler type matching OnDownload's signature, for subscribing from .NET.
 */
using System.Runtime.InteropServices;

namespace LanriLix
{
    [ComVisible(false)]
    public delegate void _ICalbeLiaEvents_OnDownloadEventHandler([In] int totalSize, [In] int downSize);
}
