using System;
using System.Collections.Generic;
using System.Reflection;
using DG.Tweening;
using UnityEngine;

/// <summary>
/// A siege army unit: it moves by tweens, fights the enemy armies its troop hands it, takes hits
/// and knocks, and plays its motions on its animators. Subclasses declare their own UpdateAnim and
/// motion callback chains without override, so a motion reaches the most derived ones by name, as
/// ThreadMonoBehavior reaches CustomUpdate.
/// </summary>
public class SiegeArmyBehaviorBase : ThreadMonoBehavior
{
    /// <summary>
    /// The timings of the army's motions.
    /// </summary>
    public class MotionBlock
    {
        public float dieTime = 1f;//死亡飞行时间
    }

    static readonly Type[] animArgs = { typeof(SiegeMotionType), typeof(bool), typeof(float) };

    /// <summary>
    /// Armies of the troops it accepts are searched before any other.
    /// </summary>
    public static Func<SiegeTroopBase, bool> isPriorAttack;

    public Action<object, SiegeArmyBehaviorBase> onAttack;
    public Action<object, SiegeArmyBehaviorBase> onDead;
    public Action<object, SiegeArmyBehaviorBase> onMoveEnd;
    public Action<object, SiegeArmyBehaviorBase, float> onImpact;
    public Action<object, SiegeArmyBehaviorBase> onImpactEnd;
    /// <summary>
    /// The motion an attack plays; without it, Attack.
    /// </summary>
    public Func<object, SiegeArmyBehaviorBase, bool, SiegeMotionType> getAttackMotion;

    public bool isCanImpact = true;
    public float moveSpeedDampTime;
    public Vector3 tempMoveOffsetPos;//移动目标的临时偏移
    public float minAttackDistance;
    public float maxAttackDistance = 1f;
    public float attackCD = 1f;
    public object parmSelf;
    public Transform[] hitPos;
    public Vector3 hitPosOffset;
    public bool isIgnoreTimeScale;
    public float moviePlaySpeed = 1f;
    public float maxMoveMovieSpeed = 1f;

    public SiegeArmyBehaviorBase attackTargetArmy { get; private set; }
    public bool isDead { get; protected set; }
    public SiegeTroopBase myTroop { get; private set; }
    public Vector3 troopOffsetPos { get; private set; }
    public ShaderMotionControl shaderMotionControl { get; private set; }
    public Vector3 myPos { get { return transform.position; } }

    protected Vector3 direction = Vector3.forward;
    protected float speed = 1f;
    protected float moveSpeed = 1f;
    protected SiegeMoveMode moveMode;
    protected SiegeMvState currentMvState;
    protected float attackSpeed = 1f;
    protected float beatSpeed = 1f;
    protected float deadSpeed = 1f;
    protected bool isReady;
    protected internal bool isMoveAniming;
    protected bool isDestroyd;
    protected SiegeArmyMotion nowMontion;
    protected MotionBlock block = new MotionBlock();
    protected string cutShaderName;
    /// <summary>
    /// The animators that play the motions; those under the army unless they are given.
    /// </summary>
    protected Animator[] animators;

    float attackTime = float.NegativeInfinity;
    Vector3 impactOffset;
    Vector3? impactFrom;

    Animator[] anims { get { return animators ?? (animators = GetComponentsInChildren<Animator>(true)); } }
    /// <summary>
    /// isIgnoreTimeScale of the most derived class, which a subclass may declare again.
    /// </summary>
    bool ignoreTimeScale { get { return (bool)GetType().GetField("isIgnoreTimeScale").GetValue(this); } }

    public virtual void Start()
    {
        Init();
    }

    protected void Init()
    {
        shaderMotionControl = GetComponent<ShaderMotionControl>();
        direction = transform.forward;
        isReady = true;
    }

    protected void OnDestroy()
    {
        isDestroyd = true;
        if (myTroop != null)
        {
            myTroop.armyList.Remove(this);
        }
    }

    public void InitTroop(SiegeTroopBase troop, Vector3 offsetPos)
    {
        myTroop = troop;
        troopOffsetPos = offsetPos;
        deadSpeed = troop.deadVoSpeed;
        if (!troop.armyList.Contains(this))
        {
            troop.armyList.Add(this);
        }
        UpdateCurPosition();
        UpdateCurRotation();
    }

    /// <summary>
    /// Puts the army on its place in the troop's formation.
    /// </summary>
    public void UpdateCurPosition()
    {
        transform.position = myTroop.transform.position + myTroop.yOfferSet + myTroop.transform.rotation * troopOffsetPos;
    }

    /// <summary>
    /// Turns the army the way its troop faces.
    /// </summary>
    public void UpdateCurRotation()
    {
        transform.rotation = myTroop.transform.rotation;
        direction = transform.forward;
    }

    /// <summary>
    /// Walks to the point (plus tempMoveOffsetPos) at its move speed; false when dead or there.
    /// </summary>
    public bool MoveTo(Vector3 pos)
    {
        return Move(pos + tempMoveOffsetPos, SiegeMvState.Normal);
    }

