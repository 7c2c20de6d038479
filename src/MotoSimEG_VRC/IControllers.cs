/*
 * Declares managed views of COM interfaces from a controller automation object model, so C# code
 * can go from a controller collection to one controller and on to its jobs, file, I/O, hardware
 * signals and other sub-objects, plus small edge and face objects. Most of these objects expose a
 * Parent property that leads back up the tree. None of the interfaces is implemented here:
 * ComImport makes the runtime forward every call to the native object, marshaling strings as BSTR
 * and object references as COM interfaces. Because the interfaces are dual, early-bound calls use
 * vtable slots in declaration order, so members must not be reordered, inserted or removed unless
 * the native type library changes to match.
 */
namespace MotoSimEG_VRC
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Collections;

    /// <summary>
    /// TypeLibType 4288 is the TypeLibTypeFlags sum FDispatchable, FNonExtensible and FDual, so the
    /// object can be called through IDispatch by DispId or directly through its vtable. The DispIds
    /// must match the type library.
    /// </summary>
    [ComImport, Guid("5F98DE48-CD27-46AC-8573-DB41E6610084"), TypeLibType(4288)]
    public interface IJob
    {
        [DispId(1)]
        IJobs Parent { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(2)]
        string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// GoStep and the other InternalCall members have no managed body; the runtime marshals the
        /// arguments and calls the native method. Without PreserveSig, a failing HRESULT surfaces
        /// as a COMException, and the int is the method's return value, not the HRESULT.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GoStep([In] int stepNo);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int AddInst([In, MarshalAs(UnmanagedType.BStr)] string inst);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int InsertInst([In, MarshalAs(UnmanagedType.BStr)] string inst, [In] int lineNo);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int DeleteLine([In] int lineNo);
        [DispId(7)]
        string ControlGroup { [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(8)]
        int LineNum { get; }
        [DispId(9)]
        int StepNum { get; }
        [DispId(10)]
        string Comment { 
            [return: MarshalAs(UnmanagedType.BStr)] get; 
            [param: In, MarshalAs(UnmanagedType.BStr)] set;
        }
        [DispId(11)]
        int EditLock {
            get;
            [param: In]set; 
        }
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int ModifyInst([In, MarshalAs(UnmanagedType.BStr)] string inst, [In] int lineNo);
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int ModifyPosition([In] int stepNo);
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetLineContent([In] int lineNo, out int stepNo, [MarshalAs(UnmanagedType.BStr)] out string contents);
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetLinePosition([In] int stepNo, [In, MarshalAs(UnmanagedType.BStr)] string ControlGroup, out Pulse robotPos, out Pulse basePos, out int dataType, out int configuration,     out int ToolNo, out int UFNo);
    }

    /// <summary>
    /// Deriving from IEnumerable lets foreach run over the collection. The redeclared GetEnumerator
    /// hides the base member so that it can carry the COM DispId and marshaling attributes.
    /// </summary>
    [ComImport, TypeLibType(4288), Guid("F0D725FD-FE99-4DF4-B440-A94F6D595A0D")]
    public interface IControllers : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard new-enumerator id, and FRestricted marks it restricted. The
        /// custom marshaler wraps the IEnumVARIANT returned by the object as an IEnumerator, so
        /// items arrive as object and need a cast to IController.
        /// </summary>
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// The default member (DispId 0) fetches a controller by integer index, while Get further
        /// down looks one up by controller name.
        /// </summary>
        [DispId(0)]
        IController this[[In] int index] { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1)]
        int Count { get; }
        [DispId(2)]
        Cell Parent { [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Remove and Get both identify a controller by its name string rather than by index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void Remove([In, MarshalAs(UnmanagedType.BStr)] string controllerName);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Refresh();
        [DispId(5)]
        string Current { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IController Get([In, MarshalAs(UnmanagedType.BStr)] string controllerName);
    }

    [ComImport, Guid("82029FC2-2FDD-4832-B3EA-FAE50EB5C785"), TypeLibType(4288)]
    public interface IController
    {
        [DispId(1)]
        string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(2)]
        IJobs Jobs { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(3)]
        IRobots Robots { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(4)]
        IControllers Parent { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(5)]
        ITools Tools { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(6)]
        IUserFrames UserFrames { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(7)]
        IFile File { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(8)]
        IPlay Play { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(9)]
        IServo Servo { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(10)]
        IParam Param { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(11)]
        string Type { [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// ControlGroupNames returns an untyped System.Array, whose element type is set by the
        /// native SAFEARRAY. Callers must cast each element themselves.
        /// </summary>
        [DispId(12)]
        Array ControlGroupNames { get; }
        /// <summary>
        /// VrcUpdate is a plain int that can be both read and written.
        /// </summary>
        [DispId(13)]
        int VrcUpdate {
            get;
            [param: In]set;
        }
        [DispId(14)]
        IValiable Valiable { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(15)]
        IIO IO { [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// ShowPendant has only a setter, so managed code can assign it but never read it back.
        /// ShowPositionPanel below works the same way.
        /// </summary>
        [DispId(16)]
        int ShowPendant {
            [param: In]set;
        }
        [DispId(17)]
        IHwSignal HwSignal { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(18)]
        IAlarm Alarm { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(19)]
        int ShowPositionPanel {
            [param: In]set;
        }
    }

    [ComImport, Guid("95A0627E-3FB8-489B-AC5F-98A10B096765"), TypeLibType(4288)]
    public interface IFile
    { 
        [DispId(1)]
        IController Parent { [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// SaveFile and LoadFile each take a path and a file name as two separate BSTR arguments
        /// rather than one combined path.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveFile([In, MarshalAs(UnmanagedType.BStr)] string filePath, [In, MarshalAs(UnmanagedType.BStr)] string saveFileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void LoadFile([In, MarshalAs(UnmanagedType.BStr)] string filePath, [In, MarshalAs(UnmanagedType.BStr)] string loadFileName);
    }

    [ComImport, TypeLibType(4288), Guid("F3C53F87-77E4-4A10-910F-6B5B3273E9B2")]
    public interface IIO
    { 
        [DispId(1)]
        IController Parent { [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// GetData returns the int value at an integer address, and SetData writes an int value to
        /// an address. Both pass their arguments by value.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetData([In] int address);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void SetData([In] int address, [In] int data);
    }

    [ComImport, Guid("F966E9C2-B25A-47D6-940B-E76D74CAF47C"), TypeLibType(4288)]
    public interface IHwSignal
    { 
        [DispId(1)]
        IController Parent { [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Dsw and Estop are read-write ints, so code can both query these signals and set them.
        /// </summary>
        [DispId(2)]
        int Dsw { get; [param: In]set; }
        [DispId(3)]
        int Estop { get; [param: In]set; }
    }

    /// <summary>
    /// IEdge and IFace expose only read-only members: an ID for both, and LEN as a double for
    /// edges. They can be inspected through these interfaces but not changed.
    /// </summary>
    [ComImport, Guid("98714E8B-7B56-4C5A-90A8-4DC414EC38E0"), TypeLibType(4288)]
    public interface IEdge
    { 
        [DispId(1)]
        int ID { get; }
        [DispId(2)]
        double LEN { get; }
    }

    [ComImport, Guid("5AE7975B-E447-40F1-B812-357C9CA029CC"), TypeLibType(4288)]
    public interface IFace
    { 
        [DispId(1)]
        int ID { get; }
    }
}
