/*
 * Declares the late-bound COM dispatch interface that the background login calls to sign in to U8
 * without showing a form. Every argument is a BSTR passed by reference in a fixed order, and the
 * call returns whether the login succeeded.
 */
using System;
using System.Runtime.InteropServices;

namespace U8Login{
	/// <summary>
	/// This IID has to match the interface that the COM class exposes. The object itself is created
	/// elsewhere from a separate CLSID and then cast to this interface.
	/// </summary>
	[Guid("98529E03-B1BF-48D4-82AC-F861BCD28C6B")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface _clsLogin
	{
		/// <summary>
		/// 登录方法  _clsLogin
		/// </summary>
		[DispId(1610809371)]
		bool Login(
			[MarshalAs(UnmanagedType.BStr)]
			[In, Out]
			ref string pSubId, 
			[Optional]
			[MarshalAs(UnmanagedType.BStr)]
			[In, Out]
			ref string pAccId, 
			[Optional]
			[MarshalAs(UnmanagedType.BStr)]
			[In, Out]
			ref string pYearId, 
			[Optional]
			[MarshalAs(UnmanagedType.BStr)]
			[In, Out]
			ref string pUserId, 
			[Optional]
			[MarshalAs(UnmanagedType.BStr)]
			[In, Out]
			ref string pPassword, 
			[Optional]
			[MarshalAs(UnmanagedType.BStr)]
			[In, Out]
			ref string pDate, 
			[Optional]
			[MarshalAs(UnmanagedType.BStr)]
			[In, Out]
			ref string cSrv, 
			[Optional]
			[MarshalAs(UnmanagedType.BStr)]
			[In, Out]
			ref string cSerial);
	}
}
