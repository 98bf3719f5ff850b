/*
 * Tests KeyboardTest on a simulated Android. When an input under its panel is selected, it reads
 * the keyboard height through the Java stubs and raises the panel's UIAnchor by how far the
 * keyboard reaches above the input. It lowers the anchor again on deselect. Once a Lua function is
 * set, it passes the height and the anchor to that function and leaves the anchor alone.
 */
using SLua;
using UnityEngine;
using Xunit;

public class KeyboardTests
{
    [Fact]
    public void AnchorRisesByTheKeyboardAboveTheFocusedInputAndTheLuaFunctionGetsItInstead()
    {
        TestEnv.Boot();
        Application.platform = RuntimePlatform.Android;
        try
        {
            int screen = PlatformManager.instance.screenHeight;
            // Screen.height is set to the platform manager's height so both give the same number.
            Screen.height = screen;
            new GameObject("AndroidBright").AddComponent<AndroidBright>();
            // keyboard: the screen less the visible frame, plus the text view and 10
            AndroidJavaObject.SetAnswer("android.graphics.Rect", "height", screen / 2);
            AndroidJavaObject.SetAnswer("com.bradarel.mysdk.JavaContext", "GetTextViewHeight", 90);
            // The keyboard is screen - screen/2 + 90 + 10, less the label's height of screen/4.
            // For a screen of 1000, that is 500 + 100 - 250 = 350.
            float expected = screen - screen / 2 + 100 - screen / 4f;

            var panel = new GameObject("panel");
            var keyboard = panel.AddComponent<KeyboardTest>();
            var input = new GameObject("input");
            input.transform.SetParent(panel.transform, false);
            var text = new GameObject("label").AddComponent<UILabel>();
            text.height = 0;
            // a quarter of the screen up
            text.transform.position = new Vector3(0f, -0.5f, 0f);
            input.AddComponent<UIInput>().label = text;

            UICamera.Notify(input, "OnSelect", true);
            EngineLoop.Run(11, TestEnv.Frame);
            var anchor = panel.GetComponent<UIAnchor>();
            Assert.Equal(expected, anchor.pixelOffset.y, 3);
            Assert.Equal(expected, panel.transform.localPosition.y, 3);

            // Deselecting brings the offset and the position back to 0.
            UICamera.Notify(input, "OnSelect", false);
            EngineLoop.Run(10, TestEnv.Frame);
            Assert.Equal(0f, anchor.pixelOffset.y);
            Assert.Equal(0f, panel.transform.localPosition.y);

            using var s = new LuaState();
            // With a Lua function set, it gets the height and the anchor, and the anchor offset
            // stays 0.
            keyboard.SetLuaF((LuaFunction)s.doString("return function(h, a) height, anchor = h, a end"));
            UICamera.Notify(input, "OnSelect", true);
            EngineLoop.Run(10, TestEnv.Frame);
            Assert.Equal(expected, (double)s["height"], 3);
            Assert.Same(anchor, s["anchor"]);
            Assert.Equal(0f, anchor.pixelOffset.y);
            UICamera.Notify(input, "OnSelect", false);
        }
        finally { Application.platform = RuntimePlatform.LinuxPlayer; }
    }
}
