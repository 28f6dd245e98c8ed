/*
 * Declares a managed wrapper for a COM control. Creating CalbeLiaClass asks COM for the object
 * registered under the class Guid. None of the methods below has a managed body, so the runtime
 * forwards each call to that object through the dispatch ID it carries. The calls load a document
 * from a file, a URL or raw data, move between pages, zoom, rotate, search, print, add and remove
 * watermarks, and read state back. State returns through getters such as GetZoom and GetErrorCode
 * and through the _ICalbeLiaEvents callbacks, which .NET code subscribes to through
 * _ICalbeLiaEvents_Event.
 */
namespace LanriLix
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("8C3D3705-1100-4D52-9D04-7E9A435CE220"), ComSourceInterfaces("LanriLix._ICalbeLiaEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), ClassInterface(ClassInterfaceType.None)]
    public partial class CalbeLiaClass : ICalbeLiaCtl, CalbeLia, _ICalbeLiaEvents_Event
    {
        /// <summary>
        /// The COM object dispatches on the DispId values, so each must stay paired with its
        /// method; changing one sends the call to another member or makes it fail. Zoom's float
        /// argument has the same type as GetZoom's result and OnZoom's argument.
        /// </summary>
        [DispId(0x101), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Zoom([In] float Zoom);
        [DispId(0x102), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ZoomIn();
        [DispId(0x103), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ZoomOut();
        [DispId(0x104), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ZoomFitWidth();
        [DispId(0x105), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ZoomFitPage();
        [DispId(0x106), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ZoomActual();
        [DispId(0x107), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RotateLeft();
        [DispId(0x108), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RotateRight();
        /// <summary>
        /// The search text is marshaled as a BSTR and is passed again on each FindNext and FindPrev
        /// call, because this wrapper keeps no state between calls.
        /// </summary>
        [DispId(0x109), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DoFind([In, MarshalAs(UnmanagedType.BStr)] string findText);
        [DispId(0x10a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FindNext([In, MarshalAs(UnmanagedType.BStr)] string findText);
        [DispId(0x10b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FindPrev([In, MarshalAs(UnmanagedType.BStr)] string findText);
        [DispId(0x10c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GoToPage();
        /// <summary>
        /// GoToPageNo takes a raw int; OnPageChanged reports CurrentPage and TotalPage, which
        /// callers can use to keep the number they pass in range.
        /// </summary>
        [DispId(0x10d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GoToPageNo([In] int no);
        [DispId(0x10e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GoToNextPage();
        [DispId(0x10f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GoToPrevPage();
        [DispId(0x110), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GoToFirstPage();
        [DispId(0x111), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GoToLastPage();
        [DispId(0x112), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ToggleFullScreen();
        [DispId(0x113), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Print();
        /// <summary>
        /// Optional object parameters are marshaled as VARIANTs (UnmanagedType.Struct), so their
        /// accepted types are checked by the native object, not the compiler, and [Optional] lets
        /// callers leave them out. The password is optional here and in both loaders below; the URL
        /// or file name is not.
        /// </summary>
        [DispId(0x114), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadFromWeb([In, MarshalAs(UnmanagedType.BStr)] string url, [In, Optional, MarshalAs(UnmanagedType.Struct)] object password, [In, Optional, MarshalAs(UnmanagedType.Struct)] object method);
        /// <summary>
        /// pData is a VARIANT as well, so the native object, not the compiler, decides which shapes
        /// of data it accepts.
        /// </summary>
        [DispId(0x115), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadFromData([In, MarshalAs(UnmanagedType.Struct)] object pData, [In, Optional, MarshalAs(UnmanagedType.Struct)] object password);
        [DispId(0x116), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadFromFile([In, MarshalAs(UnmanagedType.BStr)] string fileName, [In, Optional, MarshalAs(UnmanagedType.Struct)] object password);
        [DispId(0x117), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetServerUser([In, MarshalAs(UnmanagedType.BStr)] string username, [In, MarshalAs(UnmanagedType.BStr)] string password);
        [DispId(0x118), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern short GetErrorCode();
        [DispId(0x119), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetFileSize();
        [DispId(0x120), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern float GetZoom();
        [DispId(0x121), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void EncryptExecute([In, MarshalAs(UnmanagedType.BStr)] string encCmd);
        [DispId(0x122), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Close();
        /// <summary>
        /// The marshaler turns the returned BSTR into a managed string and frees the native copy.
        /// </summary>
        [DispId(0x123), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetVersion();
        [DispId(0x125), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Hash([In, MarshalAs(UnmanagedType.Struct)] object inVal);
        /// <summary>
        /// Only fontName and fontSize are required; the color and the four style flags are optional
        /// VARIANTs.
        /// </summary>
        [DispId(0x12a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetWaterFont([In, MarshalAs(UnmanagedType.BStr)] string fontName, [In] int fontSize, [In, Optional, MarshalAs(UnmanagedType.Struct)] object fontColor, [In, Optional, MarshalAs(UnmanagedType.Struct)] object bold, [In, Optional, MarshalAs(UnmanagedType.Struct)] object italic, [In, Optional, MarshalAs(UnmanagedType.Struct)] object underline, [In, Optional, MarshalAs(UnmanagedType.Struct)] object strikeOut);
        /// <summary>
        /// AddWaterText and RemoveWaterMark both return an int, and this wrapper records neither,
        /// so callers must keep any values they need.
        /// </summary>
        [DispId(0x12b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int AddWaterText([In, MarshalAs(UnmanagedType.BStr)] string text, [In] int x, [In] int y, [In, Optional, MarshalAs(UnmanagedType.Struct)] object transparent, [In, Optional, MarshalAs(UnmanagedType.Struct)] object rotate, [In, Optional, MarshalAs(UnmanagedType.Struct)] object repeatX, [In, Optional, MarshalAs(UnmanagedType.Struct)] object repeatY);
        [DispId(0x12c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int RemoveWaterMark([In] int index);
    }
}
