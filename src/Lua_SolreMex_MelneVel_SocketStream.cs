/// <summary>
/// Exposes a SocketStream object to Lua scripts through SLua, so script code can create one, size
/// its buffer, copy bytes in, pull slices out, and read or write typed values and strings. Each
/// static wrapper takes the Lua state, gets the C# instance from argument 1 with checkSelf,
/// converts any further arguments, and forwards the call. It then pushes true followed by any
/// result and returns how many values it pushed. reg must run against a Lua state before scripts
/// can reach any of this; it fills the type table with methods and three properties and installs
/// constructor. Exceptions are not left to unwind into Lua: each wrapper hands them to
/// SLua.LuaObject.error.
/// </summary>
public class Lua_SolreMex_MelneVel_SocketStream : SLua.LuaObject {
    public Lua_SolreMex_MelneVel_SocketStream() {
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(System.IntPtr l) {
        try {
            SolreMex.MelneVel.SocketStream stream = new SolreMex.MelneVel.SocketStream();
            // The true pushed before the object is the success flag that every wrapper here places
            // first. The returned count always includes it, so a wrapper with one result returns 2
            // and a wrapper that only performs an action returns 1.
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, stream);
            return 2;
        } catch (System.Exception e) {
            // Any exception from construction or pushing is caught here and passed to
            // SLua.LuaObject.error. Its return value becomes the count of values Lua receives, so
            // the managed exception does not propagate out of this native callback.
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int InitStream(System.IntPtr l) {
        try {
            // checkSelf resolves argument 1, the Lua-side object, back to the C# instance. The
            // cast throws if that instance is of another type, and the catch block turns the
            // exception into a Lua error.
            SolreMex.MelneVel.SocketStream stream = (SolreMex.MelneVel.SocketStream)SLua.LuaObject.checkSelf(l);
            int size;
            SLua.LuaObject.checkType(l, 2, out size);
            stream.InitStream(size);
            SLua.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int GetData(System.IntPtr l) {
        try {
            SolreMex.MelneVel.SocketStream stream = (SolreMex.MelneVel.SocketStream)SLua.LuaObject.checkSelf(l);
            int start;
            SLua.LuaObject.checkType(l, 2, out start);
            int count;
            SLua.LuaObject.checkType(l, 3, out count);
            byte[] data = stream.GetData(start, count);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, data);
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int CopyIn(System.IntPtr l) {
        try {
            SolreMex.MelneVel.SocketStream stream = (SolreMex.MelneVel.SocketStream)SLua.LuaObject.checkSelf(l);
            byte[] data;
            SLua.LuaObject.checkArray<byte>(l, 2, out data);
            int count;
            SLua.LuaObject.checkType(l, 3, out count);
            stream.CopyIn(data, count);
            SLua.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int ReadShort(System.IntPtr l) {
        try {
            SolreMex.MelneVel.SocketStream stream = (SolreMex.MelneVel.SocketStream)SLua.LuaObject.checkSelf(l);
            short value = stream.ReadShort();
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, value);
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int ReadFloat(System.IntPtr l) {
        try {
            SolreMex.MelneVel.SocketStream stream = (SolreMex.MelneVel.SocketStream)SLua.LuaObject.checkSelf(l);
            float value = stream.ReadFloat();
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, value);
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int ReadInt(System.IntPtr l) {
        try {
            SolreMex.MelneVel.SocketStream stream = (SolreMex.MelneVel.SocketStream)SLua.LuaObject.checkSelf(l);
            int value = stream.ReadInt();
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, value);
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int ReadLong(System.IntPtr l) {
        try {
            SolreMex.MelneVel.SocketStream stream = (SolreMex.MelneVel.SocketStream)SLua.LuaObject.checkSelf(l);
            long value = stream.ReadLong();
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, value);
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int ReadDoubld(System.IntPtr l) {
        try {
            SolreMex.MelneVel.SocketStream stream = (SolreMex.MelneVel.SocketStream)SLua.LuaObject.checkSelf(l);
            double value = stream.ReadDoubld();
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, value);
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int ReadSByte(System.IntPtr l) {
        try {
            SolreMex.MelneVel.SocketStream stream = (SolreMex.MelneVel.SocketStream)SLua.LuaObject.checkSelf(l);
            sbyte value = stream.ReadSByte();
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, value);
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int ReadByte(System.IntPtr l) {
        try {
            SolreMex.MelneVel.SocketStream stream = (SolreMex.MelneVel.SocketStream)SLua.LuaObject.checkSelf(l);
            byte value = stream.ReadByte();
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, value);
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int ReadBoolean(System.IntPtr l) {
        try {
            SolreMex.MelneVel.SocketStream stream = (SolreMex.MelneVel.SocketStream)SLua.LuaObject.checkSelf(l);
            bool value = stream.ReadBoolean();
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, value);
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int ReadString(System.IntPtr l) {
        try {
            SolreMex.MelneVel.SocketStream stream = (SolreMex.MelneVel.SocketStream)SLua.LuaObject.checkSelf(l);
            int length;
            SLua.LuaObject.checkType(l, 2, out length);
            string value = stream.ReadString(length);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, value);
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int WriteShort(System.IntPtr l) {
        try {
            SolreMex.MelneVel.SocketStream stream = (SolreMex.MelneVel.SocketStream)SLua.LuaObject.checkSelf(l);
            short value;
            // The declared type of the out variable, short, selects which SLua checkType overload
            // converts slot 2.
            SLua.LuaObject.checkType(l, 2, out value);
            stream.WriteShort(value);
            SLua.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int WriteFloat(System.IntPtr l) {
        try {
            SolreMex.MelneVel.SocketStream stream = (SolreMex.MelneVel.SocketStream)SLua.LuaObject.checkSelf(l);
            float value;
            SLua.LuaObject.checkType(l, 2, out value);
            stream.WriteFloat(value);
            SLua.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int WriteInt(System.IntPtr l) {
        try {
            SolreMex.MelneVel.SocketStream stream = (SolreMex.MelneVel.SocketStream)SLua.LuaObject.checkSelf(l);
            int value;
            SLua.LuaObject.checkType(l, 2, out value);
            stream.WriteInt(value);
            SLua.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int WriteLong(System.IntPtr l) {
        try {
            SolreMex.MelneVel.SocketStream stream = (SolreMex.MelneVel.SocketStream)SLua.LuaObject.checkSelf(l);
            long value;
            SLua.LuaObject.checkType(l, 2, out value);
            stream.WriteLong(value);
            SLua.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int WriteDouble(System.IntPtr l) {
        try {
            SolreMex.MelneVel.SocketStream stream = (SolreMex.MelneVel.SocketStream)SLua.LuaObject.checkSelf(l);
            double value;
            SLua.LuaObject.checkType(l, 2, out value);
            stream.WriteDouble(value);
            SLua.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int WriteByte(System.IntPtr l) {
        try {
            SolreMex.MelneVel.SocketStream stream = (SolreMex.MelneVel.SocketStream)SLua.LuaObject.checkSelf(l);
            byte value;
            SLua.LuaObject.checkType(l, 2, out value);
            stream.WriteByte(value);
            SLua.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int WriteBoolean(System.IntPtr l) {
        try {
            SolreMex.MelneVel.SocketStream stream = (SolreMex.MelneVel.SocketStream)SLua.LuaObject.checkSelf(l);
            bool value;
            SLua.LuaObject.checkType(l, 2, out value);
            stream.WriteBoolean(value);
            SLua.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int WriteString(System.IntPtr l) {
        try {
            SolreMex.MelneVel.SocketStream stream = (SolreMex.MelneVel.SocketStream)SLua.LuaObject.checkSelf(l);
            string value;
            SLua.LuaObject.checkType(l, 2, out value);
            stream.WriteString(value);
            SLua.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_srcBuf(System.IntPtr l) {
        try {
            SolreMex.MelneVel.SocketStream stream = (SolreMex.MelneVel.SocketStream)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, stream.srcBuf);
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_Length(System.IntPtr l) {
        try {
            SolreMex.MelneVel.SocketStream stream = (SolreMex.MelneVel.SocketStream)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, stream.Length);
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_position(System.IntPtr l) {
        try {
            SolreMex.MelneVel.SocketStream stream = (SolreMex.MelneVel.SocketStream)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, stream.position);
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_position(System.IntPtr l) {
        try {
            SolreMex.MelneVel.SocketStream stream = (SolreMex.MelneVel.SocketStream)SLua.LuaObject.checkSelf(l);
            int value;
            SLua.LuaObject.checkType(l, 2, out value);
            stream.position = value;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    public static void reg(System.IntPtr l) {
        // The Lua-side type name omits the MelneVel segment of the C# namespace, so scripts must
        // refer to SolreMex.SocketStream; renaming either side breaks the lookup that
        // createTypeMetatable at the end of reg binds to this table.
        SLua.LuaObject.getTypeTable(l, "SolreMex.SocketStream");
        // Members are added onto the type table that getTypeTable just left on the Lua stack.
        // These addMember calls must therefore come after getTypeTable and before
        // createTypeMetatable, which closes that table.
        SLua.LuaObject.addMember(l, InitStream, "InitStream");
        SLua.LuaObject.addMember(l, GetData, "GetData");
        SLua.LuaObject.addMember(l, CopyIn, "CopyIn");
        SLua.LuaObject.addMember(l, ReadShort, "ReadShort");
        SLua.LuaObject.addMember(l, ReadFloat, "ReadFloat");
        SLua.LuaObject.addMember(l, ReadInt, "ReadInt");
        SLua.LuaObject.addMember(l, ReadLong, "ReadLong");
        SLua.LuaObject.addMember(l, ReadDoubld, "ReadDoubld");
        SLua.LuaObject.addMember(l, ReadSByte, "ReadSByte");
        SLua.LuaObject.addMember(l, ReadByte, "ReadByte");
        SLua.LuaObject.addMember(l, ReadBoolean, "ReadBoolean");
        SLua.LuaObject.addMember(l, ReadString, "ReadString");
        SLua.LuaObject.addMember(l, WriteShort, "WriteShort");
        SLua.LuaObject.addMember(l, WriteFloat, "WriteFloat");
        SLua.LuaObject.addMember(l, WriteInt, "WriteInt");
        SLua.LuaObject.addMember(l, WriteLong, "WriteLong");
        SLua.LuaObject.addMember(l, WriteDouble, "WriteDouble");
        SLua.LuaObject.addMember(l, WriteByte, "WriteByte");
        SLua.LuaObject.addMember(l, WriteBoolean, "WriteBoolean");
        SLua.LuaObject.addMember(l, WriteString, "WriteString");
        // The final true registers srcBuf as an instance member, read on a stream object rather
        // than on the type, and the null setter leaves it read-only from Lua.
        SLua.LuaObject.addMember(l, "srcBuf", get_srcBuf, null, true);
        SLua.LuaObject.addMember(l, "Length", get_Length, null, true);
        // set_position is passed as the setter here, which makes position the one writable
        // property on the Lua side.
        SLua.LuaObject.addMember(l, "position", get_position, set_position, true);
        // This must be the last call in reg. It finishes the type table built above and attaches
        // constructor, so calling the type from Lua creates a new SocketStream.
        SLua.LuaObject.createTypeMetatable(l, constructor, typeof(SolreMex.MelneVel.SocketStream));
    }
}
