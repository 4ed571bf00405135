/*
 * Declares read-only COM interfaces for a device library. ICapability returns tablet and screen
 * sizes, IErrorCode returns a numeric code with its message, and IInformation returns a model
 * name. Every member is a get-only property that the runtime marshals through COM. TypeIdentifier
 * lets embedded copies of these interfaces count as the same type.
 */
namespace wgssSTU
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
    /// All four values are ushort, so each lies between 0 and 65535. The dispatch ids skip 0xc03.
    /// </summary>
    [ComImport, Guid("200028BD-1A2E-4C77-BEBB-EBEF8989EFEA"), TypeIdentifier]
    public interface ICapability
    {
        [DispId(0xc01)]
        ushort tabletMaxX { [DispId(0xc01), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(0xc02)]
        ushort tabletMaxY { [DispId(0xc02), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(0xc04)]
        ushort screenWidth { [DispId(0xc04), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(0xc05)]
        ushort screenHeight { [DispId(0xc05), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }

    /// <summary>
    /// DefaultMember plus DispId 0 make value the default property, so late-bound code that reads
    /// the object gets the integer code.
    /// </summary>
    [ComImport, Guid("20001A79-3839-4E67-9855-075A7312AA0D"), DefaultMember("value"), TypeIdentifier]
    public interface IErrorCode
    {
        [DispId(0)]
        int value { [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// The message crosses as a BSTR and surfaces as a .NET string.
        /// </summary>
        [DispId(0x1e02)]
        string message { [DispId(0x1e02), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }

    [ComImport, Guid("200021D5-E224-4C70-A8CB-A62E90183DA9"), TypeIdentifier]
    public interface IInformation
    {
        /// <summary>
        /// modelName is get-only and crosses as a BSTR.
        /// </summary>
        [DispId(0xb01)]
        string modelName { [DispId(0xb01), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
