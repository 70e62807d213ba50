using System;
using System.Runtime.InteropServices;

namespace CipherAGBLib
{
    /// <summary>
    /// Coclass interface of the CipherAGB control: the default interface _DCipherAGB together with
    /// its source (event) interface; `new CipherAGB()` creates a CipherAGBClass.
    /// </summary>
    [ComImport]
    [Guid("CA42C60A-3527-11D8-8B1B-004095005536")]
    [CoClass(typeof(CipherAGBClass))]
    public interface CipherAGB : _DCipherAGB, _DCipherAGBEvents_Event
    {
    }
}
