/*
 * Tests GameVersion as Lua drives it. It compares the shipped version file with server version
 * text, compares the code versions, and writes persistent copies that a later
 * InitGameVersionConfig reads in place of the shipped ones. Start resets the environment, builds a
 * fresh LuaState with the binding and stores Server as the Lua global server.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SLua;
using SolreMex;
using UnityEngine;
using Xunit;

public class GameVersionTests
{
	/// <summary>
	/// Server version text: a time line, a cs line, then one comma-separated line per resource,
	/// with the path first.
	/// </summary>
	const string Server = "time=20240601\ncs=1.0.1\n"
		+ "ui/LoginPanel.prefab,7f3a91c2,ui_login,2048,0\n"
		+ "ui/CommonAtlas.png,e2c8f410,ui_common,8300,1\n"
		+ "config/language.txt,c90e5a13,,512,0\n"
		+ "ui/ShopPanel.prefab,5d6b7a88,ui_shop,1024,0\n";

	static LuaState Start()
	{
		TestEnv.Reset();
		var s = new LuaState();
		Lua_SolreMex_GameVersion.reg(s.L);
		// The long brackets keep the newlines of Server inside the Lua string.
		s.doString("server = [[" + Server + "]]");
		return s;
	}

	[Fact]
	public void ShippedAndServerVersionFilesGiveTheResourcesToDownload()
	{
		using var s = Start();
		var down = (List<ResVO>)s.doString(@"
			gv = SolreMex.GameVersion()
			gv:InitGameVersionConfig(true)
			return gv:GetNeedServerDown(server)");

		// Only two of the four entries are expected, in server order; LoginPanel and language.txt
		// are left out.
		Assert.Equal(new[] { "ui/CommonAtlas.png", "ui/ShopPanel.prefab" }, down.Select(vo => vo.path));
		Assert.Equal(true, s.doString("return gv.isNeedServerDown"));
		// curVersionTime comes from the shipped file and serverVersionTime from the server text.
		Assert.Equal("20240501", s.doString("return gv.curVersionTime"));
		Assert.Equal("20240601", s.doString("return gv.serverVersionTime"));
	}

	[Fact]
	public void ANewerServerCodeVersionSaysCSDllNeedUpdate()
	{
		using var s = Start();
		var need = (LuaTable)s.doString(@"
			local gv = SolreMex.GameVersion()
			gv:InitGameVersionConfig(true)
			gv:InitServerVersionVO(server)
			local newer = gv:CSDllNeedUpdate()
			gv.serverCsVersion = '1.0.0'
			return { newer = newer, same = gv:CSDllNeedUpdate(), cur = gv.curCsVersion }");

		// newer compares the current 1.0.0 with the server's 1.0.1. Once serverCsVersion is set to
		// 1.0.0, the same call gives false.
		Assert.Equal(true, need["newer"]);
		Assert.Equal(false, need["same"]);
		Assert.Equal("1.0.0", need["cur"]);
	}

	[Fact]
	public void WrittenPersistentCopiesAreReadBackByTheNextStart()
	{
		using var s = Start();
		s.doString(@"
			local gv = SolreMex.GameVersion()
			gv:InitGameVersionConfig(true)
			firstIsNew = gv:IsNewApp()
			gv:WriteCSDllInPersistent('dll bytes')
			gv:WriteCSVersionTimeInPersistent('1.0.1')");
		// what an update keeps: the server's version file
		File.WriteAllText(Path.Combine(Application.persistentDataPath, GameVersion.VERSION_NAME), Server);

		// A second GameVersion in the same state finds the persistent files written above. It
		// takes the server's time and cs 1.0.1, and IsNewApp is no longer true.
		var next = (LuaTable)s.doString(@"
			local gv = SolreMex.GameVersion()
			gv:InitGameVersionConfig(true)
			return { isNew = gv:IsNewApp(), time = gv.curVersionTime, cs = gv.curCsVersion }");

		Assert.Equal(true, s["firstIsNew"]);
		Assert.Equal(false, next["isNew"]);
		Assert.Equal("20240601", next["time"]);
		Assert.Equal("1.0.1", next["cs"]);
		// The dll text is stored unchanged under CS_DLL_NAME in persistentDataPath.
		Assert.Equal("dll bytes", File.ReadAllText(Path.Combine(Application.persistentDataPath, GameVersion.CS_DLL_NAME)));
	}
}
