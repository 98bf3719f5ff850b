using System;
using UnityEngine;
namespace SLua
{
	/// <summary>
	/// The number given to LuaBinder sets where this list runs relative to other binder lists that
	/// carry the same attribute, so changing it can make these types register before or after types
	/// they rely on.
	/// </summary>
	[LuaBinder(3)]
	public class BindCustom
	{
		/// <summary>
		/// Returns the registration routines in the order they must run. Each one receives the
		/// native script state pointer and adds one exposed type to it. A new fresh array is built
		/// on every call, so callers may keep or change the result without affecting later calls.
		/// </summary>
		public static Action<IntPtr>[] GetBindList()
		{
			// Order matters in this list. A base type has to be registered before the types
			// derived from it, for example UIRect before UIWidget and UIWidget before
			// UIBasicSprite, or SiegeArmyBehaviorBase before SiegeArmyBehavior. Otherwise the
			// derived type may not find its parent when it is set up. When adding a new type,
			// place it after its base. Do not list the same type twice, because the later entry
			// would register it again over the first.
			Action<IntPtr>[] list= {
				KimSh512_Lua_LuaValueInfo.reg,
				ckVtb693_Lua_CustomMediaPlayerCtrl.reg,
				YObOr513_Lua_WorldMapBaseQuad.reg,
				BqrEO598_Lua_QuadTile.reg,
				uBuIy165_Lua_QuadSprite.reg,
				HAash124_Lua_ThreadMonoBehavior.reg,
				HFqNW953_Lua_LineSegmentSetting.reg,
				mGhfw787_Lua_FogElementSetting.reg,
				ZPhPr968_Lua_WorldMapData.reg,
				BvDqv704_Lua_SiegeArmyBehaviorBase.reg,
				dvEIM682_Lua_SiegeArmyBehavior.reg,
				kDrqL353_Lua_SiegeCompatibleArmyBehavior.reg,
				qwLrG877_Lua_SiegeTroopBase.reg,
				HvEYZ266_Lua_SiegeNormalTroop.reg,
				RBQxV151_Lua_SiegeBossTroop.reg,
				uRhKI779_Lua_SiegeBulletBase.reg,
				BPWol812_Lua_SiegeBattleData.reg,
				wipVc146_Lua_SiegeMotionType.reg,
				dBhdP525_Lua_SiegeSimpleAnimatorControl.reg,
				ONdJT163_Lua_SiegeCompatibleAnimatorBehavior.reg,
				alkYu598_Lua_SiegeCompatibleBossBehavior.reg,
				CuuWG897_Lua_SolreMex_MelneVel_SocketConnection.reg,
				HtOGl895_Lua_SolreMex_MelneVel_ProtocolEvent.reg,
				QGqLh785_Lua_SolreMex_MelneVel_SocketStream.reg,
				jBSdt108_Lua_PredefineUtil.reg,
				NrDyj732_Lua_ResourceMapFogCameraController.reg,
				Xwtmy902_Lua_PostEffectBase.reg,
				swKEQ265_Lua_WaterWaveEffect.reg,
				pcspn508_Lua_TvInterfereEffect.reg,
				mahEp372_Lua_IgnoreTimeParticleSystem.reg,
				kDrsk917_Lua_SolreMex_CommandBase.reg,
				gekHX344_Lua_GameCommandBase.reg,
				HOoLI44_Lua_GameLuaCommand.reg,
				aYFjn893_Lua_SolreMex_AppFrame.reg,
				rUmES327_Lua_SolreMex_Instruction.reg,
				ZFmtT576_Lua_GameGlobalData.reg,
				ECsQc108_Lua_UIEventListener.reg,
				nXmMN944_Lua_SolreMex_EventManager.reg,
				PYeCn267_Lua_SolreMex_EventData.reg,
				TIavy129_Lua_LayerManager.reg,
				leWye51_Lua_CameraManager.reg,
				LkBxY379_Lua_WinsManager.reg,
				hSFhr632_Lua_SolreMex_LuaManager.reg,
				rKota529_Lua_SolreMex_ServerTimeManager.reg,
				OjAdp657_Lua_SolreMex_LocalData.reg,
				Ywaba498_Lua_EventDelegate.reg,
				LqhQk269_Lua_ShaderMotionControl.reg,
				IbdOV957_Lua_SolreMex_StreamingFileUtil.reg,
				kLTVT600_Lua_AkInitializer.reg,
				sNBYO246_Lua_SolreMex_UnityObjectUtil.reg,
				WStDC41_Lua_SolreMex_AssetManager.reg,
				aspyM381_Lua_SolreMex_CommonAssetManager.reg,
				RuESa44_Lua_SolreMex_SamePropertyObjectUtil.reg,
				WelreZo_Lua_SolreMex_RichLabel.reg,
				FEpuU38_Lua_SolreMex_RichLabelManager.reg,
				oODFk776_Lua_System_Collections_ArrayList.reg,
				GpcMf44_Lua_System_Collections_Hashtable.reg,
				KyulT990_Lua_SolreMex_XUILocalize.reg,
				nVZlm880_Lua_SolreMex_PoolGameObjectData.reg,
				fLKlu207_Lua_SolreMex_CustomGridItem.reg,
				yFBav601_Lua_SolreMex_CustomGrid.reg,
				syEnq359_Lua_SolreMex_HorizonGrid.reg,
				AJxSh389_Lua_SolreMex_PoolData.reg,
				rwHtQ375_Lua_SolreMex_CustomGridPosVO.reg,
				cOLnu184_Lua_Windows.reg,
				NwqAN266_Lua_LuaWindows.reg,
				rwGtR702_Lua_SolreMex_LuaEventDelegate.reg,
				hurTN736_Lua_SolreMex_XLocalizationManager.reg,
				jaHQZ541_Lua_SolreMex_CSUpdateManager.reg,
				HfjGh51_Lua_SolreMex_TimeUtil.reg,
				FRKxY757_Lua_vp_Timer.reg,
				AWYwh540_Lua_vp_Timer_Handle.reg,
				pAFXJ474_Lua_SceneBase.reg,
				AxiGk307_Lua_LuaScene.reg,
				TRABX777_Lua_SolreMex_AsynErrorVO.reg,
				gGfyG641_Lua_SolreMex_GameVersion.reg,
				Lua_AndroidBright.reg,
				pSMTB955_Lua_SolreMex_LocationParmVO.reg,
				TSxZG602_Lua_SolreMex_HastableCompare.reg,
				jAxZF492_Lua_ExtendMovieClip.reg,
				jMTbf941_Lua_ExtendTextureMovieClip.reg,
				AZouS180_Lua_SolreMex_CommomCompare.reg,
				wnKID76_Lua_SolreMex_LogManager.reg,
				XKcOr751_Lua_GameManager.reg,
				tBhQH208_Lua_LuaItems.reg,
				nGQLk791_Lua_DragTabEventHandler.reg,
				yUvuR527_Lua_AnimatorPlayControl.reg,
				vFhxm195_Lua_System_Collections_Generic_List_1_EventDelegate.reg,
				HSulY950_Lua_UITweener.reg,
				fjkDn348_Lua_TweenFillAmount.reg,
				kyAIF205_Lua_DG_Tweening_PathType.reg,
				cyAro205_Lua_DG_Tweening_PathMode.reg,
				cXUEH280_Lua_DG_Tweening_DOTweenPath.reg,
				WYKjZ494_Lua_SolreMex_TweenSettingManager.reg,
				JIexy332_Lua_LogUpLoadManager.reg,
				YsbLp877_Lua_PlatformManager.reg,
				qRQsZ496_Lua_RenderTexureUtils.reg,
				PicID268_Lua_CameraSprite.reg,
				CjInB215_Lua_KeyboardTest.reg,
				cZgRL87_Lua_ClientProfiler.reg,
				XoUTQ574_Lua_SolreMex_PingManager.reg,
				Lua_IosBright.reg,
				MUcdD775_Lua_BigDataManager.reg,
				lVAEN331_Lua_UnityEngine_MeshRenderer.reg,
				GsBAe787_Lua_UnityEngine_RendererExtensions.reg,
			};
			// The array is not checked for null entries and is not sorted, so the caller sees
			// exactly the order written above.
			return list;
		}
	}
}
