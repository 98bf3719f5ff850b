using UnityEngine;
using System; 
using System.Runtime.InteropServices;

/// @brief This script is responsible for initializing the sound engine and its required modules.
/// \ref integrationwalkthrough_soundengine
[AddComponentMenu("Wwise/AkInitializer")]
[RequireComponent(typeof(AkSoundEngineController))]
public partial class AkInitializer : MonoBehaviour
{
	private static AkInitializer ms_Instance;

	public const string c_DefaultBasePath = @"Audio/GeneratedSoundBanks";
	public const string c_Language = @"English(US)";
	public const int c_DefaultPoolSize = 4096;
	public const int c_LowerPoolSize = 2048;
	public const int c_StreamingPoolSize = 1024;
	public const int c_PreparePoolSize = 0;
	public const float c_MemoryCutoffThreshold = 0.95f;
	public const int c_MonitorPoolSize = 128;
	public const int c_MonitorQueuePoolSize = 64;
	public const int c_CallbackManagerBufferSize = 4;
	public const bool c_EngineLogging = true;

	/// Provide the Init Bank path. If you leave it empty, the Init Bank will be expected in the same folder as the other banks.
	public string basePath = c_DefaultBasePath;
	/// Name of the language (Sub-folder where the .bnk files are in the StreamingAssets).
	public string language = c_Language;
	/// Default Memory Pool Size in bytes. Set it to 0 to use the SDK default pool size, otherwise this value must be a power of 2 multiple of 32.
	public int defaultPoolSize = c_DefaultPoolSize;
	/// Lower Engine default pool size in bytes. Set it to 0 to use the SDK default pool size, otherwise this value must be a power of 2 multiple of 32.
	public int lowerPoolSize = c_LowerPoolSize;
	/// Streaming Device Memory Pool Size in bytes. If 0, the Stream Manager and Low-Level I/O will use the same pool as all the other data. By default, an automatic increase of the pool size will be made whenever a stream cannot be created. The size then will be automatically increased.
	public int streamingPoolSize = c_StreamingPoolSize;
	/// Preparation pool size in bytes. This memory is used when the Low Level I/O module does not use the Stream Manager's memory, such as when it uses the default implementation, AkFileIOHookBlocking. In this case, the Stream Manager calls AK::StreamMgr::SetMemPoolId() with AK_INVALID_POOL_ID, and then the SoundEngine allocates the pool of memory. Set to 0 to use a pool that is a separate allocation internal to the Sound Engine (default). This option might change in future releases of the SDK.
	public int preparePoolSize = c_PreparePoolSize;
	/// If a memory fragmentation is detected (above threshold represented by a float between 0.0f and 1.0f), the game call will be blocked until all pending audio operations are completed and the sound engine is temporarily suspended, and then defragmentation proceeds.
	public float memoryCutoffThreshold = c_MemoryCutoffThreshold;
	/// Memory pool for monitoring. If 0, use the default pool size
	public int monitorPoolSize = c_MonitorPoolSize;
	/// Size of the queue pool (64 bytes per "unit"). If 0, use the default monitor queue pool size.
	public int monitorQueuePoolSize = c_MonitorQueuePoolSize;
	/// Callback manager buffer size. Represents the amount callbacks that can be buffered before flushing.
	public int callbackManagerBufferSize = c_CallbackManagerBufferSize;
	/// Activates sound engine and profilling output.
	public bool engineLogging = true;

	/// Initializes the sound engine and its default modules. Called within the Awake function.
	public void Initialize()
	{
		if (GetComponent<AkSoundEngineController>() == null)
			gameObject.AddComponent<AkSoundEngineController>();

#if UNITY_EDITOR
		// In Editor, the sound engine initialization happens within either of 
		// * AkBankManager::LoadAllBanks, if banks are preloaded
		// * AkSoundEngineController::Awake following AkSoundEngineController::HandleEvent(AkAwake), if banks are loaded dynamically.
		if (!AkWwiseProjectInfo.GetData().AutoLoadAllBanksAsBinary())
#endif
		{
			if (AkBankManager.FilenameMapper == null)
			{
				AkBankManager.FilenameMapper = (in_filename, in_language, in_platform) => String.Format("{0}.bnk", in_filename);
			}

			if (AkBankManager.BankPathResolver == null)
			{
				AkBankManager.BankPathResolver = (in_filename, in_language, in_platform, in_decodedBank) =>
				{
					string soundbanksDir = in_decodedBank ? AkInitializer.GetDecodedBankFullPath() : AkInitializer.GetBasePath();
					return System.IO.Path.Combine(soundbanksDir, in_filename);
				};
			}

			bool result = AkSoundEngine.Init(GetBasePath(),
				AkBankManager.ResolveBankPath(AkBankManager.FilenameMapper(InitBankBasename, AkInitializer.GetCurrentLanguage(), Application.platform)),
				AkSoundEngine.GetDefaultInitSettings(),
				AkSoundEngine.GetDefaultPlatformInitSettings());

			if (result == false)
			{
                Debug.LogError("Wwise: SoundEngine initialization failed. For more information, see the Wwise log.");
            }

            if (AkBankManager.PreloadedBanks.Count > 1)
			{
				AkBankManager.LoadAllSoundBanks();
			}
		}
	}

	static public String GetBasePath()
	{
		String result = String.Copy(GetIfAwakened().basePath).Trim();
		if (!result.EndsWith("/") && !result.EndsWith(@"\"))
			result += AkWwiseProjectInfo.GetData().GetPlatformBasePath();

		return result;
	}

	static public String GetDecodedBankFolder()
	{
		return AkWwiseProjectInfo.GetData().GetLanguageFolderName();
	}

	static public String GetDecodedBankFullPath()
	{
		return System.IO.Path.Combine(AkWwiseProjectInfo.GetData().GetPlatformPath(), GetDecodedBankFolder());
	}

	static public String GetCurrentLanguage()
	{
		return GetIfAwakened().language;
	}

	void Awake()
	{
		if (ms_Instance != null && ms_Instance != this)
		{
			Debug.LogError("AkInitializer should never be instanciated more than once. An instance is already created. Deleting the second one.");
			Destroy(this);
			return;
		}
		else
			ms_Instance = this;

		Initialize();
	}

	void OnDestroy()
	{
		if (ms_Instance == this)
			ms_Instance = null;
	}
}
