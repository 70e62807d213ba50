/*
 * Declares a managed class that stands for a COM control created through its CLSID, with bodiless
 * extern methods whose calls the runtime forwards to that object. ComSourceInterfaces ties it to
 * the outgoing event interface _DCipherAGBEvents, which _DCipherAGBEvents_Event exposes to managed
 * callers.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace CipherAGBLib
{
    // The class CipherAGBLib.CipherAGBClass implements the default interface of the CipherAGB class.
    // The class implements the source interface: _DCipherAGBEvents

    [ComSourceInterfaces("CipherAGBLib._DCipherAGBEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [Guid("CA42C60C-3527-11D8-8B1B-004095005536")]
    [ComImport]
    public class CipherAGBClass : _DCipherAGB, CipherAGB, _DCipherAGBEvents_Event
    {
        /// <summary>
        /// DispId 5 here must match InitConnection on _DCipherAGB, and likewise for each member
        /// below, because dispatch calls bind by these identifiers.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern System.Int32 InitConnection(System.Int32 nLinkType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void CloseConnection();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern System.Int32 DownloadFile([MarshalAs(UnmanagedType.BStr)] System.String sSourceFile);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern System.Int32 ReadFile([MarshalAs(UnmanagedType.BStr)] System.String sTargetFile);
        /// <summary>
        /// DispId -552 is the standard ActiveX about-box identifier.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();
    }
}
