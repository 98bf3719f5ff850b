/*
 * Collects the registration methods of a fixed set of generated Lua wrapper classes and returns
 * them as one array, so a caller can register all of them in a single pass. Each entry takes a
 * native pointer as its only argument. The array keeps the order written here, so a caller walking
 * it from start to end registers types in that order.
 */
using System;
using UnityEngine;
namespace SLua
{
	/// <summary>
	/// The attribute marks this class as an SLua binder, and its argument is the order value this
	/// binder carries relative to other binder classes.
	/// </summary>
	[LuaBinder(3)]
	public class BindCustom
	{
		/// <summary>
		/// Never returns null or an empty array: every entry below is a method-group conversion to
		/// Action&lt;IntPtr&gt;, so each slot targets one static reg method.
		/// </summary>
		public static Action<IntPtr>[] GetBindList()
		{
			// To expose another wrapped type, add its generated reg method to this initializer.
			// The array keeps the written order, so put a new entry after any entry it must
			// follow.
			Action<IntPtr>[] list= {
				Lua_LuaValueInfo.reg,
				Lua_CustomMediaPlayerCtrl.reg,
				Lua_WorldMapBaseQuad.reg,
				Lua_QuadTile.reg,
				Lua_QuadSprite.reg,
				Lua_ThreadMonoBehavior.reg,
				Lua_LineSegmentSetting.reg,
				Lua_FogElementSetting.reg,
				Lua_WorldMapData.reg,
				Lua_SiegeArmyBehaviorBase.reg,
				Lua_SiegeArmyBehavior.reg,
				Lua_SiegeCompatibleArmyBehavior.reg,
				Lua_SiegeTroopBase.reg,
				Lua_SiegeNormalTroop.reg,
				Lua_SiegeBossTroop.reg,
				Lua_SiegeBulletBase.reg,
				Lua_SiegeBattleData.reg,
				Lua_SiegeMotionType.reg,
				Lua_SiegeSimpleAnimatorControl.reg,
				Lua_SiegeCompatibleAnimatorBehavior.reg,
				Lua_SiegeCompatibleBossBehavior.reg,
				Lua_SolreMex_MelneVel_SocketConnection.reg,
				Lua_SolreMex_MelneVel_ProtocolEvent.reg,
				Lua_SolreMex_MelneVel_SocketStream.reg,
				Lua_PredefineUtil.reg,
				Lua_ResourceMapFogCameraController.reg,
				Lua_PostEffectBase.reg,
				Lua_WaterWaveEffect.reg,
				Lua_TvInterfereEffect.reg,
				Lua_IgnoreTimeParticleSystem.reg,
				Lua_SolreMex_CommandBase.reg,
				Lua_GameCommandBase.reg,
				Lua_GameLuaCommand.reg,
				Lua_SolreMex_AppFrame.reg,
				Lua_SolreMex_Instruction.reg,
				Lua_GameGlobalData.reg,
				Lua_UIEventListener.reg,
				Lua_SolreMex_EventManager.reg,
				Lua_SolreMex_EventData.reg,
				Lua_LayerManager.reg,
				Lua_CameraManager.reg,
				Lua_WinsManager.reg,
				Lua_SolreMex_LuaManager.reg,
				Lua_SolreMex_ServerTimeManager.reg,
				Lua_SolreMex_LocalData.reg,
				Lua_EventDelegate.reg,
				Lua_ShaderMotionControl.reg,
				Lua_SolreMex_StreamingFileUtil.reg,
				Lua_AkInitializer.reg,
				Lua_SolreMex_UnityObjectUtil.reg,
				Lua_SolreMex_AssetManager.reg,
				Lua_SolreMex_CommonAssetManager.reg,
				Lua_SolreMex_SamePropertyObjectUtil.reg,
				Lua_SolreMex_RichLabel.reg,
				Lua_SolreMex_RichLabelManager.reg,
				Lua_System_Collections_ArrayList.reg,
				Lua_System_Collections_Hashtable.reg,
				Lua_SolreMex_XUILocalize.reg,
				Lua_SolreMex_PoolGameObjectData.reg,
				Lua_SolreMex_CustomGridItem.reg,
				Lua_SolreMex_CustomGrid.reg,
				Lua_SolreMex_HorizonGrid.reg,
				Lua_SolreMex_PoolData.reg,
				Lua_SolreMex_CustomGridPosVO.reg,
				Lua_Windows.reg,
				Lua_LuaWindows.reg,
				Lua_SolreMex_LuaEventDelegate.reg,
				Lua_SolreMex_XLocalizationManager.reg,
				Lua_SolreMex_CSUpdateManager.reg,
				Lua_SolreMex_TimeUtil.reg,
				Lua_vp_Timer.reg,
				Lua_vp_Timer_Handle.reg,
				Lua_SceneBase.reg,
				Lua_LuaScene.reg,
				Lua_SolreMex_AsynErrorVO.reg,
				Lua_SolreMex_GameVersion.reg,
				Lua_AndroidBright.reg,
				Lua_SolreMex_LocationParmVO.reg,
				Lua_SolreMex_HastableCompare.reg,
				Lua_ExtendMovieClip.reg,
				Lua_ExtendTextureMovieClip.reg,
				Lua_SolreMex_CommomCompare.reg,
				Lua_SolreMex_LogManager.reg,
				Lua_GameManager.reg,
				Lua_LuaItems.reg,
				Lua_DragTabEventHandler.reg,
				Lua_AnimatorPlayControl.reg,
				Lua_System_Collections_Generic_List_1_EventDelegate.reg,
				Lua_UITweener.reg,
				Lua_TweenFillAmount.reg,
				Lua_DG_Tweening_PathType.reg,
				Lua_DG_Tweening_PathMode.reg,
				Lua_DG_Tweening_DOTweenPath.reg,
				Lua_SolreMex_TweenSettingManager.reg,
				Lua_LogUpLoadManager.reg,
				Lua_PlatformManager.reg,
				Lua_RenderTexureUtils.reg,
				Lua_CameraSprite.reg,
				Lua_KeyboardTest.reg,
				Lua_ClientProfiler.reg,
				Lua_SolreMex_PingManager.reg,
				Lua_IosBright.reg,
				Lua_BigDataManager.reg,
				Lua_UnityEngine_MeshRenderer.reg,
				Lua_UnityEngine_RendererExtensions.reg,
			};
			// The array is built anew on each call, so a caller that reorders or replaces its
			// entries does not change what later calls return.
			return list;
		}
	}
}
