/*
 * Tests the COM classes against the Stubs objects that Host registers. The static constructor
 * registers the factories once, before any test creates a coclass. Each parser test clears the
 * shared Parser.Log first, so the order it asserts holds only that test's calls. The control tests
 * trace how model text is loaded, appended and saved, and how PickPixel depends on whether a model
 * is loaded.
 */
using System;
using System.IO;
using NavisworksIntegratedAPI13;
using Stubs;
using Xunit;

public class CoclassTests
{
	/// <summary>
	/// Without this, the first `new` of a coclass in any test would find no registered factory.
	/// </summary>
	static CoclassTests() => Host.Start();

	static void RunParser(InwScriptParser parser)
	{
		// Log is static and shared by every parser instance, so it must be emptied before the
		// order is checked.
		Parser.Log.Clear();
		parser.CreateEngine("JScript");
		parser.LoadScript("x = 1;");
		parser.Run();
		parser.Stop();
		parser.ThreadSafeKill();
		Assert.Equal(new[] { "CreateEngine JScript", "LoadScript x = 1;", "Run", "Stop", "ThreadSafeKill" }, Parser.Log);
		var added = new object();
		parser.AddObject("state", added);
		Assert.Same(added, parser.GetScriptDispatch("state"));
		// No object is held under this name, so the lookup must throw.
		Assert.ThrowsAny<Exception>(() => parser.GetScriptDispatch("never added"));
	}

	[Fact]
	public void ScriptParserRunsAndHandsBackObjects() => RunParser(new nwScriptParser());

	[Fact]
	public void VerIndependentScriptParserRunsThroughItsOwnGuid() => RunParser(new nwVerIndependentScriptParserClass());

	[Fact]
	public void GetEnumLooksUpMembersByName()
	{
		var utility = new nwUtilityObjectClass();
		// Stop is the second member of nwEAnimationCmd, so its value is 1.
		Assert.Equal(1, utility.GetEnum("eAnimationCmd_Stop"));
		Assert.ThrowsAny<Exception>(() => utility.GetEnum("eNoSuchMember"));
	}

	[Fact]
	public void ObjectFactoryMakesFragments()
	{
		var utility = new nwUtilityObjectClass();
		Assert.IsAssignableFrom<InwOaFragment>(utility.ObjectFactory(nwEUtilObjType.eUtilObjType_Fragment));
		// 7 is not a defined member, so the factory has nothing to make.
		Assert.ThrowsAny<Exception>(() => utility.ObjectFactory((nwEUtilObjType)7));
	}

	[Fact]
	public void FilesOpenAppendAndSave()
	{
		var control = new nwVerIndependentControlClass();
		var a = Path.GetTempFileName();
		var b = Path.GetTempFileName();
		File.WriteAllText(a, "a");
		control.SyncSRC(a);
		control.SRC_As(a, 0);
		control.SyncSRC_As(a, 0);
		control.AppendFile(a);
		control.SyncAppendFile(a);
		control.AppendFile_As(a, 0);
		control.SyncAppendFile_As(a, 0);
		control.SaveFile(b);
		// SyncSRC, SRC_As and SyncSRC_As each replace the model with "a", and the four appends
		// then bring it to "aaaaa".
		Assert.Equal("aaaaa", File.ReadAllText(b));
		control.SaveFile_As(a, 0);
		// SaveFile_As overwrote the source file itself with the model.
		Assert.Equal("aaaaa", File.ReadAllText(a));
		Assert.ThrowsAny<Exception>(() => control.SyncSRC(a + ".missing"));
	}

	[Fact]
	public void PickPixelFindsAFragmentOnlyInAModel()
	{
		var control = new nwVerIndependentControlClass();
		// A fresh control has a null model, so nothing is picked and every position stays null.
		Assert.Null(control.PickPixel(3, 4, 1, 0, out var pos1, out var pos2, out var pos3));
		Assert.Equal(new object[] { null, null, null }, new[] { pos1, pos2, pos3 });
		var file = Path.GetTempFileName();
		// GetTempFileName creates an empty file, so the model becomes "" rather than null. That is
		// enough for PickPixel, which checks only for null.
		control.SyncSRC(file);
		Assert.NotNull(control.PickPixel(3, 4, 1, 0, out pos1, out pos2, out pos3));
		// The positions are x, y and 0, boxed as ints.
		Assert.Equal(new object[] { 3, 4, 0 }, new[] { pos1, pos2, pos3 });
	}

	[Fact]
	public void AnimationCommandGivesWhatCanFollow()
	{
		var control = new nwVerIndependentControlClass();
		Assert.Equal(nwEAnimCmdFlags.eAnimCmdFlags_CanStop, control.AnimationCommand(nwEAnimationCmd.eAnimationCmd_Play));
		Assert.Equal(nwEAnimCmdFlags.eAnimCmdFlags_CanPlay, control.AnimationCommand(nwEAnimationCmd.eAnimationCmd_Stop));
	}

	[Fact]
	public void XtensionHandsBackItsArgument() => Assert.Equal("v", new nwVerIndependentControlClass().Xtension("v"));
}
