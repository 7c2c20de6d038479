/*
 * Exposes a controller's job list as a COM collection that .NET code can enumerate with foreach,
 * index by position or query by name. Names returns every job name at once as an Array. Add, Get
 * and Copy each hand back an IJob for the named job. The current job can be read or written by
 * name through CurrentJob. GetCurrentJob instead returns the name together with line and step
 * numbers in one call.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MotoSimEG_VRC
{
	[Guid("BFD5EB5B-978E-4574-824A-4874B7C00D79")]
	[ComImport]
	[TypeLibType(4288)]
	public interface IJobs : IEnumerable
	{
		/// <summary>
		/// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler wraps the returned
		/// IEnumVARIANT as an IEnumerator, which is what lets foreach work over IJobs. FRestricted
		/// hides the member from scripting browsers.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[DispId(-4)]
		new IEnumerator GetEnumerator();

		/// <summary>
		/// DispId 0 marks this as the default member, so late-bound callers can index the
		/// collection directly.
		/// </summary>
		[DispId(0)]
		IJob this[[In] int index]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(0)]
			get;
		}

		[DispId(1)]
		int Count
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			get;
		}

		[DispId(2)]
		IController Parent
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(2)]
			get;
		}

		[DispId(3)]
		Array Names
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			get;
		}

		[DispId(4)]
		string CurrentJob
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(4)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(4)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		void Remove([In][MarshalAs(UnmanagedType.BStr)] string jobName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		void Refresh();

		/// <summary>
		/// Name, line and step all come back through out parameters of a single native call. The
		/// BSTR is copied into a managed string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		void GetCurrentJob([MarshalAs(UnmanagedType.BStr)] out string jobName, out int lineNo, out int stepNo);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(8)]
		IJob Add([In][MarshalAs(UnmanagedType.BStr)] string jobName, [In][MarshalAs(UnmanagedType.BStr)] string Comment, [In][MarshalAs(UnmanagedType.BStr)] string ctrlgrp, [In] int jobType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(9)]
		IJob Get([In][MarshalAs(UnmanagedType.BStr)] string jobName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(10)]
		IJob Copy([In][MarshalAs(UnmanagedType.BStr)] string srcName, [In][MarshalAs(UnmanagedType.BStr)] string dstName);

		/// <summary>
		/// Takes no name, unlike IModels.RemoveAll, and returns nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		void RemoveAll();

	}
}
