/*
 * Declares a COM-imported script parser coclass whose members are all extern InternalCall stubs,
 * so each call goes straight through interop to the native object, and events are raised through
 * _InwScriptParserEvents. Unlike nwScriptParserClass, it carries no FCanCreate type-library flag.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NavisworksIntegratedAPI13;

/// <summary>
/// Carries the same members and DispIds as nwScriptParserClass under a different Guid, so keep both
/// in step.
/// </summary>
[ComImport]
[ComSourceInterfaces("NavisworksIntegratedAPI13._InwScriptParserEvents\0\0")]
[Guid("57BD6294-FEB6-4D48-AAEB-CD230560347B")]
[ClassInterface(ClassInterfaceType.None)]
public class nwVerIndependentScriptParserClass : nwVerIndependentScriptParser, InwScriptParser, _InwScriptParserEvents_Event
{
	/// <summary>
	/// DispIds here must match InwScriptParser, which both parser classes implement.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743808)]
	public virtual extern void CreateEngine([In][MarshalAs(UnmanagedType.BStr)] string engine_name);

	/// <summary>
	/// The managed string is marshalled as a BSTR on each call.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743809)]
	public virtual extern void LoadScript([In][MarshalAs(UnmanagedType.BStr)] string script);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743810)]
	public virtual extern void Run();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743811)]
	public virtual extern void Stop();

	/// <summary>
	/// The name passed as sName is paired with pIunk, which is marshalled as IUnknown rather than
	/// IDispatch.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743812)]
	public virtual extern void AddObject([In][MarshalAs(UnmanagedType.BStr)] string sName, [In][MarshalAs(UnmanagedType.IUnknown)] object pIunk);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743813)]
	public virtual extern void ThreadSafeKill();

	/// <summary>
	/// The result comes back as IDispatch, so its members are reached only by late binding.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743814)]
	[return: MarshalAs(UnmanagedType.IDispatch)]
	public virtual extern object GetScriptDispatch([In][MarshalAs(UnmanagedType.BStr)] string sName);

}
