/*
 * Tests the native SDK bridges. AndroidBright turns an sqEvent string into an SQ_SDK_INFO event,
 * sends a keyboard enter to the selected UIInput and returns what a Java call answers. IosBright's
 * CallSDKHandler calls a method by its name, and for an unknown name it only writes a log line.
 */
using System;
using System.IO;
using SolreMex;
using UnityEngine;
using Xunit;

public class BridgeTests
{
    [Fact]
    public void AndroidCallbacksSendEventsAndReachTheSelectedInput()
    {
        TestEnv.Reset();
        var android = new GameObject("AndroidBright").AddComponent<AndroidBright>();
        object[] got = null;
        var data = EventManager.instance.AddHandler("SQ_SDK_INFO", (sender, type, parms) => got = new object[] { sender, parms });
        // Only the first underscore splits the text: "Login_a_b" gives "Login" and "a_b".
        android.sqEvent("Login_a_b");
        EventManager.instance.DelHandler("SQ_SDK_INFO", data);
        Assert.Same(android, got[0]);
        Assert.Equal(new object[] { "Login", "a_b" }, got[1]);

        var input = new GameObject("input");
        input.AddComponent<UIInput>();
        bool submitted = false;
        UIEventListener.Get(input).onSubmit = go => submitted = true;
        // Selecting through UICamera makes this input the current one, which the KeyboardEnter
        // event then submits.
        UICamera.Notify(input, "OnSelect", true);
        android.CustomEvent("KeyboardEnter_x");
        Assert.True(submitted);

        // SetAnswer fixes what the Java method returns, so getLanguage reads "en" back without a
        // device.
        AndroidJavaObject.SetAnswer("com.bradarel.mysdk.JavaContext", "getLanguage", "en");
        Assert.Equal("en", android.getLanguage());
    }

    [Fact]
    public void IosCallSDKHandlerCallsTheNamedMethodWithItsDataAndOnlyLogsAnUnknownName()
    {
        TestEnv.Reset();
        var ios = new GameObject("IosBright").AddComponent<IosBright>();
        object[] got = null;
        var data = EventManager.instance.AddHandler("SQ_SDK_INFO", (sender, type, parms) => got = parms);
        var log = new StringWriter();
        var console = Console.Out;
        Console.SetOut(log);
        try
        {
            ios.CallSDKHandler("sqEvent", "pay_1_2");
            Assert.Equal(new object[] { "pay", "1_2" }, got);
            got = null;
            // An unknown name raises no event, so got stays null and the failure shows only in the
            // captured console output.
            ios.CallSDKHandler("noSuchMethod", "x");
        }
        finally
        {
            Console.SetOut(console);
            EventManager.instance.DelHandler("SQ_SDK_INFO", data);
        }
        Assert.Null(got);
        Assert.Contains("调用的方法不存在 funName : snoSuchMethod", log.ToString());
    }
}
