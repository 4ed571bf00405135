/*
 * Declares interop types for a capture call. IDynamicCapture3.Capture takes an
 * FLSIGCTLLib.ISigCtl2 control plus optional VARIANT arguments. It reports its outcome as a
 * DynamicCaptureResult code.
 */
namespace FlSigCaptLib
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing.Design;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security;
    using System.Security.Permissions;
    using System.Windows.Forms;

    /// <summary>
    /// The members are listed out of numeric order. DynCaptOK is 0, so
    /// default(DynamicCaptureResult) reads as OK. The hex members are 101, 102 and 103, sitting
    /// between DynCaptPadError 100 and DynCaptAbort 200.
    /// </summary>
    [TypeIdentifier("a3a5c7d3-0d07-40f6-905f-b0c501538cb6", "FlSigCaptLib.DynamicCaptureResult")]
    public enum DynamicCaptureResult
    {
        DynCaptAbort = 200,
        DynCaptCancel = 1,
        DynCaptError = 0x65,
        DynCaptIntegrityKeyInvalid = 0x66,
        DynCaptNotLicensed = 0x67,
        DynCaptOK = 0,
        DynCaptPadError = 100
    }

    [ComImport, Guid("048EF18C-9066-4516-BCCA-C7057B73BEDE"), TypeIdentifier]
    public interface IDynamicCapture3 : FlSigCaptLib.IDynamicCapture2
    {
        /// <summary>
        /// The four trailing parameters are optional VARIANTs; C# callers may omit them, and
        /// Type.Missing is then sent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        FlSigCaptLib.DynamicCaptureResult Capture([In, MarshalAs(UnmanagedType.Interface)] FLSIGCTLLib.ISigCtl2 SigCtl, [In, MarshalAs(UnmanagedType.Struct), Optional] object Who, [In, MarshalAs(UnmanagedType.Struct), Optional] object Why, [In, MarshalAs(UnmanagedType.Struct), Optional] object What, [In, MarshalAs(UnmanagedType.Struct), Optional] object Key);
    }
}
