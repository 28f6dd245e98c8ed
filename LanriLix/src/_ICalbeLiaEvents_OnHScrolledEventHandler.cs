using System.Runtime.InteropServices;

namespace LanriLix
{
    /// <summary>
    /// Hidden from COM. The handler receives the horizontal scroll position.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ICalbeLiaEvents_OnHScrolledEventHandler([In] int x);
}