    /// <summary>
    /// A march walks at the troop's normal speed times its percent; a run at an enemy goes at the
    /// troop's max speed.
    /// </summary>
    bool Move(Vector3 pos, SiegeMvState state)
    {
        Vector3 offset = pos - transform.position;
        if (isDead || offset.magnitude < 0.01f)
        {
            return false;
        }
        currentMvState = state;
        moveMode = state == SiegeMvState.Fighting ? SiegeMoveMode.Run : SiegeMoveMode.Walk;
        if (myTroop != null)
        {
            moveSpeed = state == SiegeMvState.Fighting ? myTroop.maxMoveSpeed : myTroop.normalMoveSpeed * myTroop.moveSpeedPercent;
        }
        direction = offset.normalized;
        transform.DOKill();
        isMoveAniming = true;
        PlayMotion(SiegeMotionType.Move, true);
        transform.DOMove(pos, offset.magnitude / moveSpeed).SetEase(Ease.Linear).SetUpdate(ignoreTimeScale).OnComplete(EndMove);
        return true;
    }

    protected void EndMove()
    {
        transform.DOKill();
        isMoveAniming = false;
        PlayMotion(SiegeMotionType.None, true);
        if (onMoveEnd != null)
        {
            onMoveEnd(parmSelf, this);
        }
    }

    public void StopMove()
    {
        if (isMoveAniming)
        {
            EndMove();
        }
    }

    /// <summary>
    /// Leaves the motion playing for the new one: the out chain hears the old motion, the most
    /// derived UpdateAnim plays it, and the in chain hears the new one. A motion that does not
    /// loop (death aside) gives way to idle after one play of its state.
    /// </summary>
    internal void PlayMotion(SiegeMotionType type, bool isRepeat)
    {
        if (nowMontion.MotionType != SiegeMotionType.None)
        {
            CallBack("motionOutCallBack");
        }
        nowMontion = new SiegeArmyMotion(type, isRepeat ? SiegeCompletePolicy.AutoLoop : SiegeCompletePolicy.None);
        CancelInvoke(nameof(EndMotion));
        GetType().GetMethod("UpdateAnim", animArgs).Invoke(this, new object[] { type, isRepeat, type == SiegeMotionType.Dead ? block.dieTime : 0f });
        if (!isRepeat && type != SiegeMotionType.Dead && speed > 0f)
        {
            Invoke(nameof(EndMotion), 1f / speed);
        }
        if (type != SiegeMotionType.None)
        {
            CallBack("motionInCallBack");
        }
    }

    void EndMotion()
    {
        PlayMotion(SiegeMotionType.None, true);
    }

