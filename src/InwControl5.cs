/*
 * Declares the COM surface of the viewer control, its coclass interface and the enums its members
 * take and return. nwVerIndependentControl has the same Guid as InwControl5 and names its coclass,
 * so `new nwVerIndependentControl()` in C# creates nwVerIndependentControlClass. Object parameters
 * and results marshal as VARIANTs, and file names marshal as BSTRs.
 */
using System;
using System.Runtime.InteropServices;

namespace NavisworksIntegratedAPI13;

/// <summary>
/// The last interface of the control's chain; the earlier ones are not declared, as nothing calls
/// them.
/// </summary>
[ComImport]
[Guid("06468597-6ABE-447A-ACE8-82F109F77BFD")]
public interface InwControl5
{
	[DispId(1610743818)]
	[return: MarshalAs(UnmanagedType.Struct)]
	object Xtension([In][MarshalAs(UnmanagedType.Struct)] object vIn);

	/// <summary>
	/// The three positions come back as VARIANT out parameters, and the result is an interface
	/// pointer, which may be null when nothing is hit.
	/// </summary>
	[DispId(1610743828)]
	[return: MarshalAs(UnmanagedType.Interface)]
	InwOaFragment PickPixel([In] int x, [In] int y, [In] int width, [In] nwEPickFlags Flags, [MarshalAs(UnmanagedType.Struct)] out object pos1, [MarshalAs(UnmanagedType.Struct)] out object pos2, [MarshalAs(UnmanagedType.Struct)] out object pos3);

	/// <summary>
	/// The result is a flags value, so it can combine eAnimCmdFlags_CanPlay and
	/// eAnimCmdFlags_CanStop, which gives 3.
	/// </summary>
	[DispId(1610743829)]
	nwEAnimCmdFlags AnimationCommand([In] nwEAnimationCmd cmd);

	[DispId(1610743830)]
	void SaveFile([In][MarshalAs(UnmanagedType.BStr)] string file_name);

	[DispId(1610743831)]
	void AppendFile([In][MarshalAs(UnmanagedType.BStr)] string file_name);

	[DispId(1610809346)]
	void SyncSRC([In][MarshalAs(UnmanagedType.BStr)] string file_name);

	[DispId(1610809347)]
	void SyncAppendFile([In][MarshalAs(UnmanagedType.BStr)] string file_name);

	[DispId(1610874880)]
	void SRC_As([In][MarshalAs(UnmanagedType.BStr)] string file_name, [In] nwEFileAsType file_type);

	[DispId(1610874881)]
	void SyncSRC_As([In][MarshalAs(UnmanagedType.BStr)] string file_name, [In] nwEFileAsType file_type);

	[DispId(1610874882)]
	void AppendFile_As([In][MarshalAs(UnmanagedType.BStr)] string file_name, [In] nwEFileAsType file_type);

	[DispId(1610874883)]
	void SyncAppendFile_As([In][MarshalAs(UnmanagedType.BStr)] string file_name, [In] nwEFileAsType file_type);

	[DispId(1610874884)]
	void SaveFile_As([In][MarshalAs(UnmanagedType.BStr)] string file_name, [In] nwEFileAsType file_type);
}

/// <summary>
/// The empty body adds no members; it only joins InwControl5 to the events interface and points at
/// the coclass.
/// </summary>
[ComImport]
[Guid("06468597-6ABE-447A-ACE8-82F109F77BFD")]
[CoClass(typeof(nwVerIndependentControlClass))]
public interface nwVerIndependentControl : InwControl5, _InwControlEvents_Event
{
}

[ComImport]
[Guid("D275111E-2A83-4EA2-A945-C43C006ADCE3")]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
public interface _InwControlEvents
{
}

/// <summary>
/// This is not marked ComImport, so it is a plain .NET interface that declares no events.
/// </summary>
public interface _InwControlEvents_Event
{
}

[ComImport]
[Guid("263A5E27-8F09-4BA8-97BE-4C76E3049310")]
public interface InwOaFragment
{
}

/// <summary>
/// The values are implicit: Play is 0 and Stop is 1.
/// </summary>
public enum nwEAnimationCmd
{
	eAnimationCmd_Play,
	eAnimationCmd_Stop
}

[Flags]
public enum nwEAnimCmdFlags
{
	eAnimCmdFlags_CanPlay = 1,
	eAnimCmdFlags_CanStop = 2
}

/// <summary>
/// The enum has no members, but 0 is still a valid value, and callers pass that.
/// </summary>
public enum nwEPickFlags
{
}

public enum nwEFileAsType
{
}
