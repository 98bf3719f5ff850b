using System.Collections.Generic;
using UnityEngine;

namespace Ixrolia
{
    /// <summary>
    /// Copies of source bullets kept per key: made ahead, handed out (a new copy when none is
    /// left) and taken back for the next shot.
    /// </summary>
    public class BulletPool
    {
        static BulletPool instance;

        public static BulletPool Instance
        {
            get { return instance ?? (instance = new BulletPool()); }
        }

        readonly Dictionary<string, SiegeBulletBase> sources = new Dictionary<string, SiegeBulletBase>();
        readonly Dictionary<string, Stack<SiegeBulletBase>> frees = new Dictionary<string, Stack<SiegeBulletBase>>();
        readonly Dictionary<SiegeBulletBase, string> keys = new Dictionary<SiegeBulletBase, string>();

        /// <summary>
        /// Makes count copies of the source, put away under the key.
        /// </summary>
        public void BuffOne(string key, SiegeBulletBase bulletSrc, int count)
        {
            sources[key] = bulletSrc;
            if (!frees.ContainsKey(key))
            {
                frees[key] = new Stack<SiegeBulletBase>();
            }
            for (int i = 0; i < count; i++)
            {
                SiegeBulletBase bullet = Object.Instantiate(bulletSrc);
                bullet.gameObject.SetActive(false);
                keys[bullet] = key;
                frees[key].Push(bullet);
            }
        }

        /// <summary>
        /// An active copy for the key, or null when nothing was buffered under it.
        /// </summary>
        public SiegeBulletBase GetOne(string key)
        {
            Stack<SiegeBulletBase> free;
            if (!frees.TryGetValue(key, out free))
            {
                return null;
            }
            while (free.Count > 0 && free.Peek() == null)
            {
                free.Pop();
            }
            if (free.Count == 0)
            {
                BuffOne(key, sources[key], 1);
            }
            SiegeBulletBase bullet = free.Pop();
            bullet.gameObject.SetActive(true);
            return bullet;
        }

        /// <summary>
        /// Recycles the bullet and puts it away under its key; one of no buffered key is destroyed.
        /// </summary>
        public void RecycleOne(SiegeBulletBase bullet)
        {
            string key;
            bullet.Recycle();
            if (!keys.TryGetValue(bullet, out key) || !frees.ContainsKey(key))
            {
                keys.Remove(bullet);
                Object.Destroy(bullet.gameObject);
                return;
            }
            bullet.gameObject.SetActive(false);
            frees[key].Push(bullet);
        }

        /// <summary>
        /// Destroys the copies put away under the key and forgets it.
        /// </summary>
        public void Release(string key)
        {
            Stack<SiegeBulletBase> free;
            if (!frees.TryGetValue(key, out free))
            {
                return;
            }
            foreach (SiegeBulletBase bullet in free)
            {
                keys.Remove(bullet);
                Object.Destroy(bullet.gameObject);
            }
            frees.Remove(key);
            sources.Remove(key);
        }
    }
}
