/*
 * Drives the visuals of one siege army unit. It caches the renderers under the unit, checks their
 * materials for the hit and lighting shader properties, maps motion types to animator states and
 * speeds, and plays a hit flash and a death flight. Start must run first, because it fills the
 * renderer arrays that UpdateShaderName and Light walk. Motion-start handlers are chained onto one
 * delegate whose first entry is OnMotionInCallBack. That handler reruns the hit effect and, for a
 * non-looping death, tweens the unit away and destroys it when the tween ends.
 */
using System;
using DG.Tweening;
using UnityEngine;

/// <summary>
/// Reads and writes base-class state such as direction, speed, moveMode and block.
/// </summary>
public class SiegeCompatibleArmyBehavior : SiegeArmyBehaviorBase
{  
    public AudioClip[] audios;
    public bool isAutoRotation = false;//是否自动旋转
    public bool isReverseDir = false;//是否反向
    public float deadDirAngle = 90f;//死亡方向
    public float deadFlyDistance = 3f;//死亡飞行的距离
    public float deadDownYPos = 0.25f;//死后降落位置
    public float deadDestoryTime = 0.75f;//死后销毁时间    
    public string hitShaderColorName = "_Color";//hitEffect
    public string receiveLightShaderName = "_CustomLight";//receiveLightEffect
    public float hitEffectTime = 0.15f;//受击高光的显示时间
    public Color hitColor = Color.yellow;//受击的颜色
    
    public Vector3 lookAtTarget = Vector3.zero;

    public bool isIgnoreTimeScale = false;//美术定义需要忽略timeScale的移动动画
    public float moviePlaySpeed = 1.0f;

    /// <summary>
    /// Backing value for maxMoveMovieSpeed. UpdateAnim uses it as the run speed while fighting.
    /// </summary>
    float maxMoveMovieSpeedValue = 1.0f;
    public float maxMoveMovieSpeed
    {
        private get { return maxMoveMovieSpeedValue; }
        set { maxMoveMovieSpeedValue = value; }
    }

    /// <summary>
    /// Once true, UpdateShaderName returns at once, and nothing in this class sets it back to
    /// false.
    /// </summary>
    bool isShaderNameReady = false;
    /// <summary>
    /// Limits SiegeHitEffects.MakeHitEffect to at most one call, while ReRun still runs on every
    /// GetHitEffect.
    /// </summary>
    bool isHitEffectTimeReady = false;
    /// <summary>
    /// Starts null. The first SetMotionInCallBack seeds it with OnMotionInCallBack, so that handler
    /// sits ahead of every action added later.
    /// </summary>
    Action<object, SiegeArmyBehaviorBase> motionInCallBack;
    Action<object, SiegeArmyBehaviorBase> motionOutCallBack;

    /// <summary>
    /// Filled by InitRenderers during Start and null before that. Inactive children are included.
    /// </summary>
    MeshRenderer[] meshRenderers;
    SkinnedMeshRenderer[] skinnedRenderers;
    SpineRenderer[] spines;
    // Use this for initialization
    public override void Start()
    {
        base.Start();
        // The renderers must be cached before UpdateShaderName below, which iterates the arrays
        // and would throw on null.
        InitRenderers();
        Init();
        CameraModifier.RegisterModifier(this);

        UpdateShaderName();
    }

    public void UpdateShaderName()
    {
        if (isShaderNameReady)
        {
            return;
        }

        // A non-empty cutShaderName sets the flag by itself, but the material checks below still
        // run during this call.
        if (!string.IsNullOrEmpty(cutShaderName))
        {
            isShaderNameReady = true;
        }

        if (!string.IsNullOrEmpty(receiveLightShaderName) &&
            !string.IsNullOrEmpty(hitShaderColorName))
        {
            // Every material on every mesh and skinned renderer must expose both properties. The
            // first miss returns without setting the flag, so a later call tries again. Spine
            // renderers are not checked.
            foreach (MeshRenderer ren in meshRenderers)
            {
                foreach (Material mat in ren.materials)
                {
                    if (!mat.HasProperty(receiveLightShaderName) ||
                        !mat.HasProperty(hitShaderColorName))
                    {
                        return;
                    }
                }
            }

            foreach (SkinnedMeshRenderer ren in skinnedRenderers)
            {
                foreach (Material mat in ren.materials)
                {
                    if (!mat.HasProperty(receiveLightShaderName) ||
                        !mat.HasProperty(hitShaderColorName))
                    {
                        return;
                    }
                }
            }
           
            isShaderNameReady = true;
        }
    }

