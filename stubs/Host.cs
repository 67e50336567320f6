// Stand-in for the viewer application, which is not rebuilt: no renderer and no script engine. It
// registers a class factory for each coclass with the ole32 stand-in; the objects behind them keep
// the model as plain text.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using NavisworksIntegratedAPI13;

namespace Stubs;

[ComImport]
[Guid("00000001-0000-0000-C000-000000000046")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IClassFactory
{
	[PreserveSig]
	int CreateInstance(IntPtr outer, ref Guid iid, out IntPtr obj);
}

public static class Host
{
	[DllImport("ole32")]
	static extern int CoRegisterClassObject([MarshalAs(UnmanagedType.LPStruct)] Guid clsid, IClassFactory factory, uint context, uint flags, out uint cookie);

	class Factory : IClassFactory
	{
		public Func<object> Make;

		/// <summary>
		/// The stub ignores outer and iid, hands back the object's IUnknown and always returns
		/// S_OK. Under the COM contract, a factory returns the interface that was asked for and
		/// refuses aggregation it cannot support.
		/// </summary>
		public int CreateInstance(IntPtr outer, ref Guid iid, out IntPtr obj)
		{
			obj = Marshal.GetIUnknownForObject(Make());
			return 0;
		}
	}

	/// <summary>
	/// Registers the four coclasses; the two parser classes share one parser stand-in.
	/// </summary>
	public static void Start()
	{
		Register(typeof(nwScriptParserClass), () => new Parser());
		Register(typeof(nwVerIndependentScriptParserClass), () => new Parser());
		Register(typeof(nwUtilityObjectClass), () => new Utility());
		Register(typeof(nwVerIndependentControlClass), () => new Control());
	}

	static void Register(Type coclass, Func<object> make) => Marshal.ThrowExceptionForHR(CoRegisterClassObject(coclass.GUID, new Factory { Make = make }, 4, 1, out _));
}

public class Parser : InwScriptParser
{
	/// <summary>
	/// What every parser was asked, in order, with the arguments.
	/// </summary>
	public static readonly List<string> Log = new();

	readonly Dictionary<string, object> objects = new();

	public void CreateEngine(string engine_name) => Log.Add("CreateEngine " + engine_name);

	public void LoadScript(string script) => Log.Add("LoadScript " + script);

	public void Run() => Log.Add("Run");

	public void Stop() => Log.Add("Stop");

	public void AddObject(string sName, object pIunk) => objects[sName] = pIunk;

	public void ThreadSafeKill() => Log.Add("ThreadSafeKill");

	public object GetScriptDispatch(string sName) => objects[sName];
}

public class Utility : InwUtilityObject
{
	public object ObjectFactory(nwEUtilObjType eType, object ovReserved1, object ovReserved2) => eType == nwEUtilObjType.eUtilObjType_Fragment ? new Fragment() : throw new ArgumentOutOfRangeException(nameof(eType));

	public int GetEnum(string sName)
	{
		var type = typeof(InwUtilityObject).Assembly.GetTypes().First(t => t.IsEnum && Enum.IsDefined(t, sName));
		return (int)Enum.Parse(type, sName);
	}
}

public class Fragment : InwOaFragment
{
}

public class Control : InwControl5
{
	string model;

	public object Xtension(object vIn) => vIn;

	public InwOaFragment PickPixel(int x, int y, int width, nwEPickFlags Flags, out object pos1, out object pos2, out object pos3)
	{
		pos1 = pos2 = pos3 = null;
		if (model == null)
			return null;
		(pos1, pos2, pos3) = (x, y, 0);
		return new Fragment();
	}

	public nwEAnimCmdFlags AnimationCommand(nwEAnimationCmd cmd) => cmd == nwEAnimationCmd.eAnimationCmd_Play ? nwEAnimCmdFlags.eAnimCmdFlags_CanStop : nwEAnimCmdFlags.eAnimCmdFlags_CanPlay;

	public void SaveFile(string file_name) => File.WriteAllText(file_name, model);

	public void AppendFile(string file_name) => model += File.ReadAllText(file_name);

	public void SyncSRC(string file_name) => model = File.ReadAllText(file_name);

	public void SyncAppendFile(string file_name) => AppendFile(file_name);

	public void SRC_As(string file_name, nwEFileAsType file_type) => SyncSRC(file_name);

	public void SyncSRC_As(string file_name, nwEFileAsType file_type) => SyncSRC(file_name);

	public void AppendFile_As(string file_name, nwEFileAsType file_type) => AppendFile(file_name);

	public void SyncAppendFile_As(string file_name, nwEFileAsType file_type) => AppendFile(file_name);

	public void SaveFile_As(string file_name, nwEFileAsType file_type) => SaveFile(file_name);
}
