/*
 * Boots the game and runs one frame, then checks that the Lua state holds a table for every name
 * in Names and that the custom bind list has exactly as many entries. A binder added to or dropped
 * from the list without a change to Names makes this test fail. A last script uses one bound class
 * end to end.
 */
using SolreMex;
using UnityEngine;
using Xunit;

public class BinderListTests
{
    // the names that the listed binders register, in the list's order
    const string Names = @"LuaValueInfo CustomMediaPlayerCtrl WorldMapBaseQuad QuadTile QuadSprite ThreadMonoBehavior
        LineSegmentSetting FogElementSetting WorldMapData SiegeArmyBehaviorBase SiegeArmyBehavior
        SiegeCompatibleArmyBehavior SiegeTroopBase SiegeNormalTroop SiegeBossTroop SiegeBulletBase
        SiegeBattleData SiegeMotionType SiegeSimpleAnimatorControl SiegeCompatibleAnimatorBehavior SiegeCompatibleBossBehavior
        SolreMex.SocketConnection SolreMex.ProtocolEvent SolreMex.SocketStream PredefineUtil
        ResourceMapFogCameraController PostEffectBase WaterWaveEffect TvInterfereEffect IgnoreTimeParticleSystem
        CommandBase GameCommandBase GameLuaCommand SolreMex.AppFrame SolreMex.Instruction GameGlobalData UIEventListener SolreMex.EventManager SolreMex.EventData
        LayerManager CameraManager WinsManager SolreMex.LuaManager SolreMex.ServerTimeManager SolreMex.LocalData EventDelegate
        ShaderMotionControl StreamingFileUtil AkInitializer SolreMex.UnityObjectUtil SolreMex.AssetManager SolreMex.CommonAssetManager
        SolreMex.SamePropertyObjectUtil SolreMex.RichLabel SolreMex.RichLabelManager System.Collections.ArrayList System.Collections.Hashtable XUILocalize
        SolreMex.PoolGameObjectData SolreMex.CustomGridItem SolreMex.CustomGrid SolreMex.HorizonGrid SolreMex.PoolData SolreMex.CustomGridPosVO Windows
        LuaWindows SolreMex.LuaEventDelegate SolreMex.XLocalizationManager SolreMex.CSUpdateManager SolreMex.TimeUtil vp_Timer vp_Timer_Handle SceneBase
        LuaScene SolreMex.AsynErrorVO SolreMex.GameVersion AndroidBright SolreMex.LocationParmVO SolreMex.HastableCompare
        ExtendMovieClip ExtendTextureMovieClip SolreMex.CommomCompare SolreMex.LogManager GameManager LuaItems
        DragTabEventHandler AnimatorPlayControl System.Collections.Generic.ListEventDelegate UITweener TweenFillAmount PathType PathMode DOTweenPath
        SolreMex.TweenSettingManager LogUpLoadManager PlatformManager RenderTexureUtils CameraSprite KeyboardTest ClientProfiler PingManager
        IosBright BigDataManager UnityEngine.MeshRenderer UnityEngine.RendererExtensions";

    [Fact]
    public void TheStartRegistersEveryListedBinder()
    {
        TestEnv.Boot();
        // The binders are registered during the game's start, which needs this frame to run.
        EngineLoop.Frame(TestEnv.Frame);
        var state = LuaManager.luaSvr.luaState;
        // Names spans several lines of a verbatim string, so spaces, carriage returns and line
        // feeds all split it, and RemoveEmptyEntries drops the empty pieces left by the
        // indentation.
        var names = Names.Split(new[] { ' ', '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);
        // The count check catches a binder in the list that has no name here, and the loop catches
        // a listed name that is not registered.
        Assert.Equal(SLua.BindCustom.GetBindList().Length, names.Length);
        foreach (var name in names)
            Assert.True(state[name] is SLua.LuaTable, name + " is not registered");

        // Constructing LuaWindows from Lua, then setting and reading winName, shows that the
        // binder's constructor and property accessors work, not only that its table exists.
        Assert.Equal("Shop", state.doString("local w = LuaWindows() w.winName = 'Shop' return w.winName"));
    }
}
