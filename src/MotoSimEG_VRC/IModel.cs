/*
 * Wraps one model of a cell as a COM dual interface. It exposes a read-only name, settable file
 * name, model type, HideSee, opacity and scale, plus the model's IParts collection and its
 * placement. GetPosition returns a Position, while SetPosition takes one by reference. The parent
 * model is read and written by name rather than as an IModel.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MotoSimEG_VRC
{
	[Guid("FA8888A4-9512-4E18-99C4-99E9BB21852D")]
	[ComImport]
	[TypeLibType(4288)]
	public interface IModel
	{
		[DispId(1)]
		IModels Parent
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(1)]
			get;
		}

		[DispId(2)]
		string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(2)]
			get;
		}

		[DispId(3)]
		string FileName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(3)]
			get;
			// FileName and ModelType have setters, but Name has only a getter, so a model cannot
			// be renamed through this interface.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(4)]
		string ModelType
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

		[DispId(5)]
		int HideSee
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5)]
			[param: In]
			set;
		}

		[DispId(6)]
		IParts Parts
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(6)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(7)]
		string GetParentModel();

		/// <summary>
		/// The parent is given as a model name string, and move is a plain int passed through
		/// unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		void SetParentModel([In][MarshalAs(UnmanagedType.BStr)] string parentModelName, [In] int move);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		Position GetPosition();

		/// <summary>
		/// Passed by reference and marked [In], so callers must supply a Position variable rather
		/// than an expression.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		void SetPosition([In] ref Position Position);

		/// <summary>
		/// Takes no file name; the native side saves to its own target.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		void SaveFile();

		[DispId(12)]
		double Opacity
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(12)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(12)]
			[param: In]
			set;
		}

		[DispId(13)]
		double Scale
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(13)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(13)]
			[param: In]
			set;
		}
	}
}
