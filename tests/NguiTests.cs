/*
 * Tests NGUI-side helpers. CameraManager's interface size and its world-to-interface mapping
 * through the main and interface cameras are checked first, then HUDTriger's interface points. The
 * test also covers UnityObjectUtil.GetNameObjHash, and LuaEventDelegate and UIEventListener
 * handlers set from Lua.
 */
using System.Collections;
using System.Collections.Generic;
using SLua;
using SolreMex;
using UnityEngine;
using Xunit;

public class NguiTests
{
    [Fact]
    public void CameraManagerSizesFromTheRootAndMapsWorldPointsThroughBothCameras()
    {
        TestEnv.Reset();
        Screen.width = 1920;
        Screen.height = 1080;
        var uiRoot = new GameObject("UI Root");
        uiRoot.transform.position = new Vector3(100f, 0f, 0f);
        uiRoot.AddComponent<UIRoot>().manualHeight = 640;
        var uiCamera = new GameObject("Camera");
        uiCamera.transform.SetParent(uiRoot.transform, false);
        var ortho = uiCamera.AddComponent<Camera>();
        ortho.orthographic = true;
        ortho.orthographicSize = 1f;
        uiCamera.AddComponent<UICamera>();
        var main = new GameObject("Main Camera");
        main.tag = "MainCamera";
        main.AddComponent<Camera>();
        main.transform.position = new Vector3(0f, 0f, -10f);

        var cm = new CameraManager();
        Assert.Equal(1136, cm.NGUIW);
        Assert.Equal(640, cm.NGUIH);
        cm.init();
        // init widens the width for the 16:9 screen at the root's height of 640: 640 * 1920 / 1080
        // is about 1137.8, which gives 1138. Destroy restores 1136 by 640.
        Assert.Equal(1138, cm.NGUIW);
        Assert.Equal(640, cm.NGUIH);
        // 10 in front of a 60 degree camera, the top edge is 10 * tan 30 up; the interface camera shows 1 up
        float top = 10f * Mathf.Sin(Mathf.PI / 6f) / Mathf.Cos(Mathf.PI / 6f);
        // A point half the visible width right and half the top down maps to x 16/9/2 and y -0.5
        // in the interface camera's units, plus the root's x of 100.
        var ui = cm.WorldToUI(new Vector3(top * 16f / 9f / 2f, -top / 2f, 0f));
        Assert.Equal(100f + 16f / 9f / 2f, ui.x, 3);
        Assert.Equal(-0.5f, ui.y, 3);
        Assert.Equal(0f, ui.z);
        cm.Destroy();
        Assert.Equal(1136, cm.NGUIW);
        Assert.Equal(640, cm.NGUIH);

        CameraManager.instance.init();
        var hud = new GameObject("HUD").AddComponent<HUDTriger>();
        hud.HUD_TOP = new GameObject("top").transform;
        hud.HUD_TOP.SetParent(hud.transform, false);
        hud.HUD_TOP.localPosition = new Vector3(0f, top, 0f);
        hud.HUD_BOTTOM = new GameObject("bottom").transform;
        hud.HUD_BOTTOM.SetParent(hud.transform, false);
        // HUD_TOP sits at the top edge of the main camera's view, so PosTop gives y 1, the top of
        // the interface camera, and x 100 from the root. HUD_BOTTOM at the centre gives y 0.
        Assert.Equal(1f, hud.PosTop().y, 3);
        Assert.Equal(100f, hud.PosTop().x, 3);
        Assert.Equal(0f, hud.PosBottom().y, 3);
        // Moving the HUD down by top lowers both points by 1.
        hud.transform.position = new Vector3(0f, -top, 0f);
        Assert.Equal(0f, hud.PosTop().y, 3);
        Assert.Equal(-1f, hud.PosBottom().y, 3);
    }

    [Fact]
    public void NameHashHoldsWidgetsOfInactiveChildrenAndKeepsTheFirstOfEqualNames()
    {
        TestEnv.Reset();
        var panel = new GameObject("panel");
        GameObject Child(string name)
        {
            var go = new GameObject(name);
            go.transform.SetParent(panel.transform, false);
            return go;
        }
        var first = Child("btn");
        first.AddComponent<UISprite>();
        Child("btn").AddComponent<UILabel>();
        var hidden = Child("hidden");
        hidden.AddComponent<UITexture>();
        hidden.SetActive(false);
        Child("plain");

        Hashtable table = UnityObjectUtil.GetNameObjHash(panel);
        // Only children with a widget are kept. 'plain' has none, the second 'btn' loses to the
        // first, and the inactive 'hidden' is still found, which leaves two entries.
        Assert.Equal(2, table.Count);
        Assert.Same(first, table["btn"]);
        Assert.Same(hidden, table["hidden"]);
        Assert.Null(UnityObjectUtil.GetNameObjHash(null));
    }

    [Fact]
    public void LuaEventDelegateRunsWithTheListUntilRemoved()
    {
        using var s = new LuaState();
        Lua_SolreMex_LuaEventDelegate.reg(s.L);
        var list = new List<EventDelegate>();
        ((LuaFunction)s.doString(@"return function(l)
            list, runs = l, 0
            f = function(p) runs = runs + 1 got = p end
            g = function(p) runs = runs + 10 end
            SolreMex.LuaEventDelegate.Add_s(list, f, 'param')
            SolreMex.LuaEventDelegate.Add_s(list, g, nil) end")).call(list);

        EventDelegate.Execute(list);
        // Both delegates run, adding 1 + 10, and got stays nil although 'param' was passed to
        // Add_s.
        Assert.Equal(11, s["runs"]);
        Assert.Null(s["got"]);

        s.doString("SolreMex.LuaEventDelegate.Remove_s(list, f)");
        // Only g remains after Remove_s and runs once more, adding 10.
        EventDelegate.Execute(list);
        Assert.Single(list);
        Assert.Equal(21, s["runs"]);
    }

    [Fact]
    public void ClickSentToAnObjectReachesTheLuaHandlersSetOnItsListener()
    {
        TestEnv.Reset();
        var go = new GameObject("button");
        using var s = new LuaState();
        Lua_UIEventListener.reg(s.L);
        ((LuaFunction)s.doString(@"return function(go)
            UIEventListener.Get_s(go).onClick = function(g) clicked = g end
            UIEventListener.Add_s(go, 'p').addClick = function(g, p) param = p end end")).call(go);

        // One OnClick reaches both onClick and addClick, with the parameter given to Add_s. Get_s
        // and Add_s share a single listener component.
        UICamera.Notify(go, "OnClick", null);
        Assert.Same(go, s["clicked"]);
        Assert.Equal("p", s["param"]);
        Assert.Single(go.GetComponents<UIEventListener>());
    }
}
