// Stand-in for UnityEngine.WWWForm (not the engine itself): the fields of a form, and its body
// as the engine sends a form without files (url-encoded).
using System;
using System.Text;

namespace UnityEngine
{
    public class WWWForm
    {
        readonly StringBuilder text = new StringBuilder();

        public void AddField(string fieldName, string value)
        {
            if (text.Length > 0) text.Append('&');
            text.Append(Uri.EscapeDataString(fieldName)).Append('=').Append(Uri.EscapeDataString(value ?? ""));
        }

        public byte[] data { get { return Encoding.UTF8.GetBytes(text.ToString()); } }
    }
}
