/*
 * Presents the models of a cell as a COM collection that can be enumerated with foreach, indexed
 * by position, or looked up and removed by name. Add, Get, Import, ImportCad and Copy each return
 * an IModel for the resulting model. Names returns every model name as an Array. Current exposes a
 * read-only name string. GetNearestPoint works on two models named by string, returning a double
 * and two points through out parameters.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MotoSimEG_VRC
{
	[Guid("CBCE51F5-9F3E-47B4-96A8-6E70CE56F849")]
	[ComImport]
	[TypeLibType(4288)]
	public interface IModels : IEnumerable
	{
		/// <summary>
		/// DispId -4 is DISPID_NEWENUM. The custom marshaler turns the native IEnumVARIANT into an
		/// IEnumerator so that foreach works.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[DispId(-4)]
		new IEnumerator GetEnumerator();

		/// <summary>
		/// DispId 0 makes the indexer the default member for late-bound callers.
		/// </summary>
		[DispId(0)]
		IModel this[[In] int index]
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
		Cell Parent
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(2)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(3)]
		IModel Add([In][MarshalAs(UnmanagedType.BStr)] string modelName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(4)]
		IModel Get([In][MarshalAs(UnmanagedType.BStr)] string modelName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		void Remove([In][MarshalAs(UnmanagedType.BStr)] string modelName);

		[DispId(6)]
		Array Names
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		void Refresh();

		/// <summary>
		/// isCopyFile and isOptimize are plain ints passed across unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(8)]
		IModel Import([In][MarshalAs(UnmanagedType.BStr)] string modelName, [In][MarshalAs(UnmanagedType.BStr)] string FileName, [In] int isCopyFile, [In] int isOptimize);

		/// <summary>
		/// Takes the same name, file and copy arguments as Import, plus two further ints,
		/// isCamModel and healingOption.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(9)]
		IModel ImportCad([In][MarshalAs(UnmanagedType.BStr)] string modelName, [In][MarshalAs(UnmanagedType.BStr)] string FileName, [In] int isCopyFile, [In] int isCamModel, [In] int healingOption);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(10)]
		IModel Copy([In][MarshalAs(UnmanagedType.BStr)] string srcName, [In][MarshalAs(UnmanagedType.BStr)] string dstName);

		/// <summary>
		/// Unlike IJobs.RemoveAll, this version takes a model name argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		void RemoveAll([In][MarshalAs(UnmanagedType.BStr)] string modelName);

		[DispId(12)]
		string Current
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(12)]
			get;
		}

		/// <summary>
		/// Both Position values are out parameters, so callers need not initialise them. The double
		/// return value is the native result.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		double GetNearestPoint([In][MarshalAs(UnmanagedType.BStr)] string modelName1, [In][MarshalAs(UnmanagedType.BStr)] string modelName2, out Position position1, out Position position2);
	}
}
