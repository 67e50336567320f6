/*
 * Declares the COM control class and exposes its members as extern methods with no managed body,
 * so every call is forwarded to the native control. The DispIds fall into three runs of
 * consecutive numbers, and late-bound callers reach each method by its number, so each must match
 * its entry in the type library. File names are marshaled as BSTRs, and the methods ending in _As
 * take an nwEFileAsType alongside the name.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NavisworksIntegratedAPI13;

/// <summary>
/// Viewer control wrapper; FControl marks the coclass as a control, and events come through
/// _InwControlEvents.
/// </summary>
[ComImport]
[ComSourceInterfaces("NavisworksIntegratedAPI13._InwControlEvents\0\0")]
[Guid("251EBD09-9907-450C-9706-20F8287812A9")]
[TypeLibType(TypeLibTypeFlags.FControl)]
[ClassInterface(ClassInterfaceType.None)]
public class nwVerIndependentControlClass : nwVerIndependentControl, InwControl5, _InwControlEvents_Event
{
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743818)]
	[return: MarshalAs(UnmanagedType.Struct)]
	public virtual extern object Xtension([In][MarshalAs(UnmanagedType.Struct)] object vIn);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743828)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public virtual extern InwOaFragment PickPixel([In] int x, [In] int y, [In] int width, [In] nwEPickFlags Flags, [MarshalAs(UnmanagedType.Struct)] out object pos1, [MarshalAs(UnmanagedType.Struct)] out object pos2, [MarshalAs(UnmanagedType.Struct)] out object pos3);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743829)]
	public virtual extern nwEAnimCmdFlags AnimationCommand([In] nwEAnimationCmd cmd);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743830)]
	public virtual extern void SaveFile([In][MarshalAs(UnmanagedType.BStr)] string file_name);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743831)]
	public virtual extern void AppendFile([In][MarshalAs(UnmanagedType.BStr)] string file_name);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809346)]
	public virtual extern void SyncSRC([In][MarshalAs(UnmanagedType.BStr)] string file_name);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809347)]
	public virtual extern void SyncAppendFile([In][MarshalAs(UnmanagedType.BStr)] string file_name);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610874880)]
	public virtual extern void SRC_As([In][MarshalAs(UnmanagedType.BStr)] string file_name, [In] nwEFileAsType file_type);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610874881)]
	public virtual extern void SyncSRC_As([In][MarshalAs(UnmanagedType.BStr)] string file_name, [In] nwEFileAsType file_type);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610874882)]
	public virtual extern void AppendFile_As([In][MarshalAs(UnmanagedType.BStr)] string file_name, [In] nwEFileAsType file_type);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610874883)]
	public virtual extern void SyncAppendFile_As([In][MarshalAs(UnmanagedType.BStr)] string file_name, [In] nwEFileAsType file_type);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610874884)]
	public virtual extern void SaveFile_As([In][MarshalAs(UnmanagedType.BStr)] string file_name, [In] nwEFileAsType file_type);

}