    //移动开始处理回调
    public void SetMotionInCallBack(SiegeMotionType type, Action<object, SiegeArmyBehaviorBase> action)
    {
        // Returns if type has any bit outside the five allowed flags. Move|Attack passes because
        // the mask leaves it unchanged, while any other bit changes the AND result. The type only
        // filters here, and every action goes into the same chain.
        if ((type & (SiegeMotionType.Move | SiegeMotionType.Attack | SiegeMotionType.Hit | SiegeMotionType.Dead | SiegeMotionType.Other)) != type)
        {
            return;
        }

        if (motionInCallBack == null)
        {
            motionInCallBack = OnMotionInCallBack;
        }

        // Removing before adding keeps one copy of action even if it is registered twice, and the
        // re-added copy moves to the end of the chain.
        motionInCallBack -= action;
        motionInCallBack += action;
    }

    //移动结束处理回调
    public void SetMotionOutCallBack(SiegeMotionType type, Action<object, SiegeArmyBehaviorBase> action)
    {
        if ((type & (SiegeMotionType.Move | SiegeMotionType.Attack | SiegeMotionType.Hit | SiegeMotionType.Dead | SiegeMotionType.Other)) != type)
        {
            return;
        }

        if (motionOutCallBack == null)
        {
            motionOutCallBack = OnMotionOutCallBack;
        }

        motionOutCallBack -= action;
        motionOutCallBack += action;
    }

    void InitRenderers()
    {
        meshRenderers = gameObject.GetComponentsInChildren<MeshRenderer>(true);
        skinnedRenderers = gameObject.GetComponentsInChildren<SkinnedMeshRenderer>(true);
        spines = gameObject.GetComponentsInChildren<SpineRenderer>(true);
    }

    public void CustomUpdate()
    {
        if (isAutoRotation)
        {
            // direction comes from the base class. With isReverseDir set, the unit faces away from
            // it.
            transform.forward = isReverseDir ? -direction : direction;
        }
    }

    public void GetHitEffect()
    {
        // Names, hitColor, hitEffectTime and isIgnoreTimeScale are passed only on the first call
        // where both names are non-empty. Later edits to them are not passed again.
        if (!isHitEffectTimeReady)
        {
            string shaderColor = hitShaderColorName;
            string reciveLight = receiveLightShaderName;

            if (!string.IsNullOrEmpty(shaderColor) &&
            !string.IsNullOrEmpty(reciveLight))
            {
                isHitEffectTimeReady = true;
                SiegeHitEffects.MakeHitEffect(this.gameObject, shaderColor, reciveLight, hitColor, hitEffectTime, isIgnoreTimeScale);
            }   
        }

        SiegeHitEffects.ReRun(this.gameObject);
    }

    public void UpdateAnim(SiegeMotionType motionType, bool isRepeat, float length)
    {
        SiegeMotionState state = SiegeMotionState.None;

        // Example: Move in Run mode while Fighting, with maxMoveMovieSpeed 1.5 and moviePlaySpeed
        // 2, gives state Run and speed 3. Outside Fighting, moveSpeed takes the place of 1.5.
        switch (motionType)
        {
            case SiegeMotionType.Move:
                {
                    if (moveMode == SiegeMoveMode.Walk)
                    {
                        state = SiegeMotionState.Walk;
                        speed = moveSpeed * moviePlaySpeed;
                    }
                    else
                    {
                        state =  SiegeMotionState.Run;
                        float run = currentMvState == SiegeMvState.Fighting ? maxMoveMovieSpeed : moveSpeed;
                        speed = run * moviePlaySpeed;
                    }
                }
                break;

            case SiegeMotionType.Attack:
                {
                    state = SiegeMotionState.Attack;
                    speed = attackSpeed * moviePlaySpeed;
                }
                break;

            case SiegeMotionType.Hit:
                {
                    state = SiegeMotionState.Beat;
                    speed = beatSpeed * moviePlaySpeed;
                }
                break;

            case SiegeMotionType.Dead:
                {
                    // Dead plays the Idle animator state at deadSpeed scaled by moviePlaySpeed.
                    state = SiegeMotionState.Idle;
                    speed = deadSpeed * moviePlaySpeed;
                }
                break;

            case SiegeMotionType.Other:
                {
                    state = SiegeMotionState.Idle;
                    speed = 1f * moviePlaySpeed;
                }
                break;

            default:
                {
                    state = SiegeMotionState.Idle;
                    // Unknown types ignore moviePlaySpeed and play at speed 1.
                    speed = 1f;
                }
                break;
        }

        SetAnimator(state);
        SetAnimationMixSpeed(speed);
    }

