using UnityEngine;
using System;
using LuaInterface;
using SLua;
/// <summary>
/// Lua binding for SiegeArmyBehavior. Every entry point returns the count of values it pushed: a
/// leading true marks success, followed by the result for getters and the constructor. On any
/// exception, error(l,e) reports it to Lua instead of letting it cross the native boundary.
/// </summary>
public class Lua_SiegeArmyBehavior : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructorRFBZI184966(IntPtr l) {
		try {
			SiegeArmyBehavior o;
			o=new SiegeArmyBehavior();
			pushValue(l,true);
			pushValue(l,o);
			// Two values were pushed, the success flag and the new instance.
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// MonoPInvokeCallback marks the method as callable from native Lua code, which ahead-of-time
	/// compiled Mono builds require for static callbacks.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int UpdateShaderNamexKAoM202766(IntPtr l) {
		try {
			// Argument 1 is the receiver. checkSelf throws if it is missing or of the wrong type,
			// and the catch below turns that into a Lua error.
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			self.UpdateShaderName();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetMotionInCallBackCJYlN423153(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			SiegeMotionType a1;
			checkEnum(l,2,out a1);
			System.Action<System.Object,SiegeArmyBehaviorBase> a2;
			// checkDelegate builds the C# delegate from the Lua value at stack index 3. A value
			// that cannot be converted throws and is reported through error.
			LuaDelegation.checkDelegate(l,3,out a2);
			self.SetMotionInCallBack(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetMotionOutCallBackyTeVC348207(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			SiegeMotionType a1;
			checkEnum(l,2,out a1);
			System.Action<System.Object,SiegeArmyBehaviorBase> a2;
			LuaDelegation.checkDelegate(l,3,out a2);
			self.SetMotionOutCallBack(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int CustomUpdateqpqHS469916(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			self.CustomUpdate();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetHitEffectPEqBr186341(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			// GetHitEffect's return value, if it has one, is discarded, so Lua receives only the
			// success flag.
			self.GetHitEffect();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int UpdateAnimEwClU196901(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			SiegeMotionType a1;
			checkEnum(l,2,out a1);
			System.Boolean a2;
			checkType(l,3,out a2);
			System.Single a3;
			// Lua numbers are doubles, so reading into System.Single can lose precision.
			checkType(l,4,out a3);
			self.UpdateAnim(a1,a2,a3);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int LighthgVWZ184556(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			System.Boolean a1;
			checkType(l,2,out a1);
			self.Light(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ChangeLayerWUuGc293689(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			self.ChangeLayer(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int StopMoveRRRbH105242(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			self.StopMove();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_audiosEkYmj231556(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.audios);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_audiosavfZn453785(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			UnityEngine.AudioClip[] v;
			// checkArray converts a Lua table at index 2 into an AudioClip array. The result
			// replaces the field as a whole rather than being merged element by element.
			checkArray(l,2,out v);
			self.audios=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_deadDirAnglevllAd14753(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.deadDirAngle);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_deadDirAngleqjZTr363073(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.deadDirAngle=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_deadFlyDistanceBKQlr173061(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.deadFlyDistance);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_deadFlyDistanceFtBCJ305682(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.deadFlyDistance=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_deadDownYPosWPFQd377149(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.deadDownYPos);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_deadDownYPosqqWGg148190(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.deadDownYPos=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_deadDestoryTimeAPfAW40593(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.deadDestoryTime);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_deadDestoryTimeMZBDk39448(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.deadDestoryTime=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_isAutoRotationhCjcp361078(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isAutoRotation);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_isAutoRotationAdtnL438627(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.isAutoRotation=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_isReverseDirCynWN243756(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isReverseDir);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_isReverseDirJZwEg182847(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.isReverseDir=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_hitShaderColorNameBGnOV136152(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.hitShaderColorName);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_hitShaderColorNameQmMmo52131(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.hitShaderColorName=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_receiveLightShaderNameTsymW483049(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.receiveLightShaderName);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_receiveLightShaderNameYJZVs18865(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.receiveLightShaderName=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_hitEffectTimeAMGHv48856(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.hitEffectTime);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_hitEffectTimeHDWxO406736(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.hitEffectTime=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_hitColorEpTGf493007(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.hitColor);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_hitColorwATrK189072(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			UnityEngine.Color v;
			checkType(l,2,out v);
			self.hitColor=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_lookAtTargetrIhhW235459(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.lookAtTarget);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_lookAtTargetukgjD379421(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			UnityEngine.Vector3 v;
			checkType(l,2,out v);
			self.lookAtTarget=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_isIgnoreTimeScalehfVmv196479(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isIgnoreTimeScale);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_isIgnoreTimeScalevyZZr37105(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.isIgnoreTimeScale=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_moviePlaySpeedovPxa242701(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.moviePlaySpeed);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_moviePlaySpeedxFPuI406339(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.moviePlaySpeed=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_maxMoveMovieSpeedWYifK479642(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.maxMoveMovieSpeed=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		// Every addMember call below writes into the type table opened here, so they must stay
		// between this call and createTypeMetatable.
		getTypeTable(l,"SiegeArmyBehavior");
		addMember(l,UpdateShaderNamexKAoM202766,"UpdateShaderName");
		addMember(l,SetMotionInCallBackCJYlN423153,"SetMotionInCallBack");
		addMember(l,SetMotionOutCallBackyTeVC348207,"SetMotionOutCallBack");
		addMember(l,CustomUpdateqpqHS469916,"CustomUpdate");
		addMember(l,GetHitEffectPEqBr186341,"GetHitEffect");
		addMember(l,UpdateAnimEwClU196901,"UpdateAnim");
		addMember(l,LighthgVWZ184556,"Light");
		addMember(l,ChangeLayerWUuGc293689,"ChangeLayer");
		addMember(l,StopMoveRRRbH105242,"StopMove");
		addMember(l,"audios",get_audiosEkYmj231556,set_audiosavfZn453785,true);
		addMember(l,"deadDirAngle",get_deadDirAnglevllAd14753,set_deadDirAngleqjZTr363073,true);
		addMember(l,"deadFlyDistance",get_deadFlyDistanceBKQlr173061,set_deadFlyDistanceFtBCJ305682,true);
		addMember(l,"deadDownYPos",get_deadDownYPosWPFQd377149,set_deadDownYPosqqWGg148190,true);
		addMember(l,"deadDestoryTime",get_deadDestoryTimeAPfAW40593,set_deadDestoryTimeMZBDk39448,true);
		addMember(l,"isAutoRotation",get_isAutoRotationhCjcp361078,set_isAutoRotationAdtnL438627,true);
		addMember(l,"isReverseDir",get_isReverseDirCynWN243756,set_isReverseDirJZwEg182847,true);
		addMember(l,"hitShaderColorName",get_hitShaderColorNameBGnOV136152,set_hitShaderColorNameQmMmo52131,true);
		addMember(l,"receiveLightShaderName",get_receiveLightShaderNameTsymW483049,set_receiveLightShaderNameYJZVs18865,true);
		addMember(l,"hitEffectTime",get_hitEffectTimeAMGHv48856,set_hitEffectTimeHDWxO406736,true);
		addMember(l,"hitColor",get_hitColorEpTGf493007,set_hitColorwATrK189072,true);
		addMember(l,"lookAtTarget",get_lookAtTargetrIhhW235459,set_lookAtTargetukgjD379421,true);
		addMember(l,"isIgnoreTimeScale",get_isIgnoreTimeScalehfVmv196479,set_isIgnoreTimeScalevyZZr37105,true);
		addMember(l,"moviePlaySpeed",get_moviePlaySpeedovPxa242701,set_moviePlaySpeedxFPuI406339,true);
		// maxMoveMovieSpeed is registered with a null getter, so Lua can assign it but gets no
		// getter for reading it back.
		addMember(l,"maxMoveMovieSpeed",null,set_maxMoveMovieSpeedWYifK479642,true);
		// The constructor is passed in here, and SiegeArmyBehaviorBase is named as the parent
		// type, so members registered for the base binding are reachable from Lua on this type
		// too.
		createTypeMetatable(l,constructorRFBZI184966, typeof(SiegeArmyBehavior),typeof(SiegeArmyBehaviorBase));
	}
}
