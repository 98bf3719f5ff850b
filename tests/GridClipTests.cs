/*
 * Tests two widgets that Lua sets up. The first is CustomGrid and its across form HorizonGrid,
 * which make items only for the cells inside the clip view and hand entries to them as the view
 * scrolls. The second is ExtendMovieClip, which steps a sprite through an atlas tag's names at a
 * fixed frame time. The grid test runs twice, down and across, with the same numbers turned a
 * quarter.
 */
using System.Collections.Generic;
using System.Linq;
using SLua;
using SolreMex;
using UnityEngine;
using Xunit;

public class GridClipTests
{
    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void GridMakesOnlyTheItemsInViewHandsThemOnAsItScrollsAndMovesCellsOnRemoveAndSetData(bool across)
    {
        TestEnv.Reset();
        var view = new GameObject("view");
        // The view is 250 long on the grid's axis. With 100-unit cells it spans 2.5 cells, and
        // three items are expected.
        view.AddComponent<UIPanel>().baseClipRegion = across ? new Vector4(0, 0, 250, 200) : new Vector4(0, 0, 200, 250);
        var scroll = view.AddComponent<UIScrollView>();
        var go = new GameObject("grid");
        go.transform.SetParent(view.transform, false);
        // The grid starts at the view's top (or left) edge, 125 from its centre.
        go.transform.localPosition = across ? new Vector3(-125, 0, 0) : new Vector3(0, 125, 0);
        CustomGrid grid = across ? go.AddComponent<HorizonGrid>() : go.AddComponent<CustomGrid>();
        using var s = new LuaState();
        Lua_SolreMex_CustomGrid.reg(s.L);
        // The Lua setup sets the cell size field named by size to 100 and records each UpdateItem
        // call in shown. It also defines set, which passes entries named prefix0 to prefix(n-1) to
        // SetData, and remove.
        Lua_SolreMex_HorizonGrid.reg(s.L);
        ((LuaFunction)s.doString(@"return function(grid, item, size)
            grid[size] = 100
            grid:initGameObjGrid(item)
            shown = {}
            grid:RegisterMethod('UpdateItem', function(item, data, index) shown[#shown + 1] = {item = item, name = data.name, index = index} end)
            function set(prefix, n) local t = {} for i = 1, n do t[i] = {name = prefix .. (i - 1)} end grid:SetData(t, true) end
            function remove(list) grid:RemoveItem(list) end
            set('d', 10) end")).call(grid, new GameObject("item"), across ? "itemMinWidth" : "itemMinHeight");

        // the items by cell, each placed at its cell and given its entry by the last update
        CustomGridItem[] Check(int first, params string[] names)
        {
            // Later calls overwrite earlier ones for the same item, so shown maps each item to the
            // name it was last given.
            var shown = new Dictionary<object, string>();
            var calls = (LuaTable)s["shown"];
            for (int i = 1; i <= calls.length(); i++) shown[((LuaTable)calls[i])["item"]] = (string)((LuaTable)calls[i])["name"];
            var items = go.GetComponentsInChildren<CustomGridItem>(true).OrderBy(i => i.index).ToArray();
            // The items must cover consecutive cells from first, one for each name.
            Assert.Equal(Enumerable.Range(first, names.Length), items.Select(i => i.index));
            Assert.Equal(names, items.Select(i => shown[i]));
            // Cell n sits 100*n to the right, or 100*n down, from the grid.
            Assert.All(items, i => Assert.Equal(across ? new Vector3(100 * i.index, 0, 0) : new Vector3(0, -100 * i.index, 0), i.transform.localPosition));
            return items;
        }

        var made = Check(0, "d0", "d1", "d2");
        // After a move of 150, the view covers content 150 to 400, which is cells 1 to 3. The item
        // of cell 0 is handed cell 3; no new item is made.
        scroll.MoveRelative(across ? new Vector3(-150, 0, 0) : new Vector3(0, 150, 0));
        EngineLoop.Frame(TestEnv.Frame);
        var moved = Check(1, "d1", "d2", "d3");
        // The same item objects appear before and after the scroll, so items are reused.
        Assert.Equal(made.ToHashSet(), moved.ToHashSet());

        // cells keeps the data entries from before the removal, to check below that SetData reuses
        // them.
        var cells = grid.dataList.ToList();
        ((LuaFunction)s["remove"]).call(new List<CustomGridItem> { moved[0] });
        // Removing cell 1's item drops d1. The entries after it shift up, so cells 1 to 3 show d2
        // to d4, and the total falls from 10 to 9.
        Check(1, "d2", "d3", "d4");
        Assert.Equal(9, grid.totalItemCount);

        ((LuaFunction)s["set"]).call("e", 5);
        // Five new entries put the view back at cell 0, showing e0 to e2.
        var items = Check(0, "e0", "e1", "e2");
        // Every entry after SetData is one of the earlier entry objects.
        Assert.All(grid.dataList, vo => Assert.Contains(vo, cells));

        // the data tied to an item finds its table: a Lua string by its value, a Lua table by the table
        // (the across grid offers Lua no lookup)
        if (!across) Assert.Equal("a b", ((LuaFunction)s.doString(@"return function(grid, items) local key = {}
            grid:SetAllItemData(items, {'x', key, 3}, {{n = 'a'}, {n = 'b'}, {n = 'c'}})
            return grid:ToCustomLuaTable('x').n .. ' ' .. grid:ToCustomLuaTable(key).n end")).call(grid, items));
    }

    [Fact]
    public void MovieClipPlaysItsFramesAtFrameTimeFiresItsEventAndStopsHiddenAtTheEnd()
    {
        TestEnv.Reset();
        var go = new GameObject("clip");
        var sprite = go.AddComponent<UISprite>();
        var clip = go.AddComponent<ExtendMovieClip>();
        var atlas = new GameObject("atlas").AddComponent<UIAtlas>();
        atlas.spriteList.AddRange(new[] { "idle_0", "run_0", "run_1", "run_2" });
        using var s = new LuaState();
        Lua_ExtendMovieClip.reg(s.L);
        ((LuaFunction)s.doString(@"return function(clip, sprite, atlas)
            clip.srcSprite = sprite
            clip.atlasList = {atlas, atlas}
            clip.atlasLoopTagList = {'idle', 'run'}
            clip.frameTime = 0.1
            clip.isEndStop = true
            clip.isHidePlayEnd = true
            clip:AddFrameEvent(1, 2, function() fired = clip.isPlaying end)
            clip:GoToAndPlay(0, 1) end")).call(clip, sprite, atlas);

        // GoToAndPlay(0, 1) shows run_0, the first name of the 'run' tag, at once.
        Assert.Equal("run_0", sprite.spriteName);
        EngineLoop.Run(2, TestEnv.Frame);
        Assert.Equal("run_0", sprite.spriteName);
        EngineLoop.Run(2, TestEnv.Frame);
        Assert.Equal("run_1", sprite.spriteName);
        // The event set for tag 1, frame 2 has not fired while run_1 shows.
        Assert.Null(s["fired"]);
        EngineLoop.Run(3, TestEnv.Frame);
        Assert.Equal("run_2", sprite.spriteName);
        // The event fired on reaching run_2, and isPlaying was still true inside it.
        Assert.Equal(true, s["fired"]);
        Assert.True(go.activeSelf);
        // With isEndStop the clip stops on its last frame, run_2, and isHidePlayEnd turns the
        // object off; the sprite keeps its atlas.
        EngineLoop.Run(3, TestEnv.Frame);
        Assert.False(clip.isPlaying);
        Assert.False(go.activeSelf);
        Assert.Equal("run_2", sprite.spriteName);
        Assert.Same(atlas, sprite.atlas);
    }
}
