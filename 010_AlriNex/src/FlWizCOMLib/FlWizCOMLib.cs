/*
 * Declares embedded interop for a wizard control. IWizCtl2 exposes appearance properties, pad size
 * and zoom, connect and disconnect, reset, object placement through AddObject, Display, and a
 * Licence value. ObjectType selects what AddObject places. The delegate is the handler shape for
 * the control's PadEvent, which passes the control, an object id and an event type.
 */
namespace FlWizCOMLib
{
    using FLSIGCTLLib;
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security;
    using System.Security.Permissions;
    using System.Windows.Forms;

    [ComImport, Guid("B8DE88A3-43EE-4122-A136-96D8C2B481CF"), TypeIdentifier]
    public interface IWizCtl2 : FlWizCOMLib.IWizCtl
    {
        /// <summary>
        /// DispId -501 is the standard OLE BackColor dispatch id; the colour crosses as an unsigned
        /// 32-bit integer.
        /// </summary>
        [DispId(-501)]
        uint BackColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-501)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-501)] [param: In] set; }
        /// <summary>
        /// DispId -512 is the standard OLE Font id. The property takes stdole.IFontDisp, so a
        /// System.Drawing.Font has to be converted before it is assigned.
        /// </summary>
        [DispId(-512)]
        stdole.IFontDisp Font { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-512)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-512)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Pad dimensions are Int16, so they can hold at most 32767.
        /// </summary>
        [DispId(3)]
        short PadWidth { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)] [param: In] set; }
        [DispId(4)]
        short PadHeight { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)] [param: In] set; }
        [DispId(5)]
        float Zoom { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)] [param: In] set; }
        /// <summary>
        /// PadConnect reports its outcome as a bool return value rather than through an out
        /// parameter.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool PadConnect();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        void PadDisconnect();
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
        /// <summary>
        /// X and Y are VARIANTs, so the COM side decides which value types it accepts. ObjData and
        /// Options may be omitted, and Type.Missing is then sent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        void AddObject([In] FlWizCOMLib.ObjectType ObjType, [In, MarshalAs(UnmanagedType.BStr)] string id, [In, MarshalAs(UnmanagedType.Struct)] object X, [In, MarshalAs(UnmanagedType.Struct)] object Y, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ObjData, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Options);
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Display();
        /// <summary>
        /// Licence crosses as a VARIANT, so its expected content is not fixed by this declaration.
        /// </summary>
        [DispId(6)]
        object Licence { [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
    }

    /// <summary>
    /// The values cover 0 through 10 without gaps but are listed out of order; ObjectText, at 0, is
    /// default(ObjectType).
    /// </summary>
    [TypeIdentifier("19a2c3e4-bcb2-4792-8b58-50d133f3a536", "FlWizCOMLib.ObjectType")]
    public enum ObjectType
    {
        ObjectButton = 1,
        ObjectCheckbox = 2,
        ObjectDisplayAtShutdown = 8,
        ObjectHash = 6,
        ObjectImage = 7,
        ObjectInking = 9,
        ObjectInput = 4,
        ObjectInputEcho = 5,
        ObjectRadioButton = 10,
        ObjectSignature = 3,
        ObjectText = 0
    }

    /// <summary>
    /// WizCtl arrives as an IDispatch and EventType as a VARIANT, so handlers must cast or inspect
    /// both before use.
    /// </summary>
    [TypeIdentifier("19a2c3e4-bcb2-4792-8b58-50d133f3a536", "FlWizCOMLib._IWizCtlEvents_PadEventEventHandler")]
    public delegate void _IWizCtlEvents_PadEventEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object WizCtl, [In, MarshalAs(UnmanagedType.BStr)] string id, [In, MarshalAs(UnmanagedType.Struct)] object EventType);
}
