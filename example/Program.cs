/*
 * Drives each stubbed COM class once and prints what comes back. Host.Start registers the class
 * factories, so every later `new` of a coclass or interface is served by a Stubs object.
 * Parser.Log is shared by all parsers and is cleared between them. The control steps depend on one
 * another: the model text loaded by SyncSRC decides whether PickPixel finds anything.
 */
using System;
using System.IO;
using NavisworksIntegratedAPI13;
using Stubs;

// This must run before any coclass is created, or activation finds no registered factory.
Host.Start();
foreach (InwScriptParser parser in new InwScriptParser[] { new nwScriptParser(), new nwVerIndependentScriptParserClass() })
{
	parser.CreateEngine("JScript");
	parser.LoadScript("Run();");
	parser.Run();
	parser.Stop();
	parser.ThreadSafeKill();
	var added = new object();
	parser.AddObject("state", added);
	// Parser.Log is static, so the printed list holds every call made since the last Clear.
	Console.WriteLine($"{parser.GetType().Name}: {string.Join(", ", Parser.Log)}; GetScriptDispatch gives the added object: {ReferenceEquals(added, parser.GetScriptDispatch("state"))}");
	// Without this, the second parser's line would repeat the first parser's five entries.
	Parser.Log.Clear();
}
var utility = new nwUtilityObjectClass();
// eAnimationCmd_Stop is the second member of nwEAnimationCmd, so this prints 1.
Console.WriteLine($"GetEnum(\"eAnimationCmd_Stop\") = {utility.GetEnum("eAnimationCmd_Stop")}");
Console.WriteLine($"ObjectFactory(eUtilObjType_Fragment) is an InwOaFragment: {utility.ObjectFactory(nwEUtilObjType.eUtilObjType_Fragment) is InwOaFragment}");
var control = new nwVerIndependentControlClass();
// No file has been loaded yet, so the model is null and all three positions stay null.
Console.WriteLine($"PickPixel with no model: {control.PickPixel(3, 4, 1, 0, out var pos1, out _, out _) == null}, pos1 null: {pos1 == null}");
var first = Path.GetTempFileName();
var second = Path.GetTempFileName();
File.WriteAllText(first, "box");
File.WriteAllText(second, " sphere");
control.SyncSRC(first);
control.AppendFile(second);
control.SaveFile(first);
// SyncSRC loads "box", AppendFile adds " sphere" and SaveFile writes back "box sphere".
Console.WriteLine($"SyncSRC, AppendFile and SaveFile write: \"{File.ReadAllText(first)}\"");
var fragment = control.PickPixel(3, 4, 1, 0, out pos1, out var pos2, out var pos3);
// Now that a model is loaded, this prints 3, 4 and 0.
Console.WriteLine($"PickPixel(3, 4): fragment {fragment != null}, positions {pos1}, {pos2}, {pos3}");
Console.WriteLine($"AnimationCommand: Play gives {control.AnimationCommand(nwEAnimationCmd.eAnimationCmd_Play)}, Stop gives {control.AnimationCommand(nwEAnimationCmd.eAnimationCmd_Stop)}");
Console.WriteLine($"Xtension(42) = {control.Xtension(42)}");
