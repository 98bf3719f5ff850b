/*
 * Wraps one module's network commands with logging, a waiting panel and error-code checks.
 * RegisterHandler stores a send and a receive handler per command id and registers this module and
 * command with AppFrame. On send, the command is logged, a waiting panel keyed by module and
 * command is opened, then the stored send handler runs. On receive, the same panel key is closed,
 * a negative result code in the server data is logged, and isBackType is set before the stored
 * receive handler runs. The log-text list and open-wait map are static, so they are shared by
 * every instance.
 */
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using SLua;
using SolreMex;
using SolreMex.MelneVel;
using UnityEngine;

public class GameCommandBase : CommandBase {
    private static bool LOG_ERROR_CMD = true;
    /// <summary>
    /// Log texts from every module; RegisterHandler uses it to reject a text already used anywhere.
    /// </summary>
    private static List<string> _allTxtList = new List<string>();

    /// <summary>
    /// Keys of waiting panels opened by AddWaitPanel and not yet closed.
    /// </summary>
    private static Dictionary<string, bool> _waitKeyMap = new Dictionary<string, bool>();

    public GameCommandBase(int moduldId)
        : base(moduldId) {
        _sendDic = new Hashtable();
        _receiveDic = new Hashtable();
        _sendTxtDic = new Hashtable();
        _receiveTxtDic = new Hashtable();
    }

    private Hashtable _sendDic;
    private Hashtable _receiveDic;
    private Hashtable _sendTxtDic;
    private Hashtable _receiveTxtDic;
    public const string SEND_TF = "【发送】";
    public const string RECEIVE_TF = "【接收】";

    public static void Destroy() {
        // Empties the shared log-text list so the same texts can be registered again without
        // throwing.
        _allTxtList.Clear();
    }

    /// <summary>
    /// Closes every waiting panel on the Lua side and forgets all tracked keys.
    /// </summary>
    public static void ClearWait() {
        GameGlobalData.instance.callLuaFun("WaitingPanelManager", "CloseAll");
        _waitKeyMap.Clear();
    }
    private static void AddWaitPanel(string waitKey, bool isShowLoading, Instruction instruction) {
        GameGlobalData.instance.callLuaFun("WaitingPanelManager", "Open", true, waitKey, string.Empty, isShowLoading, instruction);
        _waitKeyMap[waitKey] = true;
    }

    private static void RemoveWaitPanel(string waitKey, bool isShowLoading, Instruction instruction) {
        GameGlobalData.instance.callLuaFun("WaitingPanelManager", "Close", waitKey, isShowLoading, instruction);
        if (_waitKeyMap.ContainsKey(waitKey))
            _waitKeyMap.Remove(waitKey);
    }

	/// <summary>
	/// Hashtable.Add throws on a command id already registered for this instance. Log lines are
	/// built only for a non-empty logTxt, so commands without text get no entries in the two text
	/// tables.
	/// </summary>
	protected override void RegisterHandler(int cmd, AppFrame.SendHandler receiveHandler, string logTxt = null, AppFrame.SendHandler sendHandler = null) {
        _sendDic.Add(cmd, sendHandler);
        _receiveDic.Add(cmd, receiveHandler);
        if (logTxt != null && logTxt != string.Empty) {
            if (_allTxtList.IndexOf(logTxt) >= 0) {
                throw new System.Exception("重复的接口日志！！！： =>" + logTxt);
            }
            _allTxtList.Add(logTxt);
            // For module 3, command 7 and text "x", this gives SEND_TF + "【3_7】x".
            _sendTxtDic.Add(cmd, SEND_TF + "【" + _moduleId + "_" + cmd + "】" + logTxt);
            _receiveTxtDic.Add(cmd, RECEIVE_TF + "【" + _moduleId + "_" + cmd + "】" + logTxt);
        }
        AppFrame.instance.RegisterSender(_moduleId, cmd, _defaultSendHandler);
        AppFrame.instance.RegisterReceiver(_moduleId, cmd, _defaultReceiveHandler);
    }

