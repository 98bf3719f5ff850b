// Stand-in for the Wwise engine controller component (not the library itself): it goes beside
// AkInitializer; with no sound there is nothing to render each frame.
using UnityEngine;

public class AkSoundEngineController : MonoBehaviour
{
}
