/*
 * Declares the utility object's interface: a factory keyed by nwEUtilObjType, and a lookup from a
 * member's name to its integer value. The two reserved arguments are optional, so callers can
 * leave them out.
 */
using System.Runtime.InteropServices;

namespace NavisworksIntegratedAPI13;

[ComImport]
[Guid("E4EE5FAE-1A24-43FF-B8E6-23C30A3D4E42")]
public interface InwUtilityObject
{
	[DispId(1610743808)]
	[return: MarshalAs(UnmanagedType.Struct)]
	object ObjectFactory([In] nwEUtilObjType eType, [In][Optional][MarshalAs(UnmanagedType.Struct)] object ovReserved1, [In][Optional][MarshalAs(UnmanagedType.Struct)] object ovReserved2);

	[DispId(1610743809)]
	int GetEnum([In][MarshalAs(UnmanagedType.BStr)] string sName);
}

[ComImport]
[Guid("E4EE5FAE-1A24-43FF-B8E6-23C30A3D4E42")]
[CoClass(typeof(nwUtilityObjectClass))]
public interface nwUtilityObject : InwUtilityObject
{
}

/// <summary>
/// The object types that ObjectFactory makes.
/// </summary>
public enum nwEUtilObjType
{
	eUtilObjType_Fragment
}
