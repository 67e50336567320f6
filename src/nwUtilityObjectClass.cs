/*
 * Declares the creatable COM class for the utility object; its two extern methods have no managed
 * body and forward every call through COM.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NavisworksIntegratedAPI13;

[ComImport]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ClassInterface(ClassInterfaceType.None)]
[Guid("26F4797A-9762-4B9C-BE7A-1F987982AF5F")]
public class nwUtilityObjectClass : InwUtilityObject, nwUtilityObject
{
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743808)]
	[return: MarshalAs(UnmanagedType.Struct)]
	public virtual extern object ObjectFactory([In] nwEUtilObjType eType, [In][Optional][MarshalAs(UnmanagedType.Struct)] object ovReserved1, [In][Optional][MarshalAs(UnmanagedType.Struct)] object ovReserved2);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743809)]
	public virtual extern int GetEnum([In][MarshalAs(UnmanagedType.BStr)] string sName);

}
