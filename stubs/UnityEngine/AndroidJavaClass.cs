// Stand-in for the UnityEngine engine's Android bridge: AndroidJavaClass, a Java class whose
// static members are called through AndroidJavaObject (no Java side; see there).
namespace UnityEngine
{
    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }
}
