/// <summary>
/// Binds UnityEngine.MeshRenderer for Lua under its full name, with a constructor and the
/// additionalVertexStreams property. The constructor pushes true and the new object and returns 2,
/// and the getter does the same with the current value. The setter reads a Mesh from stack slot 2,
/// assigns it and returns only the flag. reg lists Renderer as the parent type in the metatable.
/// </summary>
public class Lua_UnityEngine_MeshRenderer : SLua.LuaObject
{
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l)
	{
		try
		{
			UnityEngine.MeshRenderer o = new UnityEngine.MeshRenderer();
			pushValue(l, true);
			pushValue(l, o);
			return 2;
		}
		catch (System.Exception e)
		{
			return error(l, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_additionalVertexStreams(System.IntPtr l)
	{
		try
		{
			UnityEngine.MeshRenderer self=(UnityEngine.MeshRenderer)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.additionalVertexStreams);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_additionalVertexStreams(System.IntPtr l)
	{
		try
		{
			UnityEngine.MeshRenderer self=(UnityEngine.MeshRenderer)checkSelf(l);
			UnityEngine.Mesh v;
			checkType<UnityEngine.Mesh>(l,2,out v);
			self.additionalVertexStreams=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}

	static public void reg(System.IntPtr l)
	{
		getTypeTable(l,"UnityEngine.MeshRenderer");
		addMember(l,"additionalVertexStreams",get_additionalVertexStreams,set_additionalVertexStreams,true);
		createTypeMetatable(l,constructor, typeof(UnityEngine.MeshRenderer),typeof(UnityEngine.Renderer));
	}
}
