// Stand-in for the UnityEngine engine: Animator. Nothing is drawn; each layer keeps the state that
// it plays and how far it has played it, moving on at the animator's speed (a state lasts one
// second at speed 1).
using System.Collections.Generic;

namespace UnityEngine
{
    public class Animator : Behaviour
    {
        List<AnimatorStateInfo> _layers = new List<AnimatorStateInfo>();

        public float speed { get; set; } = 1f;

        public static int StringToHash(string name) { return name.GetHashCode(); }

        /// <summary>Plays the state on the first layer from its start; a state that plays already goes on.</summary>
        public void Play(string stateName)
        {
            int hash = StringToHash(stateName);
            if (GetCurrentAnimatorStateInfo(0).fullPathHash != hash) Play(hash, 0, 0f);
        }

        public void Play(int stateNameHash, int layer, float normalizedTime)
        {
            while (_layers.Count <= layer) _layers.Add(new AnimatorStateInfo());
            _layers[layer] = new AnimatorStateInfo(stateNameHash, normalizedTime);
        }

        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
        {
            return layerIndex < _layers.Count ? _layers[layerIndex] : new AnimatorStateInfo();
        }

        void Update()
        {
            for (int i = 0; i < _layers.Count; i++)
                _layers[i] = new AnimatorStateInfo(_layers[i].fullPathHash, _layers[i].normalizedTime + Time.deltaTime * speed);
        }
    }
}
