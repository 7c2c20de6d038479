/*
 * Declares native math on Position values: composing two, inverting one, rotating one by given
 * values, measuring the rotation between two, and converting a pose between two models named by
 * string. Each input is marked [In], and each method returns its result as a new Position.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MotoSimEG_VRC
{
	[Guid("26DC4399-CB10-45E3-9F87-C4DB5BE54420")]
	[ComImport]
	[TypeLibType(4288)]
	public interface IMathUtility
	{
		[DispId(1)]
		Cell Parent
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(1)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		Position MulPosition([In] Position position1, [In] Position position2);

		/// <summary>
		/// keepPoseFlg is a plain int passed through to the native rotation.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		Position RotPosition([In] Position position1, [In] Position position2, [In] Position rotationValues, [In] int keepPoseFlg);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		Position InvPosition([In] Position position1);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		Position GetRotAngle([In] Position position1, [In] Position position2);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		Position ConvertPose([In][MarshalAs(UnmanagedType.BStr)] string modelName1, [In] Position position1, [In][MarshalAs(UnmanagedType.BStr)] string modelName2);
	}
}
