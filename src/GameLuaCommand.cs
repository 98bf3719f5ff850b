/*
 * Exposes base-class error display and handler registration through public methods.
 * LuaRegisterHandler registers the send and receive handlers and then flags the command with
 * SetIsLuaReceive.
 */
using UnityEngine;
using SolreMex;

public class GameLuaCommand : GameCommandBase
{
    public GameLuaCommand(int moduldId) : base(moduldId)
    {
       
    }

    public bool FlyErrorCode(int result, bool flyTxt = true)
    {
        return base.FlyErrorCode(result, flyTxt);
    }

    /// <summary>
    /// customMouduleId defaults to 0 and is passed unchanged to the base overload.
    /// </summary>
    public bool FlyErrorCodeByCustomMid(int result, bool flyTxt = true, int customMouduleId = 0)
    {
        return base.FlyErrorCode(result, flyTxt, customMouduleId);
    }

    public void LuaRegisterHandler(int cmd, AppFrame.SendHandler receiveHandler, string logTxt, AppFrame.SendHandler sendHandler)
    {
        base.RegisterHandler(cmd, receiveHandler, logTxt, sendHandler);
        base.SetIsLuaReceive(cmd, true);
    }
}
