/*
 * Exposes SolreMex.GameVersion to Lua scripts through SLua. Each static wrapper reads its receiver
 * from stack slot 1 with checkSelf and any single argument from slot 2, then calls the matching C#
 * member and pushes what it returns. Static properties skip checkSelf and go through the type
 * name, so they read or write one class-wide value rather than a per-object one. This class holds
 * no fields of its own; all state lives in the GameVersion object or static member each call
 * reaches. reg binds every wrapper to its Lua name and builds the type's metatable, and nothing
 * here is reachable from a script until it has run.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using LuaInterface;
using SLua;

/// <summary>
/// Lua binding for SolreMex.GameVersion. Every wrapper follows one calling convention. On
/// success it pushes true first, then any results, and returns the count including that flag. For
/// example, a getter pushes (true, value) and returns 2, while a void call pushes only true and
/// returns 1. Any exception is handed to error(l,e), so a C# failure reaches the script as an error
/// result and never crosses the native callback boundary.
/// </summary>
public class Lua_SolreMex_GameVersion : LuaObject
{
	/// <summary>
	/// This constructor is handed to createTypeMetatable in reg instead of addMember. It reads
	/// nothing from the stack, so any values a script passes are ignored. Every call builds a new
	/// GameVersion with the parameterless constructor and pushes that object as the single result
	/// after the success flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		try
		{
			SolreMex.GameVersion o;
			o = new SolreMex.GameVersion();
			pushValue(l, true);
			pushValue(l, o);
			return 2;
		}
		catch (Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetResNotABVOList(IntPtr l)
	{
		try
		{
			// Slot 1 holds the receiver for a colon call such as v:GetResNotABVOList(). If
			// checkSelf yields an object of another type, the explicit cast throws
			// InvalidCastException. A null receiver throws NullReferenceException on the next
			// call. Both end in the catch below.
			SolreMex.GameVersion self=(SolreMex.GameVersion)checkSelf(l);
			SolreMex.ResVO[] v;
			// No argument is read, so Lua values after the receiver are ignored. The array is
			// pushed exactly as GetResNotABVOList returns it, with no copying or filtering here.
			v=self.GetResNotABVOList();
			pushValue(l,true);
			pushValue(l,v);
			return 2;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetCurNotABVOList(IntPtr l)
	{
		try
		{
			SolreMex.GameVersion self=(SolreMex.GameVersion)checkSelf(l);
			SolreMex.ResVO[] v;
			// This has the same shape as GetResNotABVOList. Only the GameVersion method called
			// differs, and it still returns a ResVO array.
			v=self.GetCurNotABVOList();
			pushValue(l,true);
			pushValue(l,v);
			return 2;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetServerNotABVOList(IntPtr l)
	{
		try
		{
			SolreMex.GameVersion self=(SolreMex.GameVersion)checkSelf(l);
			SolreMex.ResVO[] v;
			// This is the third of the three parallel array getters. The Res, Cur and Server
			// variants differ only in which method fills the array.
			v=self.GetServerNotABVOList();
			pushValue(l,true);
			pushValue(l,v);
			return 2;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetNeedServerDown(IntPtr l)
	{
		try
		{
			SolreMex.GameVersion self=(SolreMex.GameVersion)checkSelf(l);
			System.String a1;
			// Arguments start at slot 2 because slot 1 is the receiver. For
			// obj:GetNeedServerDown(s), the stack is [obj, s], and checkType reads s from position
			// 2.
			checkType(l,2,out a1);
			// ret is declared with var, so the pushValue overload used next is fixed at compile
			// time by the return type of GetNeedServerDown.
			var ret=self.GetNeedServerDown(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int vesionForNum(IntPtr l)
	{
		try
		{
			SolreMex.GameVersion self=(SolreMex.GameVersion)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			// The string from slot 2 goes to vesionForNum unchanged. This wrapper does no parsing
			// or validation of its own, so any check on the text's format happens inside
			// GameVersion.
			var ret=self.vesionForNum(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int IsNewApp(IntPtr l)
	{
		try
		{
			SolreMex.GameVersion self=(SolreMex.GameVersion)checkSelf(l);
			// This call takes only the receiver. For obj:IsNewApp(), the stack holds one value and
			// the wrapper pushes two: the flag and the result.
			var ret=self.IsNewApp();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetResourceVersionTime(IntPtr l)
	{
		try
		{
			SolreMex.GameVersion self=(SolreMex.GameVersion)checkSelf(l);
			// GetResourceVersionTime and GetResourceVersion below take no arguments. Each returns
			// one value through var-typed ret.
			var ret=self.GetResourceVersionTime();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetResourceVersion(IntPtr l)
	{
		try
		{
			SolreMex.GameVersion self=(SolreMex.GameVersion)checkSelf(l);
			var ret=self.GetResourceVersion();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetResourceByVersionTxt(IntPtr l)
	{
		try
		{
			SolreMex.GameVersion self=(SolreMex.GameVersion)checkSelf(l);
			// The result is a string-keyed Dictionary of ResVO, not an array like the NotABVOList
			// getters. The reference returned is pushed as one value.
			Dictionary<string,SolreMex.ResVO> ret=self.GetResourceByVersionTxt();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int InitServerVersionVO(IntPtr l)
	{
		try
		{
			SolreMex.GameVersion self=(SolreMex.GameVersion)checkSelf(l);
			System.String a1;
			// The string in slot 2 is the only input. This wrapper does not check it for null or
			// empty, so what checkType yields reaches InitServerVersionVO as is.
			checkType(l,2,out a1);
			// This is a void call, so it returns 1 and pushes only the success flag.
			self.InitServerVersionVO(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int InitCurVersionVO(IntPtr l)
	{
		try
		{
			SolreMex.GameVersion self=(SolreMex.GameVersion)checkSelf(l);
			System.String a1;
			// This mirrors InitServerVersionVO, but passes the string to InitCurVersionVO instead.
			checkType(l,2,out a1);
			self.InitCurVersionVO(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int AddDeCompressPackageResVO(IntPtr l)
	{
		try
		{
			SolreMex.GameVersion self=(SolreMex.GameVersion)checkSelf(l);
			SolreMex.ResVO a1;
			// checkType resolves slot 2 as a ResVO. A script must pass a ResVO object, for example
			// one returned by GetCurResVO or GetServerResVO.
			checkType(l,2,out a1);
			self.AddDeCompressPackageResVO(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int InitGameVersionConfig(IntPtr l)
	{
		try
		{
			SolreMex.GameVersion self=(SolreMex.GameVersion)checkSelf(l);
			System.Boolean a1;
			// Slot 2 is read as a System.Boolean. The value goes to InitGameVersionConfig, which
			// returns nothing, so the call yields only the flag.
			checkType(l,2,out a1);
			self.InitGameVersionConfig(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ConvertGameVersionString(IntPtr l)
	{
		try
		{
			SolreMex.GameVersion self=(SolreMex.GameVersion)checkSelf(l);
			System.String a1;
			// This is a single string in and a single value out. The type of the pushed value is
			// whatever ConvertGameVersionString returns.
			checkType(l,2,out a1);
			var ret=self.ConvertGameVersionString(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ConvertResVO(IntPtr l)
	{
		try
		{
			SolreMex.GameVersion self=(SolreMex.GameVersion)checkSelf(l);
			SolreMex.Serialization a1;
			// Expects a SolreMex.Serialization instance. The result of ConvertResVO is
			// pushed back as one value.
			checkType(l,2,out a1);
			var ret=self.ConvertResVO(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ConvertNotABResVO(IntPtr l)
	{
		try
		{
			SolreMex.GameVersion self=(SolreMex.GameVersion)checkSelf(l);
			SolreMex.Serialization a1;
			// The input type is the same as for ConvertResVO, a SolreMex.Serialization from slot
			// 2. Only the GameVersion method called differs.
			checkType(l,2,out a1);
			var ret=self.ConvertNotABResVO(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetNeedDecompressPackage(IntPtr l)
	{
		try
		{
			SolreMex.GameVersion self=(SolreMex.GameVersion)checkSelf(l);
			System.Collections.Hashtable a1;
			// Slot 2 is read as a System.Collections.Hashtable. This is the only wrapper here that
			// takes that type.
			checkType(l,2,out a1);
			var ret=self.GetNeedDecompressPackage(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetNeedCompressResByPath(IntPtr l)
	{
		try
		{
			SolreMex.GameVersion self=(SolreMex.GameVersion)checkSelf(l);
			System.String a1;
			// GetNeedCompressResByPath, GetNeedCompressResVOByName and
			// GetNeedCompressResVOByABName share this shape: one string key from slot 2, one
			// result pushed back.
			checkType(l,2,out a1);
			var ret=self.GetNeedCompressResByPath(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetNeedCompressResVOByName(IntPtr l)
	{
		try
		{
			SolreMex.GameVersion self=(SolreMex.GameVersion)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			var ret=self.GetNeedCompressResVOByName(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetNeedCompressResVOByABName(IntPtr l)
	{
		try
		{
			SolreMex.GameVersion self=(SolreMex.GameVersion)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			var ret=self.GetNeedCompressResVOByABName(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetWWWPath(IntPtr l)
	{
		try
		{
			SolreMex.GameVersion self=(SolreMex.GameVersion)checkSelf(l);
			System.String a1;
			// The string argument is passed to GetWWWPath as given. Any path building or
			// normalising happens in GameVersion, not here.
			checkType(l,2,out a1);
			var ret=self.GetWWWPath(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetGuidName(IntPtr l)
	{
		try
		{
			SolreMex.GameVersion self=(SolreMex.GameVersion)checkSelf(l);
			System.String a1;
			// GetGuidName follows the same one-string-in, one-value-out pattern as the lookups
			// around it.
			checkType(l,2,out a1);
			var ret=self.GetGuidName(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetResVOByResourcePath(IntPtr l)
	{
		try
		{
			SolreMex.GameVersion self=(SolreMex.GameVersion)checkSelf(l);
			System.String a1;
			// This begins the group of ResVO lookups keyed by a single string. It covers
			// GetResVOByResourcePath, the GetStream, GetCur and GetServer variants, and the NotAB
			// forms of each.
			checkType(l,2,out a1);
			var ret=self.GetResVOByResourcePath(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetStreamResVO(IntPtr l)
	{
		try
		{
			SolreMex.GameVersion self=(SolreMex.GameVersion)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			// In the Stream lookups, the key in slot 2 is handed over untouched. What happens when
			// no entry matches depends on GetStreamResVO.
			var ret=self.GetStreamResVO(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetStreamNotABResVO(IntPtr l)
	{
		try
		{
			SolreMex.GameVersion self=(SolreMex.GameVersion)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			var ret=self.GetStreamNotABResVO(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetStreamResVOByWWWPath(IntPtr l)
	{
		try
		{
			SolreMex.GameVersion self=(SolreMex.GameVersion)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			// This lookup is keyed by a WWW path string rather than a name. It is the same wrapper
			// shape as GetStreamResVO.
			var ret=self.GetStreamResVOByWWWPath(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetCurResVO(IntPtr l)
	{
		try
		{
			SolreMex.GameVersion self=(SolreMex.GameVersion)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			// GetCurResVO and GetCurNotABResVO mirror the Server lookups below. Each reads one
			// string key and pushes one result.
			var ret=self.GetCurResVO(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetCurNotABResVO(IntPtr l)
	{
		try
		{
			SolreMex.GameVersion self=(SolreMex.GameVersion)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			var ret=self.GetCurNotABResVO(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetServerResVO(IntPtr l)
	{
		try
		{
			SolreMex.GameVersion self=(SolreMex.GameVersion)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			// This is the Server counterpart of GetCurResVO. The key string from slot 2 is passed
			// as is.
			var ret=self.GetServerResVO(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetServerNotABResVO(IntPtr l)
	{
		try
		{
			SolreMex.GameVersion self=(SolreMex.GameVersion)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			// This is the NotAB form of the Server lookup. It differs from GetServerResVO only in
			// the method called.
			var ret=self.GetServerNotABResVO(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetServerNotABResVOKeys(IntPtr l)
	{
		try
		{
			SolreMex.GameVersion self=(SolreMex.GameVersion)checkSelf(l);
			// ret is typed as a Dictionary<string,ResVO>.KeyCollection, so the key collection
			// object is pushed rather than an array or List. The three Keys wrappers differ only
			// in which method supplies it.
			Dictionary<string,SolreMex.ResVO>.KeyCollection ret=self.GetServerNotABResVOKeys();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetServerResVOKeys(IntPtr l)
	{
		try
		{
			SolreMex.GameVersion self=(SolreMex.GameVersion)checkSelf(l);
			Dictionary<string,SolreMex.ResVO>.KeyCollection ret=self.GetServerResVOKeys();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetCurResVOKeys(IntPtr l)
	{
		try
		{
			SolreMex.GameVersion self=(SolreMex.GameVersion)checkSelf(l);
			Dictionary<string,SolreMex.ResVO>.KeyCollection ret=self.GetCurResVOKeys();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetCurResVOWWWPath(IntPtr l)
	{
		try
		{
			SolreMex.GameVersion self=(SolreMex.GameVersion)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			// This takes a string key and returns one value from GetCurResVOWWWPath. It is the
			// same shape as the other single-key lookups.
			var ret=self.GetCurResVOWWWPath(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetGameResVOByGuid(IntPtr l)
	{
		try
		{
			SolreMex.GameVersion self=(SolreMex.GameVersion)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			// This looks up by a guid string from slot 2. GetGameResVOBywwwPath below looks up by
			// a WWW path string instead.
			var ret=self.GetGameResVOByGuid(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetGameResVOBywwwPath(IntPtr l)
	{
		try
		{
			SolreMex.GameVersion self=(SolreMex.GameVersion)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			var ret=self.GetGameResVOBywwwPath(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetNeedCompressResVOList(IntPtr l)
	{
		try
		{
			SolreMex.GameVersion self=(SolreMex.GameVersion)checkSelf(l);
			// This is the only wrapper here that returns a List<ResVO>. It is pushed as the single
			// result and needs no argument.
			List<SolreMex.ResVO> ret=self.GetNeedCompressResVOList();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int InitCSVersion(IntPtr l)
	{
		try
		{
			SolreMex.GameVersion self=(SolreMex.GameVersion)checkSelf(l);
			// This takes only the receiver and returns nothing, so the call yields just the
			// success flag.
			self.InitCSVersion();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int WriteCSDllInPersistent(IntPtr l)
	{
		try
		{
			SolreMex.GameVersion self=(SolreMex.GameVersion)checkSelf(l);
			System.Byte[] a1;
			// checkArray, not checkType, reads slot 2, because the argument is a System.Byte[].
			// This is the only array argument anywhere in this binding.
			checkArray(l,2,out a1);
			self.WriteCSDllInPersistent(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int WriteCSVersionTimeInPersistent(IntPtr l)
	{
		try
		{
			SolreMex.GameVersion self=(SolreMex.GameVersion)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			// The string from slot 2 is passed to WriteCSVersionTimeInPersistent. Like the other
			// void calls, it returns a count of 1.
			self.WriteCSVersionTimeInPersistent(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int DelCSDLLInPersistent(IntPtr l)
	{
		try
		{
			SolreMex.GameVersion self=(SolreMex.GameVersion)checkSelf(l);
			// DelCSDLLInPersistent and DelCSVersionInPersistent below take no arguments and return
			// nothing. Each wrapper pushes only the flag.
			self.DelCSDLLInPersistent();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int DelCSVersionInPersistent(IntPtr l)
	{
		try
		{
			SolreMex.GameVersion self=(SolreMex.GameVersion)checkSelf(l);
			self.DelCSVersionInPersistent();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int CSDllNeedUpdate(IntPtr l)
	{
		try
		{
			SolreMex.GameVersion self=(SolreMex.GameVersion)checkSelf(l);
			// This needs no argument. The value CSDllNeedUpdate returns is pushed through
			// var-typed ret.
			var ret=self.CSDllNeedUpdate();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GameStartAlertShow(IntPtr l)
	{
		try
		{
			SolreMex.GameVersion self=(SolreMex.GameVersion)checkSelf(l);
			System.Object a1;
			// The slot 2 value is read as System.Object, so no narrower type check applies before
			// it reaches GameStartAlertShow.
			checkType(l,2,out a1);
			self.GameStartAlertShow(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_VERSION_TIME_NAME(IntPtr l)
	{
		try
		{
			// This static getter never calls checkSelf, so slot 1 is not inspected. It reads the
			// one class-wide VERSION_TIME_NAME through the type name.
			pushValue(l,true);
			pushValue(l,SolreMex.GameVersion.VERSION_TIME_NAME);
			return 2;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_VERSION_TIME_NAME(IntPtr l)
	{
		try
		{
			System.String v;
			// This static setter reads the new value from slot 2 and assigns it through the type
			// name rather than an instance. The change is therefore not tied to any one
			// GameVersion object.
			checkType(l,2,out v);
			SolreMex.GameVersion.VERSION_TIME_NAME=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_VERSION_NAME(IntPtr l)
	{
		try
		{
			// This is a static getter like get_VERSION_TIME_NAME. It pushes the class-wide
			// VERSION_NAME without touching slot 1.
			pushValue(l,true);
			pushValue(l,SolreMex.GameVersion.VERSION_NAME);
			return 2;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_VERSION_NAME(IntPtr l)
	{
		try
		{
			System.String v;
			// The new VERSION_NAME comes from slot 2 and is assigned through the type name. This
			// setter never reads a receiver.
			checkType(l,2,out v);
			SolreMex.GameVersion.VERSION_NAME=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_instance(IntPtr l)
	{
		try
		{
			// This is a static getter with no matching setter. reg passes null for the setter of
			// instance, so Lua can read it but has no wrapper to assign it.
			pushValue(l,true);
			pushValue(l,SolreMex.GameVersion.instance);
			return 2;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_oldVersionTime(IntPtr l)
	{
		try
		{
			// This instance getter needs a receiver in slot 1. It reads the field from that one
			// object, unlike the static getters above.
			SolreMex.GameVersion self=(SolreMex.GameVersion)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.oldVersionTime);
			return 2;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_oldVersionTime(IntPtr l)
	{
		try
		{
			SolreMex.GameVersion self=(SolreMex.GameVersion)checkSelf(l);
			System.String v;
			// The setter reads the new string from slot 2 and writes it to the receiver's
			// oldVersionTime. The other time fields below follow the same pattern.
			checkType(l,2,out v);
			self.oldVersionTime=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_serverVersionTime(IntPtr l)
	{
		try
		{
			SolreMex.GameVersion self=(SolreMex.GameVersion)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.serverVersionTime);
			return 2;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_serverVersionTime(IntPtr l)
	{
		try
		{
			SolreMex.GameVersion self=(SolreMex.GameVersion)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// This assigns serverVersionTime on the receiver only. Other GameVersion objects keep
			// their own value.
			self.serverVersionTime=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_curVersionTime(IntPtr l)
	{
		try
		{
			SolreMex.GameVersion self=(SolreMex.GameVersion)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.curVersionTime);
			return 2;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_curVersionTime(IntPtr l)
	{
		try
		{
			SolreMex.GameVersion self=(SolreMex.GameVersion)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// This writes curVersionTime on the receiver from the string in slot 2.
			self.curVersionTime=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_resVersionTime(IntPtr l)
	{
		try
		{
			SolreMex.GameVersion self=(SolreMex.GameVersion)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.resVersionTime);
			return 2;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_resVersionTime(IntPtr l)
	{
		try
		{
			SolreMex.GameVersion self=(SolreMex.GameVersion)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// This writes resVersionTime on the receiver from the string in slot 2.
			self.resVersionTime=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_restart(IntPtr l)
	{
		try
		{
			SolreMex.GameVersion self=(SolreMex.GameVersion)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.restart);
			return 2;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_restart(IntPtr l)
	{
		try
		{
			SolreMex.GameVersion self=(SolreMex.GameVersion)checkSelf(l);
			System.Boolean v;
			// restart is the only Boolean field set from Lua. Slot 2 is read as System.Boolean,
			// not as a string.
			checkType(l,2,out v);
			self.restart=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CS_VERSION_TIME(IntPtr l)
	{
		try
		{
			pushValue(l,true);
			pushValue(l,SolreMex.GameVersion.CS_VERSION_TIME);
			return 2;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_CS_VERSION_TIME(IntPtr l)
	{
		try
		{
			System.String v;
			checkType(l,2,out v);
			// This static setter for CS_VERSION_TIME reads slot 2 and writes through the type
			// name, like set_VERSION_NAME.
			SolreMex.GameVersion.CS_VERSION_TIME=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CS_DLL_NAME(IntPtr l)
	{
		try
		{
			pushValue(l,true);
			pushValue(l,SolreMex.GameVersion.CS_DLL_NAME);
			return 2;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_CS_DLL_NAME(IntPtr l)
	{
		try
		{
			System.String v;
			checkType(l,2,out v);
			// This static setter for CS_DLL_NAME follows the same pattern as the other static
			// string setters.
			SolreMex.GameVersion.CS_DLL_NAME=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_isNeedServerDown(IntPtr l)
	{
		try
		{
			// isNeedServerDown is exposed read-only. reg gives it a null setter, so scripts have
			// no wrapper to change it.
			SolreMex.GameVersion self=(SolreMex.GameVersion)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isNeedServerDown);
			return 2;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_curCsVersion(IntPtr l)
	{
		try
		{
			// curCsVersion is also read-only from Lua. serverCsVersion below has a setter.
			SolreMex.GameVersion self=(SolreMex.GameVersion)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.curCsVersion);
			return 2;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_serverCsVersion(IntPtr l)
	{
		try
		{
			SolreMex.GameVersion self=(SolreMex.GameVersion)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.serverCsVersion);
			return 2;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_serverCsVersion(IntPtr l)
	{
		try
		{
			SolreMex.GameVersion self=(SolreMex.GameVersion)checkSelf(l);
			System.String v;
			// Unlike curCsVersion, serverCsVersion can be assigned from a script. The string is
			// read from slot 2 and written to the receiver.
			checkType(l,2,out v);
			self.serverCsVersion=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}
	/// <summary>
	/// Registers every wrapper under its C# name in the type table for SolreMex.GameVersion.
	/// A name used from Lua resolves only if it is added here, so a wrapper with no addMember line
	/// is unreachable from scripts.
	/// </summary>
	static public void reg(IntPtr l)
	{
		// The addMember calls below attach to the type table opened here. They must stay between
		// this call and createTypeMetatable at the end.
		getTypeTable(l,"SolreMex.GameVersion");
		// Method entries are registered under exactly their C# names, including vesionForNum. A
		// Lua call must use that same spelling.
		addMember(l,GetResNotABVOList,"GetResNotABVOList");
		addMember(l,GetCurNotABVOList,"GetCurNotABVOList");
		addMember(l,GetServerNotABVOList,"GetServerNotABVOList");
		addMember(l,GetNeedServerDown,"GetNeedServerDown");
		addMember(l,vesionForNum,"vesionForNum");
		addMember(l,IsNewApp,"IsNewApp");
		addMember(l,GetResourceVersionTime,"GetResourceVersionTime");
		addMember(l,GetResourceVersion,"GetResourceVersion");
		addMember(l,GetResourceByVersionTxt,"GetResourceByVersionTxt");
		addMember(l,InitServerVersionVO,"InitServerVersionVO");
		addMember(l,InitCurVersionVO,"InitCurVersionVO");
		addMember(l,AddDeCompressPackageResVO,"AddDeCompressPackageResVO");
		addMember(l,InitGameVersionConfig,"InitGameVersionConfig");
		addMember(l,ConvertGameVersionString,"ConvertGameVersionString");
		addMember(l,ConvertResVO,"ConvertResVO");
		addMember(l,ConvertNotABResVO,"ConvertNotABResVO");
		addMember(l,GetNeedDecompressPackage,"GetNeedDecompressPackage");
		addMember(l,GetNeedCompressResByPath,"GetNeedCompressResByPath");
		addMember(l,GetNeedCompressResVOByName,"GetNeedCompressResVOByName");
		addMember(l,GetNeedCompressResVOByABName,"GetNeedCompressResVOByABName");
		addMember(l,GetWWWPath,"GetWWWPath");
		addMember(l,GetGuidName,"GetGuidName");
		addMember(l,GetResVOByResourcePath,"GetResVOByResourcePath");
		addMember(l,GetStreamResVO,"GetStreamResVO");
		addMember(l,GetStreamNotABResVO,"GetStreamNotABResVO");
		addMember(l,GetStreamResVOByWWWPath,"GetStreamResVOByWWWPath");
		addMember(l,GetCurResVO,"GetCurResVO");
		addMember(l,GetCurNotABResVO,"GetCurNotABResVO");
		addMember(l,GetServerResVO,"GetServerResVO");
		addMember(l,GetServerNotABResVO,"GetServerNotABResVO");
		addMember(l,GetServerNotABResVOKeys,"GetServerNotABResVOKeys");
		addMember(l,GetServerResVOKeys,"GetServerResVOKeys");
		addMember(l,GetCurResVOKeys,"GetCurResVOKeys");
		addMember(l,GetCurResVOWWWPath,"GetCurResVOWWWPath");
		addMember(l,GetGameResVOByGuid,"GetGameResVOByGuid");
		addMember(l,GetGameResVOBywwwPath,"GetGameResVOBywwwPath");
		addMember(l,GetNeedCompressResVOList,"GetNeedCompressResVOList");
		addMember(l,InitCSVersion,"InitCSVersion");
		addMember(l,WriteCSDllInPersistent,"WriteCSDllInPersistent");
		addMember(l,WriteCSVersionTimeInPersistent,"WriteCSVersionTimeInPersistent");
		addMember(l,DelCSDLLInPersistent,"DelCSDLLInPersistent");
		addMember(l,DelCSVersionInPersistent,"DelCSVersionInPersistent");
		addMember(l,CSDllNeedUpdate,"CSDllNeedUpdate");
		addMember(l,GameStartAlertShow,"GameStartAlertShow");
		// This is the property form of addMember: name, getter, setter and a flag. The flag is
		// false for the five static members and true for the eight instance ones, matching whether
		// the getter calls checkSelf.
		addMember(l,"VERSION_TIME_NAME",get_VERSION_TIME_NAME,set_VERSION_TIME_NAME,false);
		addMember(l,"VERSION_NAME",get_VERSION_NAME,set_VERSION_NAME,false);
		// A null setter makes instance read-only from Lua. The same applies to isNeedServerDown
		// and curCsVersion.
		addMember(l,"instance",get_instance,null,false);
		addMember(l,"oldVersionTime",get_oldVersionTime,set_oldVersionTime,true);
		addMember(l,"serverVersionTime",get_serverVersionTime,set_serverVersionTime,true);
		addMember(l,"curVersionTime",get_curVersionTime,set_curVersionTime,true);
		addMember(l,"resVersionTime",get_resVersionTime,set_resVersionTime,true);
		addMember(l,"restart",get_restart,set_restart,true);
		addMember(l,"CS_VERSION_TIME",get_CS_VERSION_TIME,set_CS_VERSION_TIME,false);
		addMember(l,"CS_DLL_NAME",get_CS_DLL_NAME,set_CS_DLL_NAME,false);
		addMember(l,"isNeedServerDown",get_isNeedServerDown,null,true);
		addMember(l,"curCsVersion",get_curCsVersion,null,true);
		addMember(l,"serverCsVersion",get_serverCsVersion,set_serverCsVersion,true);
		// This runs last, after every addMember call. It passes the constructor wrapper and the
		// runtime type of SolreMex.GameVersion, and the members registered above belong to that
		// type.
		createTypeMetatable(l,constructor, typeof(SolreMex.GameVersion));
	}
}
