/*
 * Declares the dispatch-only interface of the control. As InterfaceIsIDispatch, every call goes
 * through IDispatch.Invoke using its DispId rather than a vtable slot, so the DispIds bind the
 * members and their order in the declaration does not.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace CipherAGBLib
{
    [ComImport]
    [Guid("CA42C60A-3527-11D8-8B1B-004095005536")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
    public interface _DCipherAGB
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        System.Int32 InitConnection(System.Int32 nLinkType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        void CloseConnection();
        /// <summary>
        /// The path string is marshalled as a BSTR, and the Int32 result is passed back to the
        /// caller as the object returns it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        System.Int32 DownloadFile([MarshalAs(UnmanagedType.BStr)] System.String sSourceFile);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        System.Int32 ReadFile([MarshalAs(UnmanagedType.BStr)] System.String sTargetFile);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        void AboutBox();
    }
}
