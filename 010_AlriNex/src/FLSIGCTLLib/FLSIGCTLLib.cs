/*
 * Declares embedded COM interop types for a signature object library. ISigObj, ISigObj2 and
 * ISigObj3 form an inheritance chain, and the runtime marshals each call through COM. ISigObj3
 * adds Clear, a string-keyed ExtraData indexer and RenderBitmap. The HashType and RBFlags enums
 * supply the values those calls use. TypeIdentifier marks each type for type equivalence, so
 * copies embedded in different assemblies count as the same type.
 */
namespace FLSIGCTLLib
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing.Design;
    using System.Reflection;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security;
    using System.Security.Permissions;
    using System.Windows.Forms;

    /// <summary>
    /// DefaultMember together with DispId 0 makes SigText the default property, so late-bound code
    /// that reads the object itself gets this string.
    /// </summary>
    [ComImport, DefaultMember("SigText"), Guid("DCB4391F-BA9B-4753-B673-E281F91B9397"), TypeIdentifier]
    public interface ISigObj
    {
        [DispId(0)]
        string SigText { [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

    [ComImport, DefaultMember("SigText"), Guid("26E59DD5-389B-4D42-ABEC-0FE6B957296D"), TypeIdentifier]
    public interface ISigObj2 : FLSIGCTLLib.ISigObj
    {
        /// <summary>
        /// ComImport interfaces do not inherit base vtable slots, so every derived interface
        /// repeats SigText ahead of its own members to keep the COM layout.
        /// </summary>
        [DispId(0)]
        string SigText { [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

    /// <summary>
    /// Unlike its two bases, this interface has no DefaultMember attribute, although SigText still
    /// uses DispId 0.
    /// </summary>
    [ComImport, Guid("4FCEFD0C-1054-47F0-AF82-4BD571D50A88"), TypeIdentifier]
    public interface ISigObj3 : FLSIGCTLLib.ISigObj2
    {
        [DispId(0)]
        string SigText { [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Clear();
        /// <summary>
        /// IndexerName exposes the C# indexer as ExtraData. Both accessors share DispId 12, and the
        /// key crosses as a BSTR.
        /// </summary>
        [IndexerName("ExtraData"), DispId(12)]
        string this[[In, MarshalAs(UnmanagedType.BStr)] string Key] { [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// The result comes back as a VARIANT boxed in object; what it holds is not fixed by this
        /// declaration. Flags take an RBFlags value or a combination of several.
        /// </summary>
        [DispId(0x1b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object RenderBitmap([In, MarshalAs(UnmanagedType.BStr)] string OutputFilename, [In] int DimensionX, [In] int DimensionY, [In, MarshalAs(UnmanagedType.BStr)] string MimeType, [In] float InkWidth, [In] uint InkColor, [In] uint BackgroundColor, [In] float PaddingX, [In] float PaddingY, [In] FLSIGCTLLib.RBFlags Flags);
    }

    /// <summary>
    /// The values run consecutively from 0 to 6, so default(HashType) is HashNone.
    /// </summary>
    [TypeIdentifier("b0452e4e-db2a-472d-91ea-9f77c9885a39", "FLSIGCTLLib.HashType")]
    public enum HashType
    {
        HashNone = 0,
        HashMD5 = 1,
        HashSHA1 = 2,
        HashSHA224 = 3,
        HashSHA256 = 4,
        HashSHA384 = 5,
        HashSHA512 = 6
    }

    /// <summary>
    /// Each member is a distinct single bit, so values can be ORed; for example,
    /// RenderOutputFilename 0x1000 | RenderColor24BPP 0x40000 gives 0x41000. There is no [Flags]
    /// attribute and no zero member, so ToString on a combination prints a number.
    /// </summary>
    [TypeIdentifier("b0452e4e-db2a-472d-91ea-9f77c9885a39", "FLSIGCTLLib.RBFlags")]
    public enum RBFlags
    {
        RenderClipped = 0x1000000,
        RenderColor1BPP = 0x20000,
        RenderColor24BPP = 0x40000,
        RenderColor32BPP = 0x80000,
        RenderColorAntiAlias = 0x100000,
        RenderEncodeData = 0x400000,
        RenderOutputBase64 = 0x2000,
        RenderOutputBinary = 0x800,
        RenderOutputFilename = 0x1000,
        RenderOutputPicture = 0x200000,
        RenderRelative = 0x2000000,
        RenderWatermark = 0x800000,
        RenderBackgroundTransparent = 0x10000
    }
}
