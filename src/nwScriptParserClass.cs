/*
 * Declares the creatable COM class for the script parser. The runtime builds the native object
 * from the CLSID in Guid, and each extern method has no managed body, so every call is forwarded
 * through COM with its strings marshaled as BSTRs. Events come through the one source interface
 * named in ComSourceInterfaces, whose string is a null-separated list ended by a double null.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NavisworksIntegratedAPI13;

[ComImport]
[ComSourceInterfaces("NavisworksIntegratedAPI13._InwScriptParserEvents\0\0")]
[Guid("C8F0EE0E-4361-4B25-82C1-B33EFBDB3B3B")]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ClassInterface(ClassInterfaceType.None)]
public class nwScriptParserClass : nwScriptParser, InwScriptParser, _InwScriptParserEvents_Event
{
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743808)]
	public virtual extern void CreateEngine([In][MarshalAs(UnmanagedType.BStr)] string engine_name);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743809)]
	public virtual extern void LoadScript([In][MarshalAs(UnmanagedType.BStr)] string script);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743810)]
	public virtual extern void Run();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743811)]
	public virtual extern void Stop();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743812)]
	public virtual extern void AddObject([In][MarshalAs(UnmanagedType.BStr)] string sName, [In][MarshalAs(UnmanagedType.IUnknown)] object pIunk);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743813)]
	public virtual extern void ThreadSafeKill();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743814)]
	[return: MarshalAs(UnmanagedType.IDispatch)]
	public virtual extern object GetScriptDispatch([In][MarshalAs(UnmanagedType.BStr)] string sName);
}
