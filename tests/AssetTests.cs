/*
 * Tests AssetManager's asynchronous loads and CommonAssetManager driven from Lua. A load calls
 * back only on a later frame, with the asset or null, and a load that was stopped never calls
 * back. A common asset is kept and handed back until its alive time has passed and
 * CheckAssetDestroy frees it.
 */
using System.Collections.Generic;
using SLua;
using SolreMex;
using UnityEngine;
using Xunit;

public class AssetTests
{
	[Fact]
	public void LoadAssetCallsBackOnALaterFrameWithTheAssetOrNullAndNotOnceStopped()
	{
		TestEnv.Reset();
		var prefab = new GameObject("LoginPanel");
		Resources.Add("LoginPanel.prefab", prefab);
		var got = new List<object>();
		AssetManager.LoadAsset("LoginPanel.prefab", (o, p) => got.Add(o), "open");
		// The unknown asset calls back with null, so this lambda records its parameter "none" in
		// its place.
		AssetManager.LoadAsset("Unknown.prefab", (o, p) => got.Add(o == null ? p : o), "none");
		AssetManager.LoadAsset("Closed.prefab", (o, p) => got.Add(p), "stopped");
		// The load is stopped before any frame runs, so its callback is dropped and "stopped"
		// never shows in got.
		AssetManager.StopLoadAsset("Closed.prefab");
		Assert.Empty(got);

		EngineLoop.Frame(TestEnv.Frame);
		Assert.Equal(new object[] { prefab, "none" }, got);
	}

	[Fact]
	public void CommonAssetIsFreedOnceItsAliveTimeHasPassedNotBefore()
	{
		TestEnv.Reset();
		var first = new GameObject("Atlas");
		Resources.Add("ui/CommonAtlas", first);
		using var s = new LuaState();
		Lua_SolreMex_CommonAssetManager.reg(s.L);
		s.doString(@"
			local M = SolreMex.CommonAssetManager
			M.InitGameCommonAssets_s({'ui/CommonAtlas'})
			M.SetAssetAliveTime_s('ui/CommonAtlas', 2)
			common = M.IsCommonAsset_s('ui/CommonAtlas')
			function checkAndLoad()
				M.CheckAssetDestroy_s()
				M.LoadCommonAsset_s('ui/CommonAtlas', function(o, p) got = o end, nil)
			end
			checkAndLoad()");
		EngineLoop.Frame(TestEnv.Frame);
		Assert.Equal(true, s["common"]);
		Assert.Same(first, s["got"]);

		// a new asset under the name shows once the kept one is freed
		Resources.Add("ui/CommonAtlas", new GameObject("Atlas2"));
		// After 44 more frames the alive time of 2 has not passed, so the kept first object still
		// comes back though Resources now holds Atlas2 under the name.
		EngineLoop.Run(44, TestEnv.Frame);
		s.doString("checkAndLoad()");
		EngineLoop.Frame(TestEnv.Frame);
		Assert.Same(first, s["got"]);

		// After 61 frames more the check frees the kept object, and the next load picks up the new
		// Atlas2.
		EngineLoop.Run(61, TestEnv.Frame);
		s.doString("checkAndLoad()");
		EngineLoop.Frame(TestEnv.Frame);
		Assert.NotSame(first, s["got"]);
		Assert.Equal("Atlas2", ((GameObject)s["got"]).name);
	}
}
