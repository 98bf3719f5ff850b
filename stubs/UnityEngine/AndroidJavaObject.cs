// Stand-in for the UnityEngine engine's Android bridge: AndroidJavaObject, a Java object (not the
// engine itself, and there is no Java side). Calls and field reads are logged and answer the
// default value of their type (a plain Java object where an object is asked for), or what a
// test set for that class and member with SetAnswer (stand-in only). Nothing answers paid or
// signed in.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class AndroidJavaObject
    {
        static readonly Dictionary<string, object> answers = new Dictionary<string, object>();
        readonly string _className;
        // the Java value this object stands for (an array that a test answered), or null
        object _value;

        public AndroidJavaObject(string className) { _className = className; }

        public static void SetAnswer(string className, string member, object value) { answers[className + "." + member] = value; }

        public void Call(string methodName, params object[] args) { Answer<object>(methodName, args); }
        public T Call<T>(string methodName, params object[] args) { return Answer<T>(methodName, args); }
        public void CallStatic(string methodName, params object[] args) { Answer<object>(methodName, args); }
        public T CallStatic<T>(string methodName, params object[] args) { return Answer<T>(methodName, args); }
        public T Get<T>(string fieldName) { return Answer<T>(fieldName, new object[0]); }
        public T GetStatic<T>(string fieldName) { return Answer<T>(fieldName, new object[0]); }

        public IntPtr GetRawObject() { return AndroidJNIHelper.Handle(_value); }

        T Answer<T>(string member, object[] args)
        {
            Debug.Log("Android: " + _className + "." + member + "(" + string.Join(", ", args) + ")");
            object value;
            if (!answers.TryGetValue(_className + "." + member, out value)) value = default(T);
            if (typeof(T) == typeof(AndroidJavaObject) && !(value is AndroidJavaObject))
                value = new AndroidJavaObject("java.lang.Object") { _value = value };
            return (T)value;
        }
    }
}
