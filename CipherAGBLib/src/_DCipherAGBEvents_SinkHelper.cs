/*
 * Event sink implementing _DCipherAGBEvents, whose public m_dwCookie starts at 0 so other code can
 * store an identifier there.
 */
using System;
using System.Runtime.InteropServices;

namespace CipherAGBLib
{
    // Implements: 'CipherAGBLib._DCipherAGBEvents'

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DCipherAGBEvents_SinkHelper : _DCipherAGBEvents
    {
        public Int32 m_dwCookie;
        internal _DCipherAGBEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }

}
