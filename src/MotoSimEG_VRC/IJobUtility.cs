/*
 * Declares the .NET view of a native COM object that builds robot jobs from teaching points and
 * path files. Each call passes straight to the native side, and a failing HRESULT surfaces as an
 * exception rather than a return code. Job-level settings come from SetJobInfo and stay in place
 * until DeleteJobInfo. Per-path settings are keyed by integer path numbers: SetPathInfo, SetToolNo
 * and SetRefPulse set them, and DeletePathInfo or DeleteAllPathInfo clear them. CreateJob then
 * reports an int result together with a log string produced natively.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MotoSimEG_VRC
{
	/// <summary>
	/// TypeLibType 4288 is 0x10C0, which combines the dual (0x40), non-extensible (0x80) and
	/// dispatchable (0x1000) flags. Late-bound callers can therefore reach every member by the
	/// DispId values given below.
	/// </summary>
	[Guid("25F92C6C-900F-4303-A659-D182468601D8")]
	[ComImport]
	[TypeLibType(4288)]
	public interface IJobUtility
	{
		[DispId(1)]
		Cell Parent
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(1)]
			get;
		}

		[DispId(2)]
		ITeachPoints TeachPoints
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(2)]
			get;
		}

		/// <summary>
		/// All four strings cross as BSTRs. The managed strings are copied into native BSTRs for
		/// the duration of the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		void SetJobInfo([In][MarshalAs(UnmanagedType.BStr)] string jobName, [In][MarshalAs(UnmanagedType.BStr)] string ControlGroup, [In][MarshalAs(UnmanagedType.BStr)] string jobComment, [In][MarshalAs(UnmanagedType.BStr)] string templateFileName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		void DeleteJobInfo();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		void SetPathInfo([In] int pathNo, [In] int pathType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		void DeletePathInfo([In] int pathNo);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		void DeleteAllPathInfo();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		void SetToolNo([In] int pathNo, [In] int ToolNo);

		/// <summary>
		/// The callee receives only a pointer for each double array and no separate length. The
		/// managed arrays' contents are what gets sent in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		void SetRefPulse([In] int pathNo, [In][MarshalAs(UnmanagedType.LPArray, SizeConst = 6, SizeParamIndex = 0)] double[] refPulseRb, [In][MarshalAs(UnmanagedType.LPArray, SizeConst = 3, SizeParamIndex = 0)] double[] refPulseSt);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		void CreateModelTeachingPoints([In][MarshalAs(UnmanagedType.Interface)] IPositions positions, [In][MarshalAs(UnmanagedType.BStr)] string parentModelName, [In][MarshalAs(UnmanagedType.BStr)] string modelFileName, [In][MarshalAs(UnmanagedType.BStr)] string modelName);

		/// <summary>
		/// GetPathFileName, GetPathModelName and GetPathModelFileName share the same three int keys
		/// (path number, external axis type and axis number). Each returns a BSTR copied into a
		/// managed string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(11)]
		string GetPathFileName([In] int pathNo, [In] int externalAxisType, [In] int axisNo);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(12)]
		string GetPathModelName([In] int pathNo, [In] int externalAxisType, [In] int axisNo);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(13)]
		string GetPathModelFileName([In] int pathNo, [In] int externalAxisType, [In] int axisNo);

		/// <summary>
		/// The path file is named by string. The points come from an ITeachPoints object, which can
		/// be the one exposed by the TeachPoints property.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
		void CreatePathFile([In][MarshalAs(UnmanagedType.BStr)] string pathFileName, [In][MarshalAs(UnmanagedType.Interface)] ITeachPoints TeachPoints);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		void DeletePathFile([In][MarshalAs(UnmanagedType.BStr)] string pathFileName);

		/// <summary>
		/// The log text comes back as an out BSTR, which the runtime copies into a managed string.
		/// The int return value is whatever the native job creation reports.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		int CreateJob([MarshalAs(UnmanagedType.BStr)] out string logString);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(17)]
		void LoadRobotData([In] int Mode);

		/// <summary>
		/// Returns a new IPositions object from the native side. positionsRb is an [In] interface,
		/// so the caller's reference is never replaced.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(18)]
		IPositions CreateBaseTeachingPoints([In][MarshalAs(UnmanagedType.Interface)] IPositions positionsRb, [In] int moveFlg, [In] double minValue, [In] double maxValue);

		/// <summary>
		/// Like CreateBaseTeachingPoints, this hands back a fresh IPositions, here selected by an
		/// int flag and an axis number instead of a min/max range.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(19)]
		IPositions CreateStationTeachingPoints([In][MarshalAs(UnmanagedType.Interface)] IPositions positionsRb, [In] int coordinationFlg, [In] int axisNo);

	}
}
