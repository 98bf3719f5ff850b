/*
 * Lets Lua assign, add or remove the Action<bool> onDragTabEvent handler of a DragTabEventHandler;
 * reg registers it with no getter and no constructor, with MonoBehaviour as parent.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_DragTabEventHandler : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_onDragTabEvent(IntPtr l)
    {
        try
        {
            DragTabEventHandler self=(DragTabEventHandler)checkSelf(l);
            System.Action<bool> v;
            // op picks the change: 0 replaces the handler, 1 adds v, 2 removes v; any other op
            // leaves the handler unchanged yet still pushes true.
            int op=LuaDelegation.checkDelegate(l,2,out v);
            if(op==0) self.onDragTabEvent=v;
            else if(op==1) self.onDragTabEvent+=v;
            else if(op==2) self.onDragTabEvent-=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e)
        {
            return error(l,e);
        }
    }
    static public void reg(IntPtr l)
    {
        getTypeTable(l,"DragTabEventHandler");
        addMember(l,"onDragTabEvent",null,set_onDragTabEvent,true);
        createTypeMetatable(l,null, typeof(DragTabEventHandler),typeof(UnityEngine.MonoBehaviour));
    }
}
