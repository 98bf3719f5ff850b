// Stand-in for the UnityEngine engine's Android bridge: AndroidJNIHelper. A raw Java array is a
// handle to the value that a test answered for it (no Java side; see AndroidJavaObject).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class AndroidJNIHelper
    {
        // handle 0 is the null object
        static readonly List<object> raws = new List<object> { null };

        internal static IntPtr Handle(object value)
        {
            int i = raws.IndexOf(value);
            if (i < 0) { raws.Add(value); i = raws.Count - 1; }
            return new IntPtr(i);
        }

        public static ArrayType ConvertFromJNIArray<ArrayType>(IntPtr array) { return (ArrayType)raws[array.ToInt32()]; }
    }
}
