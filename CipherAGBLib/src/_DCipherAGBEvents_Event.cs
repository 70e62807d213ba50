using System;
using System.Runtime.InteropServices;

namespace CipherAGBLib
{
    /// <summary>
    /// .NET event view of _DCipherAGBEvents; its events are provided by _DCipherAGBEvents_EventProvider.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(_DCipherAGBEvents), typeof(_DCipherAGBEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DCipherAGBEvents_Event
    {
    }
}
