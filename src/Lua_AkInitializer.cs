/*
 * Exposes the AkInitializer component to Lua through SLua. Each wrapper reads its arguments from
 * the Lua stack l, calls into AkInitializer, pushes the results back and returns how many values
 * it pushed. Every wrapper pushes true as a success flag before any result, so getters return 2
 * values, while setters and Initialize return 1. An exception inside a wrapper is turned into
 * error(l, e). reg builds the "AkInitializer" type table, binds each wrapper by name and closes
 * the metatable with MonoBehaviour as the parent type.
 */
using System;
using LuaInterface;
using SLua;
using UnityEngine;

/// <summary>
/// The class only holds static functions that Lua calls. pushValue, checkSelf, checkType, error and
/// the addMember overloads all come from the LuaObject base.
/// </summary>
public class Lua_AkInitializer : LuaObject
{
	/// <summary>
	/// MonoPInvokeCallback marks the method as a native-callable delegate target so Lua can reach
	/// it on AOT platforms. The method runs the same Initialize that Awake calls, including
	/// AkSoundEngine.Init.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int Initialize(IntPtr l)
	{
		try
		{
			// checkSelf resolves the call's self argument. If that argument is not an
			// AkInitializer, the cast throws, and the catch below reports the exception to Lua.
			AkInitializer self = (AkInitializer)checkSelf(l);
			self.Initialize();
			// Pushed only after Initialize returns. A failed engine init is only logged inside
			// Initialize and does not throw, so Lua still receives true in that case.
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			// error(l, e) raises the exception on the Lua side, and its return value is passed
			// back as the count.
			return error(l, e);
		}
	}

