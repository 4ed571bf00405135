/*
 * Declares .NET views of COM types from the wgssSTU type library so managed code can call a native
 * tablet component through embedded interop types, with each TypeIdentifier tying an enum,
 * delegate or interface to its type-library identity. The enums supply flag, mode and scaling
 * values, though the protocol helper methods take the flag and mode as plain bytes, so callers
 * cast them. The delegates are handler shapes through which native events pass pen data, encrypted
 * pen data or an exception object to managed code. The interfaces declare only getters and
 * methods, each bound by DispId and carried out by the native object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace wgssSTU
{
	[TypeIdentifier("20007867-2524-410f-a904-cf6a6a976d89", "wgssSTU.encodingFlag")]
	public enum encodingFlag
	{
		/// <summary>
		/// Each flag is a distinct bit, so several can be combined with OR; for example 1bit with
		/// Zlib gives 2 | 1 = 3.
		/// </summary>
		EncodingFlag_Zlib = 1,
		EncodingFlag_1bit = 2,
		EncodingFlag_16bit = 4,
		EncodingFlag_24bit = 8
	}
	[TypeIdentifier("20007867-2524-410f-a904-cf6a6a976d89", "wgssSTU.encodingMode")]
	public enum encodingMode
	{
		/// <summary>
		/// Several names share a value: Raw and 1bit are 0, Zlib and 1bit_Zlib are 1, 16bit_565 and
		/// 16bit are 2, Bulk and 1bit_Bulk are 16.
		/// </summary>
		EncodingMode_1bit = 0,
		EncodingMode_1bit_Zlib = 1,
		EncodingMode_16bit = 2,
		EncodingMode_24bit = 4,
		/// <summary>
		/// Each Bulk mode is its base mode plus 16: 16bit_Bulk is 2 + 16 = 18 and 24bit_Bulk is 4 +
		/// 16 = 20.
		/// </summary>
		EncodingMode_1bit_Bulk = 16,
		EncodingMode_16bit_Bulk = 18,
		EncodingMode_24bit_Bulk = 20,
		EncodingMode_Raw = 0,
		EncodingMode_Zlib = 1,
		EncodingMode_Bulk = 16,
		EncodingMode_16bit_565 = 2
	}
	[TypeIdentifier("20007867-2524-410f-a904-cf6a6a976d89", "wgssSTU.Scale")]
	public enum Scale
	{
		/// <summary>
		/// Values run 0, 1, 2 by declaration order; resizeAndFlatten takes this type directly
		/// rather than as a byte.
		/// </summary>
		Scale_Stretch,
		Scale_Fit,
		Scale_Clip
	}
	[TypeIdentifier("20007867-2524-410f-a904-cf6a6a976d89", "wgssSTU.ITabletEvents2_onGetReportExceptionEventHandler")]
	public delegate void ITabletEvents2_onGetReportExceptionEventHandler([In][MarshalAs(UnmanagedType.Interface)] ITabletEventsException pException);
	[TypeIdentifier("20007867-2524-410f-a904-cf6a6a976d89", "wgssSTU.ITabletEvents2_onPenDataEventHandler")]
	public delegate void ITabletEvents2_onPenDataEventHandler([In][MarshalAs(UnmanagedType.Interface)] IPenData pPenData);
	[TypeIdentifier("20007867-2524-410f-a904-cf6a6a976d89", "wgssSTU.ITabletEvents2_onPenDataEncryptedEventHandler")]
	public delegate void ITabletEvents2_onPenDataEncryptedEventHandler([In][MarshalAs(UnmanagedType.Interface)] IPenDataEncrypted pPenDataEncrypted);
	[TypeIdentifier("20007867-2524-410f-a904-cf6a6a976d89", "wgssSTU.ITabletEvents2_onPenDataTimeCountSequenceEventHandler")]
	public delegate void ITabletEvents2_onPenDataTimeCountSequenceEventHandler([In][MarshalAs(UnmanagedType.Interface)] IPenDataTimeCountSequence pPenDataTimeCountSequence);
	[TypeIdentifier("20007867-2524-410f-a904-cf6a6a976d89", "wgssSTU.ITabletEvents2_onPenDataTimeCountSequenceEncryptedEventHandler")]
	public delegate void ITabletEvents2_onPenDataTimeCountSequenceEncryptedEventHandler([In][MarshalAs(UnmanagedType.Interface)] IPenDataTimeCountSequenceEncrypted pPenDataTimeCountSequenceEncrypted);
	[ComImport]
	[Guid("20003BCE-8DD9-43ad-819B-F746171CA1EC")]
	[TypeIdentifier]
	public interface IPenData
	{
		/// <summary>
		/// The getters have no managed body; the DispIds must match the native dispatch ids or the
		/// calls reach the wrong member.
		/// </summary>
		[DispId(3330)]
		byte sw
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3330)]
			get;
		}
		[DispId(3332)]
		ushort x
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3332)]
			get;
		}
		[DispId(3333)]
		ushort y
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3333)]
			get;
		}
	}
	[ComImport]
	[Guid("20007929-8A2A-49df-8B6D-38B71F8991AB")]
	[TypeIdentifier]
	public interface IPenDataEncrypted
	{
		/// <summary>
		/// One encrypted record yields two separate IPenData objects rather than a single point.
		/// </summary>
		[DispId(3842)]
		IPenData penData1
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3842)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(3843)]
		IPenData penData2
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3843)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
	[ComImport]
	[Guid("20009A29-0C7E-44d5-9A06-960958F032FB")]
	[TypeIdentifier]
	public interface IPenDataTimeCountSequence : IPenData
	{
		/// <summary>
		/// sw, x and y are redeclared with new and the same DispIds as IPenData so this interface's
		/// own member list keeps the native slot order, with pressure between sw and x; dropping
		/// them would shift every later slot.
		/// </summary>
		[DispId(3330)]
		new byte sw
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3330)]
			get;
		}
		[DispId(3331)]
		ushort pressure
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3331)]
			get;
		}
		[DispId(3332)]
		new ushort x
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3332)]
			get;
		}
		[DispId(3333)]
		new ushort y
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3333)]
			get;
		}
		[DispId(9729)]
		ushort timeCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(9729)]
			get;
		}
		[DispId(9730)]
		ushort sequence
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(9730)]
			get;
		}
	}
	[ComImport]
	[Guid("200014AC-4dbf-40a9-9312-090b8a8ee289")]
	[TypeIdentifier]
	public interface IProtocolHelper5 : IProtocolHelper4
	{
		/// <summary>
		/// encodingFlag defaults to 0 when omitted; the result comes back as a single byte.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6158)]
		byte simulateEncodingFlag([In] ushort idProduct, [In] byte encodingFlag = 0);
		/// <summary>
		/// The image crosses as a VARIANT, and the flattened result comes back as a SAFEARRAY of
		/// unsigned bytes exposed as Array.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6161)]
		[return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)]
		Array flattenColor24([In][MarshalAs(UnmanagedType.Struct)] object image, [In] ushort screenWidth, [In] ushort screenHeight);
		/// <summary>
		/// encodingMode is a byte, so a caller passes for example
		/// (byte)encodingMode.EncodingMode_16bit_Bulk, which is 18; image and backgroundColor both
		/// cross as VARIANTs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6163)]
		[return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)]
		Array resizeAndFlatten([In][MarshalAs(UnmanagedType.Struct)] object image, [In] uint offsetX, [In] uint offsetY, [In] uint bitmapWidth, [In] uint bitmapHeight, [In] ushort screenWidth, [In] ushort screenHeight, [In] byte encodingMode, [In] Scale Scale, [In][MarshalAs(UnmanagedType.Struct)] object backgroundColor, [In] byte Clip);
	}
	[ComImport]
	[Guid("20005380-DA13-492a-A97F-EE5811B49B1C")]
	[TypeIdentifier]
	public interface ITabletEventsException
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7425)]
		void getException();
	}
	[ComImport]
	[Guid("2000AEB7-19C4-42c3-B01E-CE669482FDF4")]
	[TypeIdentifier]
	public interface ITabletEncryptionHandler2
	{
		/// <summary>
		/// Byte data moves both ways as SAFEARRAYs of VT_UI1, so an Array passed to
		/// computeSessionKey or decrypt must hold bytes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8961)]
		void reset();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8962)]
		void clearKeys();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8963)]
		byte getSymmetricKeyType();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8964)]
		byte getAsymmetricPaddingType();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8965)]
		byte getAsymmetricKeyType();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8966)]
		[return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)]
		Array getPublicExponent();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8967)]
		[return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)]
		Array generatePublicKey();
		/// <summary>
		/// Takes its input bytes and returns nothing; any resulting state stays inside the native
		/// handler.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8968)]
		void computeSessionKey([In][MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)] Array data);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8969)]
		[return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)]
		Array decrypt([In][MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)] Array data);
	}
}
