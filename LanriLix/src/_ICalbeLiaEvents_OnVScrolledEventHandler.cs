using System.Runtime.InteropServices;

namespace LanriLix
{
    /// <summary>
    /// Hidden from COM. The handler receives the vertical scroll position.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ICalbeLiaEvents_OnVScrolledEventHandler([In] int y);
}
