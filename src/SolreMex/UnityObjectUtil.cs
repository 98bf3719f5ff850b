using System.Collections;
using UnityEngine;

namespace SolreMex
{
    /// <summary>
    /// An object tool class
    /// </summary>
    public class UnityObjectUtil
    {
        /// <summary>
        /// generate a hash table based on the objectList, key for name and value for game object
        /// </summary>
        /// <param name="obj">a gameobject that needs hashtable, normally a panel</param>
        /// <returns></returns>
        public static Hashtable GetNameObjHash(GameObject obj)
        {
            // A null object gives null, not an empty table, so callers must check for null.
            if(obj == null)
                return null;

            Hashtable table = new Hashtable();
            // Passing true includes widgets on inactive children as well.
            UIWidget[] arrWidgets = obj.transform.GetComponentsInChildren<UIWidget>(true);
            for (int i = 0, len = arrWidgets.Length; i < len; i++)
            {
                // When widgets share a name, the first one found keeps the key and later ones are
                // ignored.
                if (!table.ContainsKey(arrWidgets[i].name))//解决相同名字的构件无法创建hash table
                {
                    table[arrWidgets[i].name] = arrWidgets[i].gameObject;
                }
            }
            return table;
        }
    }
}