	/// <summary>
	/// The _s suffix marks a static wrapper that reads no self. The result is basePath trimmed; the
	/// platform base path is appended unless it already ends in "/" or "\". For example,
	/// "Audio/GeneratedSoundBanks" gets the platform part added, but "Audio/" is returned as is.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetBasePath_s(IntPtr l)
	{
		try
		{
			string ret = AkInitializer.GetBasePath();
			pushValue(l, true);
			// The path is the second return value, after the success flag.
			pushValue(l, ret);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Returns the language folder name from the project data, not the instance's language field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetDecodedBankFolder_s(IntPtr l)
	{
		try
		{
			string ret = AkInitializer.GetDecodedBankFolder();
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Path.Combine joins the platform path with the decoded-bank folder. This is the directory
	/// BankPathResolver uses when a bank is flagged as decoded.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetDecodedBankFullPath_s(IntPtr l)
	{
		try
		{
			string ret = AkInitializer.GetDecodedBankFullPath();
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Returns the language field of the awakened instance, so a set_language issued earlier from
	/// Lua is reflected here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetCurrentLanguage_s(IntPtr l)
	{
		try
		{
			string ret = AkInitializer.GetCurrentLanguage();
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Constant getters return the compiled-in default, not the instance's current value. reg
	/// registers them without a setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_c_DefaultBasePath(IntPtr l)
	{
		try
		{
			pushValue(l, true);
			pushValue(l, AkInitializer.c_DefaultBasePath);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Returns the raw field. Unlike GetBasePath_s, no trimming is done and no platform folder is
	/// appended.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_basePath(IntPtr l)
	{
		try
		{
			AkInitializer self = (AkInitializer)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.basePath);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Setters take self from the first argument and the new value from stack index 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_basePath(IntPtr l)
	{
		try
		{
			AkInitializer self = (AkInitializer)checkSelf(l);
			string v;
			// If the Lua value at index 2 is not a string, checkType fails, and the field stays
			// unchanged.
			checkType(l, 2, out v);
			// Only the field changes. Bank paths resolved later pick it up, because the default
			// BankPathResolver calls GetBasePath on every resolution.
			self.basePath = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_c_Language(IntPtr l)
	{
		try
		{
			pushValue(l, true);
			pushValue(l, AkInitializer.c_Language);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_language(IntPtr l)
	{
		try
		{
			AkInitializer self = (AkInitializer)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.language);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_language(IntPtr l)
	{
		try
		{
			AkInitializer self = (AkInitializer)checkSelf(l);
			string v;
			checkType(l, 2, out v);
			// The new language is returned by later GetCurrentLanguage calls and is passed into
			// FilenameMapper during Initialize.
			self.language = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_c_DefaultPoolSize(IntPtr l)
	{
		try
		{
			pushValue(l, true);
			pushValue(l, AkInitializer.c_DefaultPoolSize);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_defaultPoolSize(IntPtr l)
	{
		try
		{
			// Reads the instance's pool size in bytes. With the defaults, this is 4096.
			AkInitializer self = (AkInitializer)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.defaultPoolSize);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_defaultPoolSize(IntPtr l)
	{
		try
		{
			AkInitializer self = (AkInitializer)checkSelf(l);
			int v;
			// The int is stored exactly as given. This setter does not check the "0 or a
			// power-of-2 multiple of 32" rule from the field's comment.
			checkType(l, 2, out v);
			self.defaultPoolSize = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_c_LowerPoolSize(IntPtr l)
	{
		try
		{
			pushValue(l, true);
			pushValue(l, AkInitializer.c_LowerPoolSize);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_lowerPoolSize(IntPtr l)
	{
		try
		{
			AkInitializer self = (AkInitializer)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.lowerPoolSize);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_lowerPoolSize(IntPtr l)
	{
		try
		{
			AkInitializer self = (AkInitializer)checkSelf(l);
			int v;
			checkType(l, 2, out v);
			self.lowerPoolSize = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_c_StreamingPoolSize(IntPtr l)
	{
		try
		{
			pushValue(l, true);
			pushValue(l, AkInitializer.c_StreamingPoolSize);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_streamingPoolSize(IntPtr l)
	{
		try
		{
			AkInitializer self = (AkInitializer)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.streamingPoolSize);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_streamingPoolSize(IntPtr l)
	{
		try
		{
			AkInitializer self = (AkInitializer)checkSelf(l);
			int v;
			checkType(l, 2, out v);
			self.streamingPoolSize = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_c_PreparePoolSize(IntPtr l)
	{
		try
		{
			pushValue(l, true);
			pushValue(l, AkInitializer.c_PreparePoolSize);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_preparePoolSize(IntPtr l)
	{
		try
		{
			AkInitializer self = (AkInitializer)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.preparePoolSize);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_preparePoolSize(IntPtr l)
	{
		try
		{
			AkInitializer self = (AkInitializer)checkSelf(l);
			int v;
			checkType(l, 2, out v);
			self.preparePoolSize = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// Returns the compiled-in threshold 0.95f.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_c_MemoryCutoffThreshold(IntPtr l)
	{
		try
		{
			pushValue(l, true);
			pushValue(l, AkInitializer.c_MemoryCutoffThreshold);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_memoryCutoffThreshold(IntPtr l)
	{
		try
		{
			AkInitializer self = (AkInitializer)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.memoryCutoffThreshold);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_memoryCutoffThreshold(IntPtr l)
	{
		try
		{
			AkInitializer self = (AkInitializer)checkSelf(l);
			float v;
			// The threshold is meant to lie between 0.0f and 1.0f, but the value is stored without
			// a range check.
			checkType(l, 2, out v);
			self.memoryCutoffThreshold = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_c_MonitorPoolSize(IntPtr l)
	{
		try
		{
			pushValue(l, true);
			pushValue(l, AkInitializer.c_MonitorPoolSize);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_monitorPoolSize(IntPtr l)
	{
		try
		{
			AkInitializer self = (AkInitializer)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.monitorPoolSize);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_monitorPoolSize(IntPtr l)
	{
		try
		{
			AkInitializer self = (AkInitializer)checkSelf(l);
			int v;
			checkType(l, 2, out v);
			self.monitorPoolSize = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_c_MonitorQueuePoolSize(IntPtr l)
	{
		try
		{
			pushValue(l, true);
			pushValue(l, AkInitializer.c_MonitorQueuePoolSize);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_monitorQueuePoolSize(IntPtr l)
	{
		try
		{
			AkInitializer self = (AkInitializer)checkSelf(l);
			pushValue(l, true);
			// Units are queue entries of 64 bytes each. The default of 64 therefore stands for
			// 4096 bytes.
			pushValue(l, self.monitorQueuePoolSize);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_monitorQueuePoolSize(IntPtr l)
	{
		try
		{
			AkInitializer self = (AkInitializer)checkSelf(l);
			int v;
			checkType(l, 2, out v);
			self.monitorQueuePoolSize = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_c_CallbackManagerBufferSize(IntPtr l)
	{
		try
		{
			pushValue(l, true);
			pushValue(l, AkInitializer.c_CallbackManagerBufferSize);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_callbackManagerBufferSize(IntPtr l)
	{
		try
		{
			// Returns the number of callbacks that can be buffered before a flush. The default is
			// 4.
			AkInitializer self = (AkInitializer)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.callbackManagerBufferSize);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_callbackManagerBufferSize(IntPtr l)
	{
		try
		{
			AkInitializer self = (AkInitializer)checkSelf(l);
			int v;
			checkType(l, 2, out v);
			self.callbackManagerBufferSize = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// c_EngineLogging is true, which matches the engineLogging field's initializer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_c_EngineLogging(IntPtr l)
	{
		try
		{
			pushValue(l, true);
			pushValue(l, AkInitializer.c_EngineLogging);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_engineLogging(IntPtr l)
	{
		try
		{
			AkInitializer self = (AkInitializer)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.engineLogging);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_engineLogging(IntPtr l)
	{
		try
		{
			AkInitializer self = (AkInitializer)checkSelf(l);
			bool v;
			// A Lua boolean is expected at index 2. The value is only stored here and takes effect
			// wherever engineLogging is read later.
			checkType(l, 2, out v);
			self.engineLogging = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	/// <summary>
	/// The call order matters: getTypeTable opens the table, every addMember writes into it, and
	/// createTypeMetatable must come last to close it. Methods are registered under their wrapper
	/// names, so from Lua the static helpers are called with the _s suffix, for example
	/// GetBasePath_s.
	/// </summary>
	public static void reg(IntPtr l)
	{
		getTypeTable(l, "AkInitializer");
		addMember(l, Initialize, "Initialize");
		addMember(l, GetBasePath_s, "GetBasePath_s");
		addMember(l, GetDecodedBankFolder_s, "GetDecodedBankFolder_s");
		addMember(l, GetDecodedBankFullPath_s, "GetDecodedBankFullPath_s");
		addMember(l, GetCurrentLanguage_s, "GetCurrentLanguage_s");
		// For properties, addMember takes a name, getter, setter and an instance flag. Constants
		// pass a null setter, which makes them read-only, and false, because they need no self.
		addMember(l, "c_DefaultBasePath", get_c_DefaultBasePath, null, false);
		// Instance fields pass true so the getter and setter receive the component as self.
		addMember(l, "basePath", get_basePath, set_basePath, true);
		addMember(l, "c_Language", get_c_Language, null, false);
		addMember(l, "language", get_language, set_language, true);
		addMember(l, "c_DefaultPoolSize", get_c_DefaultPoolSize, null, false);
		addMember(l, "defaultPoolSize", get_defaultPoolSize, set_defaultPoolSize, true);
		addMember(l, "c_LowerPoolSize", get_c_LowerPoolSize, null, false);
		addMember(l, "lowerPoolSize", get_lowerPoolSize, set_lowerPoolSize, true);
		addMember(l, "c_StreamingPoolSize", get_c_StreamingPoolSize, null, false);
		addMember(l, "streamingPoolSize", get_streamingPoolSize, set_streamingPoolSize, true);
		addMember(l, "c_PreparePoolSize", get_c_PreparePoolSize, null, false);
		addMember(l, "preparePoolSize", get_preparePoolSize, set_preparePoolSize, true);
		addMember(l, "c_MemoryCutoffThreshold", get_c_MemoryCutoffThreshold, null, false);
		addMember(l, "memoryCutoffThreshold", get_memoryCutoffThreshold, set_memoryCutoffThreshold, true);
		addMember(l, "c_MonitorPoolSize", get_c_MonitorPoolSize, null, false);
		addMember(l, "monitorPoolSize", get_monitorPoolSize, set_monitorPoolSize, true);
		addMember(l, "c_MonitorQueuePoolSize", get_c_MonitorQueuePoolSize, null, false);
		addMember(l, "monitorQueuePoolSize", get_monitorQueuePoolSize, set_monitorQueuePoolSize, true);
		addMember(l, "c_CallbackManagerBufferSize", get_c_CallbackManagerBufferSize, null, false);
		addMember(l, "callbackManagerBufferSize", get_callbackManagerBufferSize, set_callbackManagerBufferSize, true);
		addMember(l, "c_EngineLogging", get_c_EngineLogging, null, false);
		addMember(l, "engineLogging", get_engineLogging, set_engineLogging, true);
		// Registers the table for typeof(AkInitializer) with MonoBehaviour as the parent type, so
		// members inherited from MonoBehaviour can be found through the parent's table.
		createTypeMetatable(l, null, typeof(AkInitializer), typeof(MonoBehaviour));
	}
}
