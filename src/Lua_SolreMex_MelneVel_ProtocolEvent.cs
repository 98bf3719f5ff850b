/*
 * Exposes ProtocolEvent to Lua through a four-argument constructor, a static PROTOCOL_STATE_ERROR
 * getter, and read-only getters for the type, state, errorDesc and response fields. Each callback
 * reads its inputs from the Lua stack and calls into the C# object. It then pushes true ahead of
 * any result, so the constructor and every getter hand back two values. reg has to run on a Lua
 * state first, because it builds the type table and metatable that send Lua field reads and
 * constructor calls to these callbacks.
 */
using System;
using SLua;
using SolreMex.MelneVel;
public class Lua_SolreMex_MelneVel_ProtocolEvent : LuaObject
{
    static public int constructor(IntPtr l)
    {
        try
        {
            SolreMex.MelneVel.ProtocolEvent o;
            string a1;
            // In a constructor call, stack index 1 holds the type table, so arguments start at
            // index 2. They are read in order as string, Int32, string and Response, and all four
            // are read before the object is created.
            checkType(l, 2, out a1);
            System.Int32 a2;
            checkType(l, 3, out a2);
            string a3;
            checkType(l, 4, out a3);
            SolreMex.MelneVel.Response a4;
            checkType<SolreMex.MelneVel.Response>(l, 5, out a4);
            o = new SolreMex.MelneVel.ProtocolEvent(a1, a2, a3, a4);
            pushValue(l, true);
            pushValue(l, o);
            return 2;
        }
        catch(Exception e)
        {
            return error(l, e);
        }
    }
    static public int get_PROTOCOL_STATE_ERROR(IntPtr l)
    {
        try
        {
            pushValue(l, true);
            pushValue(l, SolreMex.MelneVel.ProtocolEvent.PROTOCOL_STATE_ERROR);
            return 2;
        }
        catch(Exception e)
        {
            return error(l, e);
        }
    }
    static public int get_type(IntPtr l)
    {
        try
        {
            // checkSelf takes the receiver from stack index 1. If it is not a ProtocolEvent, the
            // cast throws, and the catch below turns that into a Lua error.
            SolreMex.MelneVel.ProtocolEvent self = (SolreMex.MelneVel.ProtocolEvent)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.type);
            return 2;
        }
        catch(Exception e)
        {
            return error(l, e);
        }
    }
    static public int get_state(IntPtr l)
    {
        try
        {
            SolreMex.MelneVel.ProtocolEvent self = (SolreMex.MelneVel.ProtocolEvent)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.state);
            return 2;
        }
        catch(Exception e)
        {
            return error(l, e);
        }
    }
    static public int get_errorDesc(IntPtr l)
    {
        try
        {
            SolreMex.MelneVel.ProtocolEvent self = (SolreMex.MelneVel.ProtocolEvent)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.errorDesc);
            return 2;
        }
        catch(Exception e)
        {
            return error(l, e);
        }
    }
    static public int get_response(IntPtr l)
    {
        try
        {
            SolreMex.MelneVel.ProtocolEvent self = (SolreMex.MelneVel.ProtocolEvent)checkSelf(l);
            pushValue(l, true);
            // The generic push path wraps the Response for Lua.
            pushValue(l, self.response);
            return 2;
        }
        catch(Exception e)
        {
            return error(l, e);
        }
    }
    static public void reg(IntPtr l)
    {
        // The Lua-visible name omits the MelneVel segment, so scripts must use
        // "SolreMex.ProtocolEvent".
        getTypeTable(l,"SolreMex.ProtocolEvent");
        // The null setter makes this member read-only from Lua. The false flag registers it on the
        // type rather than on instances, which matches the static field that
        // get_PROTOCOL_STATE_ERROR reads.
        addMember(l, "PROTOCOL_STATE_ERROR", get_PROTOCOL_STATE_ERROR, null, false);
        addMember(l, "type", get_type, null, true);
        addMember(l, "state", get_state, null, true);
        addMember(l, "errorDesc", get_errorDesc, null, true);
        addMember(l, "response", get_response, null, true);
        // This closes the table opened by getTypeTable and links the constructor, so every
        // addMember call has to sit between the two.
        createTypeMetatable(l,constructor, typeof(SolreMex.MelneVel.ProtocolEvent));
    }
}
