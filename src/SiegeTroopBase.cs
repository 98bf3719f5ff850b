using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A troop of siege armies: it moves them in formation and hears when they have all arrived, holds
/// the hit points they share, and sends them at the troops of its attack target lists.
/// </summary>
public class SiegeTroopBase : SiegeArmyBehaviorBase
{
    static readonly System.Random random = new System.Random();

    /// <summary>
    /// Heard by a troop whose target lists hold no live troop, so that the client can find it new
    /// targets.
    /// </summary>
    public static Action<SiegeTroopBase> onClientSimulateSearchTarget;

    public bool isBeset;
    public bool canBeset = true;
    public double besetAngle;//围攻角度
    public float armySize;
    public string troopType;
    public bool isCanAttack = true;
    public bool isDamaging;
    public Action<object> onMoveEndHandler;
    /// <summary>
    /// Asked before the troop takes damage; false refuses it.
    /// </summary>
    public Func<object, float, SiegeArmyBehaviorBase, bool> onDamageHandler;
    public Action<object, Vector3, bool> onInitHandler;
    public Action<object> onDestroyHandler;
    public Vector3 yOfferSet;
    public bool isBackMove;
    public bool isCanMove = true;
    public int maxArmyNum;
    public float hp = 100f;
    public float maxHp = 100f;
    public float deadVoSpeed = 1f;
    public float normalMoveSpeed = 1f;
    public float endDistanceCheck;//距离目标多近算到达
    public float maxStupidTime;//移动的最长时间
    public float maxMoveSpeed = 2f;
    public bool isOrderAttack;
    public float moveSpeedPercent = 1f;
    public List<SiegeBulletBase> shortRangeBulletList = new List<SiegeBulletBase>();

    /// <summary>
    /// The troops to attack, by list index; a lower index goes first.
    /// </summary>
    public SortedDictionary<int, List<SiegeTroopBase>> attackTargets { get; private set; } = new SortedDictionary<int, List<SiegeTroopBase>>();
    public bool isAttack { get; private set; }
    public List<SiegeArmyBehaviorBase> armyList { get; private set; } = new List<SiegeArmyBehaviorBase>();

    bool isMoving;
    float moveTime;
    Vector3 moveTarget;
    Action<object> moveEndCallBack;
    object moveEndParm;

    /// <summary>
    /// The centre of its live armies, or where the troop stands when it has none.
    /// </summary>
    public Vector3 myPos
    {
        get
        {
            List<SiegeArmyBehaviorBase> armys = LiveArmies();
            Vector3 sum = Vector3.zero;
            foreach (SiegeArmyBehaviorBase army in armys)
            {
                sum += army.myPos;
            }
            return armys.Count > 0 ? sum / armys.Count : transform.position;
        }
    }

    /// <summary>
    /// A new list of the armies that live, which a caller may change while it walks it.
    /// </summary>
    List<SiegeArmyBehaviorBase> LiveArmies()
    {
        return armyList.FindAll(army => army != null && !army.isDead);
    }

    public void Init(Vector3 pos, bool isMine, float angle)
    {
        transform.position = pos;
        transform.rotation = Quaternion.Euler(0f, angle, 0f);
        if (onInitHandler != null)
        {
            onInitHandler(parmSelf, pos, isMine);
        }
    }

    void OnDestroy()
    {
        base.OnDestroy();
        if (onDestroyHandler != null)
        {
            onDestroyHandler(parmSelf);
        }
    }

    List<SiegeTroopBase> TargetList(int index)
    {
        List<SiegeTroopBase> list;
        if (!attackTargets.TryGetValue(index, out list))
        {
            attackTargets[index] = list = new List<SiegeTroopBase>();
        }
        return list;
    }

    public void AddAttackTarget(int index, SiegeTroopBase troop)
    {
        List<SiegeTroopBase> list = TargetList(index);
        if (!list.Contains(troop))
        {
            list.Add(troop);
        }
    }

    public void ReplaceAndAddAttackTarget(int index, SiegeTroopBase oldTroop, SiegeTroopBase troop)
    {
        TargetList(index).Remove(oldTroop);
        AddAttackTarget(index, troop);
    }

    public void SetAttackTargets(int index, List<SiegeTroopBase> troops)
    {
        attackTargets[index] = troops;
    }

    public void MoveTo(Vector3 pos)
    {
        MoveArmies(pos, 0f);
    }

    /// <summary>
    /// Each army goes to a random spot within the radius of the point instead of its formation
    /// place.
    /// </summary>
    public void RandomMoveTo(Vector3 pos, float radius)
    {
        MoveArmies(pos, radius);
    }

    public void MoveToAndAllEndCallBack(Vector3 pos, Action<object> callBack, object parm)
    {
        moveEndCallBack = callBack;
        moveEndParm = parm;
        MoveTo(pos);
    }

    void MoveArmies(Vector3 pos, float radius)
    {
        if (isDead || !isCanMove)
        {
            return;
        }
        isMoving = true;
        moveTime = Time.time;
        moveTarget = pos;
        foreach (SiegeArmyBehaviorBase army in LiveArmies())
        {
            Vector3 spot = transform.rotation * army.troopOffsetPos;
            if (radius > 0f)
            {
                double angle = random.NextDouble() * 2 * Math.PI, r = radius * Math.Sqrt(random.NextDouble());
                spot = new Vector3((float)(r * Math.Cos(angle)), 0f, (float)(r * Math.Sin(angle)));
            }
            army.MoveTo(pos + yOfferSet + spot);
        }
    }

