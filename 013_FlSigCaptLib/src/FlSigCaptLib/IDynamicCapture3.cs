/*
 * Declares the COM interface, imported by GUID and extending IDynamicCapture2, through which a
 * capture runs on a signature control and returns a DynamicCaptureResult.
 */
namespace FlSigCaptLib
{
    using FLSIGCTLLib;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("048EF18C-9066-4516-BCCA-C7057B73BEDE"), TypeIdentifier, System.Runtime.InteropServices.ComImport]
    public interface IDynamicCapture3 : IDynamicCapture2
    {
        /// <summary>
        /// InternalCall leaves the body to COM interop, and the Optional VARIANT parameters accept
        /// Type.Missing, as takeSignature passes for Key.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        DynamicCaptureResult Capture([In, MarshalAs(UnmanagedType.Interface)] ISigCtl2 SigCtl, [In, MarshalAs(UnmanagedType.Struct), Optional] object Who, [In, MarshalAs(UnmanagedType.Struct), Optional] object Why, [In, MarshalAs(UnmanagedType.Struct), Optional] object What, [In, MarshalAs(UnmanagedType.Struct), Optional] object Key);
    }
}
