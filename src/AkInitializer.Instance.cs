public partial class AkInitializer
{
	/// Name of the Init Bank, which the sound engine loads first.
	public const string InitBankBasename = "Init";

	/// The instance that Awake kept, or null before one has awakened.
	public static AkInitializer GetIfAwakened()
	{
		return ms_Instance;
	}
}
