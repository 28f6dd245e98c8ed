/*
 * Declares the managed view of a COM control's dual dispatch interface, through which a host loads
 * a document from a URL, raw data or a file, moves between pages, zooms and rotates, searches
 * text, prints, and manages watermark text. Every member carries InternalCall, so the runtime
 * routes each call to the COM object rather than to a managed body. Values can be read back
 * through GetErrorCode, GetZoom, GetFileSize and GetVersion, while notifications arrive through
 * the separate event interface handled by the sink and provider classes.
 */
namespace LanriLix
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport plus the fixed Guid bind this declaration to the control's existing interface.
    /// Because the interface is dual, early-bound calls use vtable slots in declaration order, so
    /// reordering or inserting members here shifts every later slot, while late-bound callers rely
    /// on the DispId values instead.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("5B275E69-3100-4E6F-B83B-FBBCEE4D38A2")]
    public interface ICalbeLiaCtl
    {
        /// <summary>
        /// The DispIds are not contiguous (0x119 is followed by 0x120, and 0x124 and 0x126 to 0x129
        /// are skipped), so each id has to match the one the control itself assigns and cannot be
        /// inferred from position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x101)]
        void Zoom([In] float Zoom);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x102)]
        void ZoomIn();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x103)]
        void ZoomOut();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x104)]
        void ZoomFitWidth();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x105)]
        void ZoomFitPage();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x106)]
        void ZoomActual();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x107)]
        void RotateLeft();
        [DispId(0x108), MethodImpl(MethodImplOptions.InternalCall)]
        void RotateRight();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x109)]
        void DoFind([In, MarshalAs(UnmanagedType.BStr)] string findText);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10a)]
        void FindNext([In, MarshalAs(UnmanagedType.BStr)] string findText);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10b)]
        void FindPrev([In, MarshalAs(UnmanagedType.BStr)] string findText);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10c)]
        void GoToPage();
        [DispId(0x10d), MethodImpl(MethodImplOptions.InternalCall)]
        void GoToPageNo([In] int no);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10e)]
        void GoToNextPage();
        [DispId(0x10f), MethodImpl(MethodImplOptions.InternalCall)]
        void GoToPrevPage();
        [DispId(0x110), MethodImpl(MethodImplOptions.InternalCall)]
        void GoToFirstPage();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x111)]
        void GoToLastPage();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x112)]
        void ToggleFullScreen();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x113)]
        void Print();
        /// <summary>
        /// Parameters marked Optional and marshaled as Struct travel as VARIANTs, and a caller may
        /// omit them. In that case the interop layer passes a VARIANT that marks the argument as
        /// missing rather than passing null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x114)]
        void LoadFromWeb([In, MarshalAs(UnmanagedType.BStr)] string url, [Optional, MarshalAs(UnmanagedType.Struct), In] object password, [MarshalAs(UnmanagedType.Struct), Optional, In] object method);
        [DispId(0x115), MethodImpl(MethodImplOptions.InternalCall)]
        void LoadFromData([In, MarshalAs(UnmanagedType.Struct)] object pData, [Optional, In, MarshalAs(UnmanagedType.Struct)] object password);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x116)]
        void LoadFromFile([In, MarshalAs(UnmanagedType.BStr)] string fileName, [MarshalAs(UnmanagedType.Struct), Optional, In] object password);
        [DispId(0x117), MethodImpl(MethodImplOptions.InternalCall)]
        void SetServerUser([In, MarshalAs(UnmanagedType.BStr)] string username, [In, MarshalAs(UnmanagedType.BStr)] string password);
        /// <summary>
        /// Returns a 16-bit code, the same width as the errorCode passed to the OnError event.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x118)]
        short GetErrorCode();
        [DispId(0x119), MethodImpl(MethodImplOptions.InternalCall)]
        int GetFileSize();
        [DispId(0x120), MethodImpl(MethodImplOptions.InternalCall)]
        float GetZoom();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x121)]
        void EncryptExecute([In, MarshalAs(UnmanagedType.BStr)] string encCmd);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x122)]
        void Close();
        /// <summary>
        /// The marshaler converts the BSTR the control returns into a managed string and frees it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x123), MethodImpl(MethodImplOptions.InternalCall)]
        string GetVersion();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x125)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Hash([In, MarshalAs(UnmanagedType.Struct)] object inVal);
        [DispId(0x12a), MethodImpl(MethodImplOptions.InternalCall)]
        void SetWaterFont([In, MarshalAs(UnmanagedType.BStr)] string fontName, [In] int fontSize, [MarshalAs(UnmanagedType.Struct), Optional, In] object fontColor, [In, MarshalAs(UnmanagedType.Struct), Optional] object bold, [In, MarshalAs(UnmanagedType.Struct), Optional] object italic, [Optional, In, MarshalAs(UnmanagedType.Struct)] object underline, [MarshalAs(UnmanagedType.Struct), Optional, In] object strikeOut);
        [DispId(0x12b), MethodImpl(MethodImplOptions.InternalCall)]
        int AddWaterText([In, MarshalAs(UnmanagedType.BStr)] string text, [In] int x, [In] int y, [MarshalAs(UnmanagedType.Struct), Optional, In] object transparent, [MarshalAs(UnmanagedType.Struct), Optional, In] object rotate, [MarshalAs(UnmanagedType.Struct), Optional, In] object repeatX, [Optional, MarshalAs(UnmanagedType.Struct), In] object repeatY);
        [DispId(0x12c), MethodImpl(MethodImplOptions.InternalCall)]
        int RemoveWaterMark([In] int index);
    }
}