    protected override void DefaultSendHandler(Instruction instruction) {
        // A command with no stored text reads back null, so both checks keep it from logging.
        if (!(_sendTxtDic[instruction.cmd] as string == string.Empty) && _sendTxtDic[instruction.cmd] != null) {
            LogManager.instance.LogNormal(_sendTxtDic[instruction.cmd] + "            " + System.DateTime.Now);
        }
        // The key is "CommandWait_" + module + "_" + cmd, e.g. "CommandWait_3_7".
        // DefaultReceiveHandler builds the same key so it closes this panel.
        AddWaitPanel("CommandWait_" + instruction.moduleId.ToString() + "_" + instruction.cmd.ToString(), instruction.socketClientVO.isShowLoading, instruction);
        AppFrame.SendHandler fun = _sendDic[instruction.cmd] as AppFrame.SendHandler;
        if (fun != null) {
            fun(instruction);
        }
    }

    protected override void DefaultReceiveHandler(Instruction instruction) {
        RemoveWaitPanel("CommandWait_" + instruction.moduleId.ToString() + "_" + instruction.cmd.ToString(), instruction.socketClientVO.isShowLoading, instruction);
        if (LOG_ERROR_CMD) {
            object serverData = instruction.serverData;
            if (null != serverData) {
                int iResult = 0;
                string sResult = string.Empty;
                // The result code is read from a Lua table, a Hashtable, or a public "result"
                // property or field found by reflection. It stays 0 when none is found.
                if (serverData is LuaTable) {
                    sResult = ((LuaTable)serverData)["result"] + string.Empty;
                    if (!string.IsNullOrEmpty(sResult))
                        iResult = int.Parse(sResult);
                } else if (serverData is Hashtable) {
                    if (((Hashtable)serverData).ContainsKey("result")) {
                        sResult = ((Hashtable)serverData)["result"] + string.Empty;
                        iResult = int.Parse(sResult);
                    }
                } else {
                    System.Type trueType = serverData.GetType();
                    PropertyInfo resultProperty = trueType.GetProperty("result");
                    FieldInfo resultField = trueType.GetField("result");
                    if (resultProperty != null) {
                        iResult = (int)resultProperty.GetValue(serverData, null);
                    } else if (resultField != null) {
                        iResult = (int)resultField.GetValue(serverData);
                    }
                }
                // Only negative codes are logged here; zero and positive codes pass silently.
                if (iResult < 0) {
                    LogManager.instance.LogNormal("moduld：" + instruction.moduleId + " cmd：" + instruction.cmd + " 返回错误代码： code=" + iResult);
                }
            }
        }
        if (!(_receiveTxtDic[instruction.cmd] as string == string.Empty) && _receiveTxtDic[instruction.cmd] != null) {
            string bType = string.Empty;
            if (instruction.backType) {
                bType = "【后台消息】";
            }
            LogManager.instance.LogNormal(bType + " " + _receiveTxtDic[instruction.cmd] + "            " + System.DateTime.Now);
        }
        // Set before the handler runs so the handler can read whether this message came in the
        // background.
        isBackType = instruction.backType;
        AppFrame.SendHandler fun = _receiveDic[instruction.cmd] as AppFrame.SendHandler;
        if (fun != null) {
            fun(instruction);
        }
    }

    protected bool isBackType;

    /// <summary>
    /// Shows the error text only for a negative result when flyTxt is true, and returns true only
    /// for 0. For example, -5 shows text and returns false, and 2 shows nothing and also returns
    /// false.
    /// </summary>
    public virtual bool FlyErrorCode(int result, bool flyTxt = true, int customMouduleId = 0) {
        if (result < 0 && flyTxt) {
            string errorTxt = ErrorCodeManager.instance.GetErrorCodeTxt(customMouduleId, _moduleId, result);
            GameGlobalData.instance.callLuaFun("FlyWordManager", "Show", errorTxt);
        }
        return result == 0;
    }
}
