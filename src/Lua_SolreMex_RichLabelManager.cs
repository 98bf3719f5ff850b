/*
 * Exposes SolreMex.RichLabelManager to Lua scripts through SLua. Each static function reads its
 * arguments off the Lua stack, calls the matching manager member, and pushes a leading true
 * followed by any result, then returns how many values it pushed. Instance calls take the manager
 * from stack slot 1 via checkSelf, so their real arguments begin at slot 2. The Regex patterns and
 * intance are static fields shared by all managers, so a Lua setter replaces them for every
 * instance at once, while labelObj belongs to a single object. reg must run against a Lua state
 * before scripts can reach any of these members.
 */
using SLua;
using LuaInterface;
using System;
using UnityEngine;
using SolreMex;



public class Lua_SolreMex_RichLabelManager : LuaObject {
    /// <summary>
    /// The MonoPInvokeCallback attribute lets native Lua call each function, and every one has the
    /// LuaCSFunction shape: it takes the state pointer and returns the count of values it left on
    /// the stack.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            RichLabelManager o;
            // Reads nothing from the stack, so any arguments passed are ignored. Lua gets two
            // values back: true and the new manager.
            o=new RichLabelManager();
            pushValue(l,true);
            pushValue(l,o);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int AddStringToCache(IntPtr l) {
        try {
            // Slot 1 must hold a RichLabelManager. The cast throws for any other type, and the
            // catch below reports that to Lua.
            RichLabelManager self=(RichLabelManager)checkSelf(l);
            System.String a1;
            // Arguments are read from fixed positions. A Lua call mgr:AddStringToCache(s, map, n)
            // leaves s at slot 2, map at slot 3 and n at slot 4, matching these checkType indexes.
            checkType(l,2,out a1);
            System.Collections.Hashtable a2;
            checkType(l,3,out a2);
            System.Int32 a3;
            checkType(l,4,out a3);
            self.AddStringToCache(a1,a2,a3);
            // The manager method returns nothing, so only the success flag is pushed and the count
            // is 1.
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetStringMapFromCache(IntPtr l) {
        try {
            RichLabelManager self=(RichLabelManager)checkSelf(l);
            System.String a1;
            checkType(l,2,out a1);
            System.Int32 a2;
            checkType(l,3,out a2);
            // Lua receives two values: true, then the Hashtable the manager returns for this
            // string and number.
            System.Collections.Hashtable ret=self.GetStringMapFromCache(a1,a2);
            pushValue(l,true);
            pushValue(l,ret);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int ClearAllCache(IntPtr l) {
        try {
            RichLabelManager self=(RichLabelManager)checkSelf(l);
            // Takes no arguments beyond self, and only the flag goes back.
            self.ClearAllCache();
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetTextWidth(IntPtr l) {
        try {
            RichLabelManager self=(RichLabelManager)checkSelf(l);
            System.String a1;
            checkType(l,2,out a1);
            System.Int32 a2;
            checkType(l,3,out a2);
            UIFont a3;
            // Slot 4 must convert to a UIFont, or checkType fails and the catch reports it.
            checkType(l,4,out a3);
            // Example: mgr:GetTextWidth(text, 24, font) reads text from slot 2, 24 from slot 3 and
            // font from slot 4. Lua then receives true and the integer width, two values in all.
            System.Int32 ret=self.GetTextWidth(a1,a2,a3);
            pushValue(l,true);
            pushValue(l,ret);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int RegisterLinkKeyHandler(IntPtr l) {
        try {
            RichLabelManager self=(RichLabelManager)checkSelf(l);
            System.String a1;
            checkType(l,2,out a1);
            LuaFunction a2;
            // The handler is kept as a LuaFunction object rather than converted to a C# delegate,
            // unlike RegisterTransKeyValues below. The manager receives the Lua function itself.
            checkType(l,3,out a2);
            self.RegisterLinkKeyHandler(a1,a2);
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SendLinkKeyHandler(IntPtr l) {
        try {
            RichLabelManager self=(RichLabelManager)checkSelf(l);
            System.String a1;
            checkType(l,2,out a1);
            System.String a2;
            checkType(l,3,out a2);
            UnityEngine.GameObject a3;
            checkType(l,4,out a3);
            System.Object a4;
            // The four arguments span slots 2 through 5. Slot 5 is read as System.Object, the
            // loosest type among them.
            checkType(l,5,out a4);
            self.SendLinkKeyHandler(a1,a2,a3,a4);
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int RegisterTransKeyValues(IntPtr l) {
        try {
            RichLabelManager self=(RichLabelManager)checkSelf(l);
            System.String a1;
            checkType(l,2,out a1);
            System.Func<System.String,System.Object,System.String> a2;
            // checkDelegate wraps the Lua function at slot 3 as a Func that takes a string and an
            // object and returns a string, so C# code can invoke it like any delegate.
            LuaDelegation.checkDelegate(l,3,out a2);
            self.RegisterTransKeyValues(a1,a2);
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int TransString(IntPtr l) {
        try {
            RichLabelManager self=(RichLabelManager)checkSelf(l);
            System.String a1;
            checkType(l,2,out a1);
            System.Object a2;
            checkType(l,3,out a2);
            // The key string and the object are passed along as read. Lua gets true and the
            // resulting string.
            System.String ret=self.TransString(a1,a2);
            pushValue(l,true);
            pushValue(l,ret);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int ForMatColor(IntPtr l) {
        try {
            RichLabelManager self=(RichLabelManager)checkSelf(l);
            UnityEngine.GameObject a1;
            checkType(l,2,out a1);
            // Acts on the GameObject passed in and returns nothing to Lua except the flag.
            self.ForMatColor(a1);
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetColorById(IntPtr l) {
        try {
            RichLabelManager self=(RichLabelManager)checkSelf(l);
            System.String a1;
            checkType(l,2,out a1);
            System.String ret=self.GetColorById(a1);
            pushValue(l,true);
            pushValue(l,ret);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int ColorToColorString(IntPtr l) {
        try {
            RichLabelManager self=(RichLabelManager)checkSelf(l);
            UnityEngine.Color a1;
            // Slot 2 must convert to a UnityEngine.Color value.
            checkType(l,2,out a1);
            System.String ret=self.ColorToColorString(a1);
            pushValue(l,true);
            pushValue(l,ret);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int FormatNguiCode(IntPtr l) {
        try {
            RichLabelManager self=(RichLabelManager)checkSelf(l);
            System.String a1;
            checkType(l,2,out a1);
            // FormatNguiCode and FormatColorCode have the same shape: one string in at slot 2, and
            // true plus one string out.
            System.String ret=self.FormatNguiCode(a1);
            pushValue(l,true);
            pushValue(l,ret);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int FormatColorCode(IntPtr l) {
        try {
            RichLabelManager self=(RichLabelManager)checkSelf(l);
            System.String a1;
            checkType(l,2,out a1);
            System.String ret=self.FormatColorCode(a1);
            pushValue(l,true);
            pushValue(l,ret);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_colorReg(IntPtr l) {
        try {
            // This static-field getter calls no checkSelf, so it reads nothing from the stack and
            // behaves the same whatever object Lua reaches it through.
            pushValue(l,true);
            pushValue(l,RichLabelManager.colorReg);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_colorReg(IntPtr l) {
        try {
            System.Text.RegularExpressions.Regex v;
            // The new Regex comes from slot 2. Assigning the static field changes the pattern for
            // every RichLabelManager, not just one.
            checkType(l,2,out v);
            RichLabelManager.colorReg=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_colorEndReg(IntPtr l) {
        try {
            pushValue(l,true);
            // Same static-getter shape as colorReg; only the field read differs.
            pushValue(l,RichLabelManager.colorEndReg);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_colorEndReg(IntPtr l) {
        try {
            System.Text.RegularExpressions.Regex v;
            checkType(l,2,out v);
            RichLabelManager.colorEndReg=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_linkReg(IntPtr l) {
        try {
            pushValue(l,true);
            pushValue(l,RichLabelManager.linkReg);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_linkReg(IntPtr l) {
        try {
            System.Text.RegularExpressions.Regex v;
            checkType(l,2,out v);
            // Replaces the shared link pattern, so any manager that reads linkReg afterwards sees
            // the new value.
            RichLabelManager.linkReg=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_linkStarReg(IntPtr l) {
        try {
            pushValue(l,true);
            pushValue(l,RichLabelManager.linkStarReg);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_linkStarReg(IntPtr l) {
        try {
            System.Text.RegularExpressions.Regex v;
            // Like every setter here, this reads its value from slot 2, not slot 1, even though no
            // self is read.
            checkType(l,2,out v);
            RichLabelManager.linkStarReg=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_linkEndReg(IntPtr l) {
        try {
            pushValue(l,true);
            pushValue(l,RichLabelManager.linkEndReg);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_linkEndReg(IntPtr l) {
        try {
            System.Text.RegularExpressions.Regex v;
            checkType(l,2,out v);
            RichLabelManager.linkEndReg=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_emojReg(IntPtr l) {
        try {
            pushValue(l,true);
            pushValue(l,RichLabelManager.emojReg);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_emojReg(IntPtr l) {
        try {
            System.Text.RegularExpressions.Regex v;
            checkType(l,2,out v);
            RichLabelManager.emojReg=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_brReg(IntPtr l) {
        try {
            pushValue(l,true);
            pushValue(l,RichLabelManager.brReg);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_brReg(IntPtr l) {
        try {
            System.Text.RegularExpressions.Regex v;
            checkType(l,2,out v);
            // As with the other pattern setters, a wrong type at slot 2 throws before the field is
            // touched, so the old pattern stays in place.
            RichLabelManager.brReg=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_nReg(IntPtr l) {
        try {
            pushValue(l,true);
            pushValue(l,RichLabelManager.nReg);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_nReg(IntPtr l) {
        try {
            System.Text.RegularExpressions.Regex v;
            checkType(l,2,out v);
            RichLabelManager.nReg=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_sharpReg(IntPtr l) {
        try {
            pushValue(l,true);
            pushValue(l,RichLabelManager.sharpReg);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_sharpReg(IntPtr l) {
        try {
            System.Text.RegularExpressions.Regex v;
            checkType(l,2,out v);
            RichLabelManager.sharpReg=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_intance(IntPtr l) {
        try {
            pushValue(l,true);
            // intance is static and read-only to Lua, because reg passes null for its setter and
            // only this getter exists.
            pushValue(l,RichLabelManager.intance);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_labelObj(IntPtr l) {
        try {
            // labelObj is the one per-object field. Its getter needs checkSelf, and reg registers
            // it with the instance flag set to true.
            RichLabelManager self=(RichLabelManager)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.labelObj);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_labelObj(IntPtr l) {
        try {
            RichLabelManager self=(RichLabelManager)checkSelf(l);
            UnityEngine.GameObject v;
            checkType(l,2,out v);
            // Sets the GameObject on this manager only; other managers keep their own labelObj.
            self.labelObj=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_nguiCodeReg(IntPtr l) {
        try {
            pushValue(l,true);
            pushValue(l,RichLabelManager.nguiCodeReg);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_nguiCodeReg(IntPtr l) {
        try {
            System.Text.RegularExpressions.Regex v;
            checkType(l,2,out v);
            // nguiCodeReg is registered last, after labelObj, but it is static like the other
            // patterns.
            RichLabelManager.nguiCodeReg=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    /// <summary>
    /// This registers every member under the Lua type name "SolreMex.RichLabelManager". A
    /// name string here is what scripts call, so renaming it breaks existing scripts even if the C#
    /// method is unchanged.
    /// </summary>
    static public void reg(IntPtr l) {
        // The addMember calls fill the table opened by getTypeTable, and createTypeMetatable
        // finishes it with the constructor, so new members belong between them.
        getTypeTable(l,"SolreMex.RichLabelManager");
        addMember(l,AddStringToCache,"AddStringToCache");
        addMember(l,GetStringMapFromCache,"GetStringMapFromCache");
        addMember(l,ClearAllCache,"ClearAllCache");
        addMember(l,GetTextWidth,"GetTextWidth");
        addMember(l,RegisterLinkKeyHandler,"RegisterLinkKeyHandler");
        addMember(l,SendLinkKeyHandler,"SendLinkKeyHandler");
        addMember(l,RegisterTransKeyValues,"RegisterTransKeyValues");
        addMember(l,TransString,"TransString");
        addMember(l,ForMatColor,"ForMatColor");
        addMember(l,GetColorById,"GetColorById");
        addMember(l,ColorToColorString,"ColorToColorString");
        addMember(l,FormatNguiCode,"FormatNguiCode");
        addMember(l,FormatColorCode,"FormatColorCode");
        // For properties, the last argument marks whether the accessor is per-object. It is false
        // for the static Regex fields and true only for labelObj, matching which getters call
        // checkSelf.
        addMember(l,"colorReg",get_colorReg,set_colorReg,false);
        addMember(l,"colorEndReg",get_colorEndReg,set_colorEndReg,false);
        addMember(l,"linkReg",get_linkReg,set_linkReg,false);
        addMember(l,"linkStarReg",get_linkStarReg,set_linkStarReg,false);
        addMember(l,"linkEndReg",get_linkEndReg,set_linkEndReg,false);
        addMember(l,"emojReg",get_emojReg,set_emojReg,false);
        addMember(l,"brReg",get_brReg,set_brReg,false);
        addMember(l,"nReg",get_nReg,set_nReg,false);
        addMember(l,"sharpReg",get_sharpReg,set_sharpReg,false);
        // A null setter leaves intance readable but not assignable from Lua.
        addMember(l,"intance",get_intance,null,false);
        addMember(l,"labelObj",get_labelObj,set_labelObj,true);
        addMember(l,"nguiCodeReg",get_nguiCodeReg,set_nguiCodeReg,false);
        createTypeMetatable(l,constructor, typeof(RichLabelManager));
    }
}