    public void Light(bool isLight)
    {
        // Requires Start to have run first, because the arrays are null until InitRenderers fills
        // them.
        foreach (MeshRenderer ren in meshRenderers)
        {
            ren.enabled = isLight;
        }

        foreach (SkinnedMeshRenderer ren in skinnedRenderers)
        {
            ren.enabled = isLight;
        }

        foreach (SpineRenderer spin in spines)
        {
            spin.enabled = isLight;
        }
    }

    public void ChangeLayer(int layer)
    {
		
		gameObject.DestoryUnityShadows();
		gameObject.SetActiveLayer(layer);
    }

    public void StopMove()
    {
        // Returns until the base class reports isReady. EndMove then runs only while a move
        // animation is playing.
        if (!isReady)
        {
            return;
        }

        if (isMoveAniming)
        {
            EndMove();
        }
    }

    void OnMotionInCallBack(object motion, SiegeArmyBehaviorBase army)
    {
        // motion must be a SiegeArmyMotion, otherwise this cast throws.
        switch (((SiegeArmyMotion)motion).MotionType)
        {
            case SiegeMotionType.Move:
                {
                    GetHitEffect();
                }
                break;

            case SiegeMotionType.Attack:
                {
                    GetHitEffect();
                }
                break;

            case SiegeMotionType.Hit:
                {
                    GetHitEffect();
                }
                break;

            case SiegeMotionType.Dead:
                {
                    GetHitEffect();

                    // A death with the AutoLoop bit skips the flight. Only deaths without that bit
                    // fly away and get destroyed.
                    if ((((SiegeArmyMotion)motion).CompletePolicy & SiegeCompletePolicy.AutoLoop) != SiegeCompletePolicy.AutoLoop)
                    {
                        // Rotates world forward by deadDirAngle degrees around up. The default of
                        // 90 gives (1,0,0).
                        Vector3 dir = Quaternion.AngleAxis(deadDirAngle, Vector3.up) * Vector3.forward;
                        // Example: direction (0,0,1), isReverseDir false, deadDirAngle 90 and
                        // deadFlyDistance 3 give ((0,0,-1)+(1,0,0))*3 = (3,0,-3). The tween moves
                        // to this offset normalized times 10, about (7.07,0,-7.07) from the
                        // current position.
                        Vector3 offset = (direction * (isReverseDir ? 1f : -1f) + dir) * deadFlyDistance;

                        var flight = DOTween.Sequence()
                              .Append(transform.DOMove(transform.position + offset.normalized * 10.0f, 0.5f))
                              .SetTarget(transform)
                              .SetTarget(this)
                              .OnComplete(() =>
                              {
                                  // Destroys only if no earlier path has destroyed the object and
                                  // the current motion is still Dead, so a motion change during
                                  // the flight keeps the unit alive.
                                  if (!isDestroyd && SiegeMotionType.Dead == this.nowMontion.MotionType)
                                  {
                                      Destroy(this.gameObject);
                                      isDestroyd = true;
                                  }
                              }).SetAutoKill();//飞行
                        
                        // Stretches the 0.5 s tween to block.dieTime. With dieTime 1, timeScale
                        // becomes 0.5 and the flight lasts 1 s.
                        flight.timeScale = flight.Duration() / block.dieTime;
                    }
                }
                break;

            default:
                break;
        }
    }

    void OnMotionOutCallBack(object motion, SiegeArmyBehaviorBase army)
    {
        // The cast throws for any object that is not a SiegeArmyMotion.
        switch (((SiegeArmyMotion)motion).MotionType)
        {
            case SiegeMotionType.Move:
                {

                }
                break;

            case SiegeMotionType.Attack:
                {

                }
                break;

            case SiegeMotionType.Hit:
                {

                }
                break;

            case SiegeMotionType.Dead:
                {

                }
                break;

            default:
                break;
        }
    }
}
