/*
 * Drives RichLabel both through its Lua bindings and directly. The first two tests check how
 * markup text is split into coloured UILabel parts, wrapped at the width, placed and measured, and
 * how link and translation keys reach the handlers registered on RichLabelManager. The third
 * checks that HUDTalk shows its text and hides itself after a frame count.
 */
using System.Linq;
using SLua;
using SolreMex;
using UnityEngine;
using Xunit;

public class RichLabelTests
{
    [Fact]
    public void ColourRunLinkAndBreakWrapAtTheWidthAndTheLinkCallsItsHandler()
    {
        TestEnv.Reset();
        var label = new GameObject("rich").AddComponent<RichLabel>();
        label.gap = 4;
        using var s = new LuaState();
        // Both bindings are registered so the Lua chunk can call the label's methods and the
        // manager's intance singleton.
        Lua_SolreMex_RichLabel.reg(s.L);
        Lua_SolreMex_RichLabelManager.reg(s.L);
        ((LuaFunction)s.doString(@"return function(label)
            SolreMex.RichLabelManager.intance:RegisterLinkKeyHandler('item', function(id, go, p) got = {id, go, p} end)
            label:SetWidth(100)
            label:SetTextWithParam('Hi [ff0000]red[-] [url=item:7]Sword[/url]\\n好的', 'p')
            lines, width, height, last = label:GetLineNum(), label:GetWidth(), label:GetHeight(), label.lastLineWidth end")).call(label);

        // 20 px font: a letter 10 wide, a wide character 20; "Sword" breaks after "Swo" at 100
        Assert.Equal(new object[] { 3, 100, 68, 40 }, new[] { s["lines"], s["width"], s["height"], s["last"] });
        // Passing false leaves out inactive children, so only the parts actually shown are listed.
        var parts = label.GetComponentsInChildren<UILabel>(false);
        Assert.Equal(new[] { "[ffffff]Hi [-]", "[ff0000]red[-]", "[ffffff] [-]", "[ffffff]Swo[-]", "[ffffff]rd[-]", "[ffffff]好的[-]" },
            parts.Select(p => p.text));
        // The expected x of 85 is the centre of "Swo", which spans 70 to 100 after "Hi " (30),
        // "red" (30) and " " (10). The y of -10 is half of the first 20 px line.
        Assert.Equal(new Vector3(85f, -10f, 0f), parts[3].transform.localPosition);
        // The second line starts again at x 0, so the 20 wide "rd" centres at 10. Its y is -(20 +
        // gap 4 + 10) = -34, and three lines give a height of 3·20 + 2·4 = 68.
        Assert.Equal(new Vector3(10f, -34f, 0f), parts[4].transform.localPosition);

        // Clicking the wrapped "rd" part still carries the link. The handler receives the url id
        // "7", that part's GameObject and the parameter given to SetTextWithParam.
        UICamera.Notify(parts[4].gameObject, "OnClick", null);
        var got = (LuaTable)s["got"];
        Assert.Equal(new object[] { "7", parts[4].gameObject, "p" }, new[] { got[1], got[2], got[3] });
    }

    [Fact]
    public void TranslatedPartsIconsOnTheirOwnLineAndMaxLine()
    {
        TestEnv.Reset();
        var label = new GameObject("rich").AddComponent<RichLabel>();
        label.iconHeight = 30;
        label.maxLine = 2;
        label.curWidth = 50;
        RichLabelManager.intance.RegisterTransKeyValues("name", (v, p) => v + p);
        // The translation handler returns its value with the parameter appended, so #name:ab#
        // becomes "abc" before layout.
        label.SetTextWithParam("#name:ab#x#5abcdef", "c");

        // "abcx" 40, the 30 wide icon breaks to a 30 high line, "cdef" is past the second line
        Assert.Equal(new[] { 2, 50, 50, 50 }, new[] { label.GetLineNum(), label.GetWidth(), label.GetHeight(), label.lastLineWidth });
        Assert.Equal(new[] { "[ffffff]abcx[-]", "[ffffff]ab[-]" }, label.GetComponentsInChildren<UILabel>(false).Select(p => p.text));
        var icon = label.GetComponentsInChildren<UISprite>(false)[0];
        Assert.Equal("5", icon.spriteName);
        // The icon's x of 15 is half its 30 px width. Its y of -35 is the 20 px first line plus
        // half the 30 px second line, which also gives a height of 20 + 30 = 50.
        Assert.Equal(new Vector3(15f, -35f, 0f), icon.transform.localPosition);
    }

    [Fact]
    public void TalkShowsItsTextAndHidesAfter500FramesCountedFromTheLastText()
    {
        TestEnv.Reset();
        var talk = new GameObject("talk").AddComponent<HUDTalk>();
        talk.richLabel = new GameObject("text").AddComponent<RichLabel>();
        talk.richLabel.transform.SetParent(talk.transform, false);
        Assert.False(talk.gameObject.activeSelf);

        talk.ShowTalk("hello");
        Assert.True(talk.gameObject.activeSelf);
        Assert.Equal("hello", talk.richLabel.text);
        // After 300 frames the second ShowTalk restarts the 500 frame count, so the talk is still
        // shown 500 frames later and hides on the next frame.
        EngineLoop.Run(300, TestEnv.Frame);
        talk.ShowTalk("again");
        // text keeps the raw string, while each part's label gets the default white colour wrap.
        Assert.Equal("[ffffff]again[-]", talk.richLabel.GetComponentsInChildren<UILabel>(false)[0].text);
        EngineLoop.Run(500, TestEnv.Frame);
        Assert.True(talk.gameObject.activeSelf);
        EngineLoop.Run(1, TestEnv.Frame);
        Assert.False(talk.gameObject.activeSelf);
    }
}
