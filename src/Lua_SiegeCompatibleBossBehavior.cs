/*
 * Exposes SiegeCompatibleBossBehavior to Lua through SLua. Each static wrapper takes the Lua state
 * pointer, reads the instance from stack slot 1 with checkSelf and any arguments from the slots
 * after it, calls the matching member, and pushes true followed by any result. The integer a
 * wrapper returns is how many values it pushed, so Lua receives either the success flag alone or
 * the flag plus one value. reg fills the type table with these wrappers and then builds the
 * metatable with SiegeCompatibleAnimatorBehavior as the base type.
 */
using System;
using UnityEngine;

public class Lua_SiegeCompatibleBossBehavior : SLua.LuaObject
{
	public Lua_SiegeCompatibleBossBehavior()
	{
	}

	/// <summary>
	/// MonoPInvokeCallback marks the static method so it can be handed to native Lua as a function
	/// pointer under ahead-of-time compilation; every wrapper below carries it for the same reason.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		int result;
		try
		{
			SiegeCompatibleBossBehavior siegeCompatibleBossBehavior = new SiegeCompatibleBossBehavior();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, siegeCompatibleBossBehavior);
			// Two values go back to Lua: the success flag first, then the new instance, which Lua
			// receives as the constructor's result.
			result = 2;
		}
		catch (Exception exception)
		{
			// Any exception, including a failed type check on an argument, goes to error, and its
			// return value becomes the result count, so no managed exception unwinds through the
			// native caller.
			result = SLua.LuaObject.error(l, exception);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int UpdateShaderName(IntPtr l)
	{
		int result;
		try
		{
			// checkSelf takes the object from stack slot 1, the implicit self of a colon call such
			// as obj:UpdateShaderName(); the cast throws if it is another type, and the catch
			// reports that.
			SiegeCompatibleBossBehavior siegeCompatibleBossBehavior = (SiegeCompatibleBossBehavior)SLua.LuaObject.checkSelf(l);
			siegeCompatibleBossBehavior.UpdateShaderName();
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception exception)
		{
			result = SLua.LuaObject.error(l, exception);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int Light(IntPtr l)
	{
		int result;
		try
		{
			SiegeCompatibleBossBehavior siegeCompatibleBossBehavior = (SiegeCompatibleBossBehavior)SLua.LuaObject.checkSelf(l);
			bool isLight;
			// Arguments start at slot 2 because slot 1 holds self; checkType throws if slot 2
			// cannot be read as a bool.
			SLua.LuaObject.checkType(l, 2, out isLight);
			siegeCompatibleBossBehavior.Light(isLight);
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception exception)
		{
			result = SLua.LuaObject.error(l, exception);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int GetHitEffect(IntPtr l)
	{
		int result;
		try
		{
			SiegeCompatibleBossBehavior siegeCompatibleBossBehavior = (SiegeCompatibleBossBehavior)SLua.LuaObject.checkSelf(l);
			siegeCompatibleBossBehavior.GetHitEffect();
			SLua.LuaObject.pushValue(l, true);
			// Only the success flag is pushed, so Lua gets nothing back from GetHitEffect beyond
			// the call having completed.
			result = 1;
		}
		catch (Exception exception)
		{
			result = SLua.LuaObject.error(l, exception);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int Impact(IntPtr l)
	{
		int result;
		try
		{
			SiegeCompatibleBossBehavior siegeCompatibleBossBehavior = (SiegeCompatibleBossBehavior)SLua.LuaObject.checkSelf(l);
			float lifeTime;
			// Slot order follows the Lua call: obj:Impact(0.5, pos, true) puts obj in slot 1, 0.5
			// as lifeTime in 2, the Vector3 pos in 3 and true as mine in 4.
			SLua.LuaObject.checkType(l, 2, out lifeTime);
			Vector3 damagePos;
			SLua.LuaObject.checkType(l, 3, out damagePos);
			bool mine;
			SLua.LuaObject.checkType(l, 4, out mine);
			siegeCompatibleBossBehavior.Impact(lifeTime, damagePos, mine);
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception exception)
		{
			result = SLua.LuaObject.error(l, exception);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_hitShaderColorName(IntPtr l)
	{
		int result;
		try
		{
			SiegeCompatibleBossBehavior siegeCompatibleBossBehavior = (SiegeCompatibleBossBehavior)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// Property getters push the flag and then the field's current value and return 2, so
			// reading obj.hitShaderColorName in Lua yields that value.
			SLua.LuaObject.pushValue(l, siegeCompatibleBossBehavior.hitShaderColorName);
			result = 2;
		}
		catch (Exception exception)
		{
			result = SLua.LuaObject.error(l, exception);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_hitShaderColorName(IntPtr l)
	{
		int result;
		try
		{
			SiegeCompatibleBossBehavior siegeCompatibleBossBehavior = (SiegeCompatibleBossBehavior)SLua.LuaObject.checkSelf(l);
			string hitShaderColorName;
			// For a property assignment the new value sits in slot 2, after self, and this wrapper
			// stores it on the field with no further checks.
			SLua.LuaObject.checkType(l, 2, out hitShaderColorName);
			siegeCompatibleBossBehavior.hitShaderColorName = hitShaderColorName;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception exception)
		{
			result = SLua.LuaObject.error(l, exception);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_receiveLightShaderName(IntPtr l)
	{
		int result;
		try
		{
			SiegeCompatibleBossBehavior siegeCompatibleBossBehavior = (SiegeCompatibleBossBehavior)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, siegeCompatibleBossBehavior.receiveLightShaderName);
			result = 2;
		}
		catch (Exception exception)
		{
			result = SLua.LuaObject.error(l, exception);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_receiveLightShaderName(IntPtr l)
	{
		int result;
		try
		{
			SiegeCompatibleBossBehavior siegeCompatibleBossBehavior = (SiegeCompatibleBossBehavior)SLua.LuaObject.checkSelf(l);
			string receiveLightShaderName;
			SLua.LuaObject.checkType(l, 2, out receiveLightShaderName);
			siegeCompatibleBossBehavior.receiveLightShaderName = receiveLightShaderName;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception exception)
		{
			result = SLua.LuaObject.error(l, exception);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_canGetHit(IntPtr l)
	{
		int result;
		try
		{
			SiegeCompatibleBossBehavior siegeCompatibleBossBehavior = (SiegeCompatibleBossBehavior)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, siegeCompatibleBossBehavior.canGetHit);
			result = 2;
		}
		catch (Exception exception)
		{
			result = SLua.LuaObject.error(l, exception);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_canGetHit(IntPtr l)
	{
		int result;
		try
		{
			SiegeCompatibleBossBehavior siegeCompatibleBossBehavior = (SiegeCompatibleBossBehavior)SLua.LuaObject.checkSelf(l);
			bool canGetHit;
			SLua.LuaObject.checkType(l, 2, out canGetHit);
			siegeCompatibleBossBehavior.canGetHit = canGetHit;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception exception)
		{
			result = SLua.LuaObject.error(l, exception);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_hitPos(IntPtr l)
	{
		int result;
		try
		{
			SiegeCompatibleBossBehavior siegeCompatibleBossBehavior = (SiegeCompatibleBossBehavior)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// hitPos has only a getter; reg registers it with a null setter, so Lua can read it
			// but has no wrapper for assigning it.
			SLua.LuaObject.pushValue(l, siegeCompatibleBossBehavior.hitPos);
			result = 2;
		}
		catch (Exception exception)
		{
			result = SLua.LuaObject.error(l, exception);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_hitPosOffset(IntPtr l)
	{
		int result;
		try
		{
			SiegeCompatibleBossBehavior siegeCompatibleBossBehavior = (SiegeCompatibleBossBehavior)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, siegeCompatibleBossBehavior.hitPosOffset);
			result = 2;
		}
		catch (Exception exception)
		{
			result = SLua.LuaObject.error(l, exception);
		}
		return result;
	}

	public static void reg(IntPtr l)
	{
		// getTypeTable opens the table for the Lua name SiegeCompatibleBossBehavior; each
		// addMember below adds to it, and createTypeMetatable comes last to finish the type from
		// that table and the constructor.
		SLua.LuaObject.getTypeTable(l, "SiegeCompatibleBossBehavior");
		SLua.LuaObject.addMember(l, Lua_SiegeCompatibleBossBehavior.UpdateShaderName, "UpdateShaderName");
		SLua.LuaObject.addMember(l, Lua_SiegeCompatibleBossBehavior.Light, "Light");
		SLua.LuaObject.addMember(l, Lua_SiegeCompatibleBossBehavior.GetHitEffect, "GetHitEffect");
		SLua.LuaObject.addMember(l, Lua_SiegeCompatibleBossBehavior.Impact, "Impact");
		// The trailing true marks these properties as instance members, reached through an object
		// rather than through the type table.
		SLua.LuaObject.addMember(l, "hitShaderColorName", Lua_SiegeCompatibleBossBehavior.get_hitShaderColorName, Lua_SiegeCompatibleBossBehavior.set_hitShaderColorName, true);
		SLua.LuaObject.addMember(l, "receiveLightShaderName", Lua_SiegeCompatibleBossBehavior.get_receiveLightShaderName, Lua_SiegeCompatibleBossBehavior.set_receiveLightShaderName, true);
		SLua.LuaObject.addMember(l, "canGetHit", Lua_SiegeCompatibleBossBehavior.get_canGetHit, Lua_SiegeCompatibleBossBehavior.set_canGetHit, true);
		SLua.LuaObject.addMember(l, "hitPos", Lua_SiegeCompatibleBossBehavior.get_hitPos, null, true);
		SLua.LuaObject.addMember(l, "hitPosOffset", Lua_SiegeCompatibleBossBehavior.get_hitPosOffset, null, true);
		// The final argument names SiegeCompatibleAnimatorBehavior as the base type, so members
		// bound for that base can be looked up on these objects as well.
		SLua.LuaObject.createTypeMetatable(l, Lua_SiegeCompatibleBossBehavior.constructor, typeof(SiegeCompatibleBossBehavior), typeof(SiegeCompatibleAnimatorBehavior));
	}
}
