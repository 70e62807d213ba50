using System;
using System.Runtime.InteropServices;

namespace CipherAGBLib
{
    /// <summary>
    /// Source (event) dispinterface of the CipherAGB control. The control raises no events that
    /// the suite handles, so the interface declares none; _DCipherAGBEvents_SinkHelper implements it.
    /// </summary>
    [ComImport]
    [Guid("CA42C60B-3527-11D8-8B1B-004095005536")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DCipherAGBEvents
    {
    }
}
