/*
 * Takes string callbacks, splits each into a function name and data at the first underscore, and
 * passes them on as EventManager events. CallSDKHandler instead calls a public method of this
 * class by name through reflection. Awake stores the component in the static instance, which most
 * events send as their sender.
 */
using UnityEngine;
using System;
using System.Reflection;
using SolreMex;

public class IosBright:MonoBehaviour
{
    public static IosBright instance;

    void Awake()
    {
        instance = this;
    }

    public void CallSDKHandler(string funName,string data = null)
    {
        Debug.Log("IosBright.CallSDKHandler:"+funName);
        if (data != null)
        {
            Debug.Log("IosBright.CallSDKHandler:data" + data);
        }
        
        Type type = typeof(IosBright);
        // Looks up only public methods by exact, case-sensitive name. An unknown name is logged
        // and ignored.
        MethodInfo mi = type.GetMethod(funName);
        if (mi == null)
        {
            Debug.Log("IosBright.CallSDKHandler 调用的方法不存在 funName : s" + funName);
            return;
        }
        Debug.Log("IosBright.CallSDKHandler call funName : " + funName);
        // Null or empty data invokes the method with no arguments, so it must take no parameters.
        // Otherwise exactly one string parameter is passed.
        if (data == null || data == string.Empty)
        {
             mi.Invoke(this, null);
        }
        else
        {
            object[] parameters = new object[1];
            parameters[0] = data;
            mi.Invoke(this, parameters);
        }
    }

 public void sqEventError( string param, string desText)
    {
        EventManager.instance.SendEvent("SQ_SDK_INFO_ERROR", instance, param, desText);
    }

    public void sqEvent(string param)
    {
        // Splits at the first underscore, so "pay_abc_1" gives funName "pay" and data "abc_1".
        // With no underscore, IndexOf returns -1 and Substring throws.
        int indexForSplit = param.IndexOf('_');
        string funName = param.Substring(0, indexForSplit);
        string data = param.Substring(indexForSplit + 1, param.Length - indexForSplit - 1);
        Debug.Log("sqEvent:funName:" + funName+",data:"+data);
        EventManager.instance.SendEvent("SQ_SDK_INFO", instance, funName, data);
    }

    public void sqsyEventError( string param, string desText)
    {
        EventManager.instance.SendEvent("SQSY_IOS_SDK_INFO_ERROR", instance, param, desText);
    }

    public void sqsyEvent(string param)
    {
        
        int indexForSplit = param.IndexOf('_');
        string funName = param.Substring(0, indexForSplit);
        string data = param.Substring(indexForSplit + 1, param.Length - indexForSplit - 1);
        Debug.Log("sqsyEvent:funName:" + funName+",data:"+data);
        EventManager.instance.SendEvent("SQSY_IOS_SDK_INFO", instance, funName, data);
    }


    public void CustomEvent(string param)
    {
        // Null or empty input is dropped. Any other input still needs an underscore for the split
        // below.
        if (param == null || param == string.Empty) return;
        
        int indexForSplit = param.IndexOf('_');
        string funName = param.Substring(0, indexForSplit);
        string data = param.Substring(indexForSplit + 1, param.Length - indexForSplit - 1);

        Debug.Log("CustomEvent:funName:" + funName + ",data:" + data);
        LogManager.instance.LogNormal("CustomEvent:funName:" + funName + ",data:" + data);
        // KeyboardEnter goes straight to the focused UIInput and does nothing when none has focus.
        // The other known names become events, and unknown names are dropped without a log beyond
        // the lines above.
        if (funName == "KeyboardEnter")
        {
            if (UIInput.selection != null)
            {
                Debug.Log("KeyboardEnter --has Selection");
                UIInput.selection.KeyBoardEnter();   
            }
         
        }
        else if (funName == "KeyboardEmoji")
        {
            EventManager.instance.SendEvent("KEYBOARD_CLICK_EMOJI", instance, funName, data);
        }
        else if (funName == "KeyboardOpenClose")
        {
            EventManager.instance.SendEvent("KEYBOARD_OPEN_CLOSE", instance, funName, data);    
        }
        else if (funName == "WriteFileByFileStream")
        {
            // These two events send a null sender instead of instance.
            EventManager.instance.SendEvent("WRITE_FILE_FROM_STEAMINGASSEET", null, funName, data); 
        } 
        else if (funName =="GetImagePath")
        {
             EventManager.instance.SendEvent("UPLOAD_HEAD_PIC", null, funName, data); 
        }
        
    }

    public void OpenAlbum()
    {
    }
}
