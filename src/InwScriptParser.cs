/*
 * Declares the script parser interface and two coclass interfaces that share its Guid but name
 * different coclasses. Creating either one gives an object that implements the same seven members.
 * Names pass as BSTRs, AddObject takes the object as an IUnknown, and GetScriptDispatch hands an
 * object back as an IDispatch.
 */
using System.Runtime.InteropServices;

namespace NavisworksIntegratedAPI13;

[ComImport]
[Guid("1CB8D7F2-AED7-4DBA-9EC1-3EF2168516CE")]
public interface InwScriptParser
{
	[DispId(1610743808)]
	void CreateEngine([In][MarshalAs(UnmanagedType.BStr)] string engine_name);

	[DispId(1610743809)]
	void LoadScript([In][MarshalAs(UnmanagedType.BStr)] string script);

	[DispId(1610743810)]
	void Run();

	[DispId(1610743811)]
	void Stop();

	[DispId(1610743812)]
	void AddObject([In][MarshalAs(UnmanagedType.BStr)] string sName, [In][MarshalAs(UnmanagedType.IUnknown)] object pIunk);

	[DispId(1610743813)]
	void ThreadSafeKill();

	[DispId(1610743814)]
	[return: MarshalAs(UnmanagedType.IDispatch)]
	object GetScriptDispatch([In][MarshalAs(UnmanagedType.BStr)] string sName);
}

/// <summary>
/// The two interfaces differ only in the CoClass they name, so each `new` activates its own CLSID.
/// </summary>
[ComImport]
[Guid("1CB8D7F2-AED7-4DBA-9EC1-3EF2168516CE")]
[CoClass(typeof(nwScriptParserClass))]
public interface nwScriptParser : InwScriptParser, _InwScriptParserEvents_Event
{
}

[ComImport]
[Guid("1CB8D7F2-AED7-4DBA-9EC1-3EF2168516CE")]
[CoClass(typeof(nwVerIndependentScriptParserClass))]
public interface nwVerIndependentScriptParser : InwScriptParser, _InwScriptParserEvents_Event
{
}

[ComImport]
[Guid("D63B2010-185E-4002-BABC-943C2C28F6E0")]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
public interface _InwScriptParserEvents
{
}

public interface _InwScriptParserEvents_Event
{
}