    void CallBack(string chain)
    {
        for (Type type = GetType(); type != typeof(SiegeArmyBehaviorBase); type = type.BaseType)
        {
            FieldInfo field = type.GetField(chain, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
            if (field != null)
            {
                var action = (Action<object, SiegeArmyBehaviorBase>)field.GetValue(this);
                if (action != null)
                {
                    action(nowMontion, this);
                }
                return;
            }
        }
    }

    internal static SiegeMotionState StateOf(SiegeMotionType type, SiegeMoveMode mode)
    {
        switch (type)
        {
            case SiegeMotionType.Move:
                return mode == SiegeMoveMode.Walk ? SiegeMotionState.Walk : SiegeMotionState.Run;
            case SiegeMotionType.Attack:
                return SiegeMotionState.Attack;
            case SiegeMotionType.Hit:
                return SiegeMotionState.Beat;
            default:
                return SiegeMotionState.Idle;
        }
    }

    /// <summary>
    /// Plays the motion's state at the movie speed; a run at an enemy plays at maxMoveMovieSpeed.
    /// </summary>
    public void UpdateAnim(SiegeMotionType motionType, bool isRepeat, float length)
    {
        speed = motionType == SiegeMotionType.Move && currentMvState == SiegeMvState.Fighting ? maxMoveMovieSpeed : moviePlaySpeed;
        SetAnimator(StateOf(motionType, moveMode));
        SetAnimationMixSpeed(speed);
    }

    protected void SetAnimator(SiegeMotionState state)
    {
        foreach (Animator anim in anims)
        {
            anim.Play(state.ToString());
        }
    }

    protected void SetAnimationMixSpeed(float mixSpeed)
    {
        foreach (Animator anim in anims)
        {
            anim.speed = mixSpeed;
        }
    }

    public void Light(bool isLight)
    {
        foreach (Renderer ren in GetComponentsInChildren<Renderer>(true))
        {
            ren.enabled = isLight;
        }
    }

    public void ChangeLayer(int layer)
    {
        gameObject.SetActiveLayer(layer);
    }

    public void GetHitEffect()
    {
        SiegeHitEffects.ReRun(gameObject);
    }

    /// <summary>
    /// Takes the nearest live army of the list, the armies of prior troops first.
    /// </summary>
    public void SearchAttackTarget(List<SiegeArmyBehaviorBase> armys)
    {
        SiegeArmyBehaviorBase best = null;
        bool bestPrior = false;
        float bestDistance = float.MaxValue;
        foreach (SiegeArmyBehaviorBase army in armys)
        {
            if (army == null || army.isDead)
            {
                continue;
            }
            bool prior = isPriorAttack != null && army.myTroop != null && isPriorAttack(army.myTroop);
            float distance = Vector3.Distance(myPos, army.myPos);
            if (prior && !bestPrior || prior == bestPrior && distance < bestDistance)
            {
                best = army;
                bestPrior = prior;
                bestDistance = distance;
            }
        }
        attackTargetArmy = best;
    }

    /// <summary>
    /// Fights the target, or a new one from the enemies: in range it attacks whenever attackCD has
    /// passed, out of range it runs to minAttackDistance from it if it may move. True while in range.
    /// </summary>
    internal bool Engage(List<SiegeArmyBehaviorBase> enemies, bool canMove)
    {
        if (attackTargetArmy == null || attackTargetArmy.isDead)
        {
            SearchAttackTarget(enemies);
        }
        Vector3 offset = attackTargetArmy.myPos - myPos;
        if (offset.magnitude > maxAttackDistance)
        {
            if (canMove && !isMoveAniming)
            {
                Move(attackTargetArmy.myPos - offset.normalized * minAttackDistance, SiegeMvState.Fighting);
            }
            return false;
        }
        StopMove();
        if (Time.time - attackTime >= attackCD)
        {
            Attack(false);
        }
        return true;
    }

    public void Attack(bool isRepeat)
    {
        if (isDead || attackTargetArmy == null)
        {
            return;
        }
        attackTime = Time.time;
        Vector3 offset = attackTargetArmy.myPos - myPos;
        if (offset != Vector3.zero)
        {
            direction = offset.normalized;
        }
        PlayMotion(getAttackMotion != null ? getAttackMotion(parmSelf, this, isRepeat) : SiegeMotionType.Attack, isRepeat);
        if (onAttack != null)
        {
            onAttack(parmSelf, this);
        }
    }

    public void Celebrate()
    {
        if (!isDead)
        {
            PlayMotion(SiegeMotionType.Other, true);
        }
    }

    public void CancleCelebrate()
    {
        if (nowMontion.MotionType == SiegeMotionType.Other)
        {
            PlayMotion(SiegeMotionType.None, true);
        }
    }

    /// <summary>
    /// The damage goes to the troop; the army flinches unless it attacks or walks, and is knocked
    /// when impactTime is given.
    /// </summary>
    public void DamageHandler(float damage, Vector3 damagePos, float impactTime, bool mine)
    {
        if (isDead)
        {
            return;
        }
        if (myTroop != null)
        {
            myTroop.DamageHandler(damage, null);
        }
        if (isDead)
        {
            return;
        }
        if (nowMontion.MotionType != SiegeMotionType.Attack && !isMoveAniming)
        {
            PlayMotion(SiegeMotionType.Hit, false);
        }
        if (impactTime > 0f)
        {
            Impact(impactTime, damagePos, mine);
        }
    }

    /// <summary>
    /// Knocks the army one unit away from the damage, and up as well for a mine, and back again
    /// over lifeTime.
    /// </summary>
    public virtual void Impact(float lifeTime, Vector3 damagePos, bool mine)
    {
        if (!isCanImpact || isDead)
        {
            return;
        }
        StopMove();
        ImpactEnd();
        Vector3 away = transform.position - damagePos;
        away.y = 0f;
        impactOffset = away.normalized + (mine ? Vector3.up : Vector3.zero);
        if (onImpact != null)
        {
            onImpact(parmSelf, this, lifeTime);
        }
        ImpactTween(lifeTime);
    }

    public void ImpactTween(float lifeTime)
    {
        Vector3 from = transform.position;
        impactFrom = from;
        DOTween.Sequence()
            .Append(transform.DOMove(from + impactOffset, lifeTime * 0.5f))
            .Append(transform.DOMove(from, lifeTime * 0.5f))
            .SetTarget(this)
            .SetUpdate(ignoreTimeScale)
            .OnComplete(ImpactEndCallBack);
    }

    public void ImpactEndCallBack()
    {
        impactFrom = null;
        if (onImpactEnd != null)
        {
            onImpactEnd(parmSelf, this);
        }
    }

    /// <summary>
    /// Ends a knock at once, back on the place it started from.
    /// </summary>
    public void ImpactEnd()
    {
        if (impactFrom == null)
        {
            return;
        }
        this.DOKill();
        transform.position = impactFrom.Value;
        ImpactEndCallBack();
    }

    public void Dead()
    {
        if (isDead)
        {
            return;
        }
        isDead = true;
        attackTargetArmy = null;
        transform.DOKill();
        isMoveAniming = false;
        ImpactEnd();
        PlayMotion(SiegeMotionType.Dead, false);
        if (onDead != null)
        {
            onDead(parmSelf, this);
        }
    }
}
