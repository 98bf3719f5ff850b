/*
 * Tests LuaManager's static helpers as Lua sees them. These cover JSON to Lua table and back,
 * exact 64-bit arithmetic and comparison on decimal strings, string splitting, FormatKXY and MD5.
 * xUnit makes a new instance for each test, so each test gets its own LuaState with only the
 * LuaManager binding; xUnit disposes it through Dispose.
 */
using System;
using System.Collections;
using System.Text.Json.Nodes;
using SLua;
using Xunit;

public class LuaManagerTests : IDisposable
{
    readonly LuaState s = new LuaState();

    public LuaManagerTests() { Lua_SolreMex_LuaManager.reg(s.L); }

    public void Dispose() { s.Dispose(); }

    // The Lua call SolreMex.LuaManager.<name>_s(args) in s, through the binder.
    object Call(string name, params object[] args)
    {
        // The binder exposes static methods under a _s suffix, looked up here by their dotted
        // path.
        return ((LuaFunction)s["SolreMex.LuaManager." + name + "_s"]).call(args);
    }

    [Fact]
    public void JsonTextToLuaTableAndBackKeepsNestedTablesArraysAndNumbers()
    {
        // 9007199254740993 is 2^53 + 1, which a double cannot hold, so the check needs a Lua
        // integer to see it exactly.
        const string json = "{\"name\":\"a\",\"big\":9007199254740993,\"rate\":1.5,\"list\":[1,[2,3],{\"k\":true}],\"sub\":{\"n\":-4}}";
        var table = Call("GetLuaJsonData", json);
        var check = (LuaFunction)s.doString(@"return function(t)
            return math.type(t.big) == 'integer' and t.big == 9007199254740993 and t.rate == 1.5 and #t.list == 3
                and t.list[2][2] == 3 and t.list[3].k == true and t.sub.n == -4 and t.name == 'a' end");
        Assert.Equal(true, check.call(table));

        var back = (string)Call("ObjectToJsonString", table);
        // back is passed as the assertion message, so a mismatch shows the produced text.
        Assert.True(JsonNode.DeepEquals(JsonNode.Parse(json), JsonNode.Parse(back)), back);
    }

    [Fact]
    public void LongOperationAndCompareLongAreExactPast2To53()
    {
        // Each result is past 2^53, where double arithmetic would round. For example,
        // 9007199254740993 / 3 gives 3002399751580331 exactly.
        Assert.Equal("9007199254740993", Call("LongOperation", "9007199254740992", "1", "+"));
        Assert.Equal("9007199254740991", Call("LongOperation", "9007199254740993", "2", "-"));
        Assert.Equal("18014398509481986", Call("LongOperation", "9007199254740993", "2", "*"));
        Assert.Equal("3002399751580331", Call("LongOperation", "9007199254740993", "3", "/"));
        // CompareLong gives 1, 0 or -1; between the two negatives, -9007199254740993 is the
        // smaller.
        Assert.Equal(1, Call("CompareLong", "9007199254740993", "9007199254740992"));
        Assert.Equal(0, Call("CompareLong", "9007199254740993", "9007199254740993"));
        Assert.Equal(-1, Call("CompareLong", "-9007199254740993", "-9007199254740992"));
    }

    [Fact]
    public void StringSplitAndFormatKXYOnEmptyTextAndNoSeparator()
    {
        // Empty text gives an empty list, text with no separator gives itself, and two adjacent
        // separators give an empty item between them.
        Assert.Empty((ArrayList)Call("StringSplit", "", ","));
        Assert.Equal(new ArrayList { "abc" }, Call("StringSplit", "abc", ","));
        Assert.Equal(new ArrayList { "a", "", "b" }, Call("StringSplit", "a,,b", ","));

        var kxy = (LuaFunction)s.doString("return function(t) return tostring(t.k) .. ' ' .. tostring(t.x) .. ' ' .. tostring(t.y) end");
        // With a third argument of 0, the text's numbers fill k, x and y in order. With 1, k takes
        // the second argument and the text starts at x. Empty text leaves all three nil.
        Assert.Equal("nil nil nil", kxy.call(Call("FormatKXY", "", 3, 0)));
        Assert.Equal("3 12 nil", kxy.call(Call("FormatKXY", "12", 3, 1)));
        Assert.Equal("12 nil nil", kxy.call(Call("FormatKXY", "12", 3, 0)));
        Assert.Equal("5 12 34", kxy.call(Call("FormatKXY", "5,12,34", 3, 0)));
        Assert.Equal("3 12 34", kxy.call(Call("FormatKXY", "12,34", 3, 1)));
    }

    [Fact]
    public void GetMD5ValueOfAKnownText()
    {
        // This is the MD5 of 'hello' as lowercase hex.
        Assert.Equal("5d41402abc4b2a76b9719d911017c592", Call("GetMD5Value", "hello"));
    }
}