    /// <summary>
    /// Ends the troop's move once no army walks any more, its centre is within endDistanceCheck of
    /// the point, or the move has taken maxStupidTime (the last two when set).
    /// </summary>
    public void CustomUpdate()
    {
        if (!isMoving)
        {
            return;
        }
        bool isStuck = maxStupidTime > 0f && Time.time - moveTime >= maxStupidTime;
        bool isNear = endDistanceCheck > 0f && Vector3.Distance(myPos, moveTarget + yOfferSet) <= endDistanceCheck;
        if (!isStuck && !isNear && LiveArmies().Exists(army => army.isMoveAniming))
        {
            return;
        }
        StopMove(true);
    }

    /// <summary>
    /// Stops every army; when a move of the troop ends so and isCallBack is set, the troop stands
    /// on the point and its move-end handlers are heard.
    /// </summary>
    public void StopMove(bool isCallBack)
    {
        bool wasMoving = isMoving;
        isMoving = false;
        foreach (SiegeArmyBehaviorBase army in LiveArmies())
        {
            army.StopMove();
        }
        if (!wasMoving || !isCallBack)
        {
            return;
        }
        transform.position = moveTarget;
        if (onMoveEndHandler != null)
        {
            onMoveEndHandler(parmSelf);
        }
        Action<object> callBack = moveEndCallBack;
        moveEndCallBack = null;
        if (callBack != null)
        {
            callBack(moveEndParm);
        }
    }

    /// <summary>
    /// Sends the live armies at the live armies of the target troops; they run at them only while
    /// the troop does not march.
    /// </summary>
    protected void Fight(List<SiegeTroopBase> targets)
    {
        isAttack = false;
        if (isDead || !isCanAttack)
        {
            return;
        }
        var enemies = new List<SiegeArmyBehaviorBase>();
        if (targets != null)
        {
            foreach (SiegeTroopBase troop in targets)
            {
                if (troop != null && !troop.isDead)
                {
                    enemies.AddRange(troop.LiveArmies());
                }
            }
        }
        if (enemies.Count == 0)
        {
            if (attackTargets.Count > 0 && onClientSimulateSearchTarget != null)
            {
                onClientSimulateSearchTarget(this);
            }
            return;
        }
        foreach (SiegeArmyBehaviorBase army in LiveArmies())
        {
            if (army.Engage(enemies, isCanMove && !isMoving))
            {
                isAttack = true;
            }
        }
    }

    /// <summary>
    /// Every army that has a live target attacks it at once, cool-down or not.
    /// </summary>
    public void AttackNow()
    {
        foreach (SiegeArmyBehaviorBase army in LiveArmies())
        {
            if (army.attackTargetArmy != null && !army.attackTargetArmy.isDead)
            {
                army.Attack(false);
            }
        }
    }

    public bool IsArmyAttacking(SiegeArmyBehaviorBase army)
    {
        return army != null && army.attackTargetArmy != null && !army.attackTargetArmy.isDead && !army.isMoveAniming;
    }

    public void UpdateArmyMotion(SiegeMotionType type, bool isRepeat)
    {
        foreach (SiegeArmyBehaviorBase army in LiveArmies())
        {
            army.PlayMotion(type, isRepeat);
        }
    }

    public void Celebrate()
    {
        foreach (SiegeArmyBehaviorBase army in LiveArmies())
        {
            army.Celebrate();
        }
    }

    public void CancleCelebrate()
    {
        foreach (SiegeArmyBehaviorBase army in LiveArmies())
        {
            army.CancleCelebrate();
        }
    }

    /// <summary>
    /// Takes the damage from its hit points, unless onDamageHandler refuses it; at 0 the troop
    /// dies. True when the damage was taken.
    /// </summary>
    public bool DamageHandler(float damage, SiegeArmyBehaviorBase attackArmy)
    {
        if (isDead || onDamageHandler != null && !onDamageHandler(parmSelf, damage, attackArmy))
        {
            return false;
        }
        hp = Mathf.Max(hp - damage, 0f);
        if (hp <= 0f)
        {
            Dead(false);
        }
        return true;
    }

    /// <summary>
    /// Every live army within the range of the centre takes the damage.
    /// </summary>
    public void RangeDamageHandler(float damage, float range, Vector3 center, float impactTime, bool mine)
    {
        foreach (SiegeArmyBehaviorBase army in LiveArmies())
        {
            if (Vector3.Distance(army.myPos, center) <= range)
            {
                army.DamageHandler(damage, center, impactTime, mine);
            }
        }
    }

    /// <summary>
    /// Kills the troop and its armies and hands back its short range bullets; isDestroy destroys
    /// the troop as well.
    /// </summary>
    public void Dead(bool isDestroy)
    {
        if (!isDead)
        {
            isDead = true;
            hp = 0f;
            StopMove(false);
            foreach (SiegeArmyBehaviorBase army in LiveArmies())
            {
                army.Dead();
            }
            foreach (SiegeBulletBase bullet in shortRangeBulletList.ToArray())
            {
                SiegeBulletBase.RecycleBullet(bullet);
            }
        }
        if (isDestroy)
        {
            Destroy(gameObject);
        }
    }

    /// <summary>
    /// The angle (degrees about the vertical, from the target) at which the troop besets the
    /// target, when it can.
    /// </summary>
    public void ConfigBesetAngle(SiegeArmyBehaviorBase target)
    {
        if (!canBeset)
        {
            return;
        }
        Vector3 offset = myPos - target.myPos;
        besetAngle = Math.Atan2(offset.x, offset.z) * Mathf.Rad2Deg;
        isBeset = true;
    }
}
