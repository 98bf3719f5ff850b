// Stand-in for the UnityEngine engine: the key codes that key events carry. No keyboard is read.
namespace UnityEngine
{
    public enum KeyCode
    {
        None = 0
    }
}
