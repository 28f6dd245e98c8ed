namespace LanriLix
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The coclass interface: the control's methods and events under one name, created as a
    /// CalbeLiaClass.
    /// </summary>
    [ComImport, Guid("5B275E69-3100-4E6F-B83B-FBBCEE4D38A2"), CoClass(typeof(CalbeLiaClass))]
    public interface CalbeLia : ICalbeLiaCtl, _ICalbeLiaEvents_Event
    {
    }
}
