// Stand-in for the UnityEngine engine: AnimatorStateInfo, the state that a layer of an Animator
// plays and how far it has played it (1 is once through).
namespace UnityEngine
{
    public struct AnimatorStateInfo
    {
        public int fullPathHash { get; private set; }
        public float normalizedTime { get; private set; }

        internal AnimatorStateInfo(int hash, float time) : this()
        {
            fullPathHash = hash;
            normalizedTime = time;
        }
    }
}
