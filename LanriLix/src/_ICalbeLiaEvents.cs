/*
 * Declares the callback interface the COM control raises events on. It is a pure dispinterface, so
 * the control invokes each event through IDispatch with the DispId shown, and the runtime routes
 * it to the handlers registered on the class. The events report readiness, download progress,
 * errors, page and zoom changes, scrolling, printing and closing.
 */
namespace LanriLix
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// This Guid must match the event interface the control advertises, or connecting handlers
    /// fails.
    /// </summary>
    [ComImport, Guid("8C3D3706-1100-4d52-9D04-7E9A435CE220"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ICalbeLiaEvents
    {
        /// <summary>
        /// DispIds, not declaration order, decide which method an event reaches; OnReady, for
        /// example, is 0x201 though it is declared fourth.
        /// </summary>
        [DispId(0x203), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnDownload([In] int totalSize, [In] int downSize);
        [DispId(0x202), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnError([In] short errorCode);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x204)]
        void OnPageChanged([In] int CurrentPage, [In] int TotalPage);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x201)]
        void OnReady();
        [DispId(0x205), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnZoom([In] float Zoom);
        [DispId(0x206), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnPrint();
        [DispId(0x207), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnHScrolled([In] int x);
        [DispId(0x208), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnVScrolled([In] int y);
        [DispId(0x209), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnClosed();
    }
}
