/*
 * Checks SamePropertyObjectUtil's copies from an object to JSON, from JSON to a Hashtable, and to
 * a second class whose members are properties of other numeric types. Also checks how
 * HastableCompare orders hashtables by their "key" value when the keys mix int, double and long.
 */
using System.Collections;
using System.Linq;
using SLua;
using SolreMex;
using Xunit;

public class DataTests
{
	public class Hero { public int id; public string name; public double power; public bool open; public Hashtable extra; }
	public class HeroRecord { public long id { get; set; } public string name { get; set; } public float power { get; set; } public bool open { get; set; } public Hashtable extra { get; set; } }

	[Fact]
	public void AnObjectCopiedToJsonAndBackIntoAHashtableAndAnotherObjectKeepsItsValues()
	{
		using (var state = new LuaState())
		{
			Lua_SolreMex_SamePropertyObjectUtil.reg(state.L);
			var hero = new Hero { id = 7, name = "李 \"Li\"", power = 2.5, open = true, extra = new Hashtable { { 3, "gate" } } };
			var text = ((LuaFunction)state.doString("return SolreMex.SamePropertyObjectUtil.CopyObjToJson_s")).call(hero);
			JSONNode json = SamePropertyObjectUtil.CopyObjToJson(hero);
			// The Lua binding CopyObjToJson_s returns the same text as the C# JSONNode cast to
			// string.
			Assert.Equal((string)json, text);

			var ht = new Hashtable();
			SamePropertyObjectUtil.CopyJsonToHashtable(json, ht, false);
			// With false the nested Hashtable is left out. With true it is copied, and its int key
			// 3 comes back as the string "3".
			Assert.False(ht.ContainsKey("extra"));
			SamePropertyObjectUtil.CopyJsonToHashtable(json, ht, true);
			Assert.Equal(new object[] { 7, "李 \"Li\"", 2.5, true, "gate" }, new[] { ht["id"], ht["name"], ht["power"], ht["open"], ((Hashtable)ht["extra"])["3"] });

			var record = new HeroRecord();
			SamePropertyObjectUtil.CopyJsonValue(json, record, true);
			var fromTable = new HeroRecord();
			SamePropertyObjectUtil.CopyHashtableToLO(ht, fromTable);
			foreach (var r in new[] { record, fromTable })
			{
				// Values take the target's types, so int 7 becomes 7L and double 2.5 becomes 2.5f,
				// whether they come from the JSON or from the Hashtable.
				Assert.Equal(new object[] { 7L, "李 \"Li\"", 2.5f, true, "gate" }, new object[] { r.id, r.name, r.power, r.open, r.extra["3"] });
			}
		}
	}

	[Fact]
	public void HastableCompareOrdersHashtablesByTheirKey()
	{
		using (var state = new LuaState())
		{
			Lua_SolreMex_HastableCompare.reg(state.L);
			var list = new ArrayList();
			foreach (var key in new object[] { 30, 2.5, 10L, 1 })
			{
				list.Add(new Hashtable { { "key", key } });
			}
			list.Sort(new HastableCompare());
			// Mixed numeric keys compare by value: 1 < 2.5 < 10L < 30.
			Assert.Equal(new object[] { 1, 2.5, 10L, 30 }, list.ToArray().Select(h => ((Hashtable)h)["key"]));
			var compare = (LuaFunction)state.doString("return function(a, b) return SolreMex.HastableCompare():Compare(a, b) end");
			// From Lua the comparer returns -1 for the sorted pair and 1 for the reverse.
			Assert.Equal(-1, compare.call(list[0], list[1]));
			Assert.Equal(1, compare.call(list[1], list[0]));
		}
	}
}
