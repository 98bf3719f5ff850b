/*
 * Drives one pooled projectile. Init places it at a launch point and ties it to a troop, ReadyShot
 * aims it and computes a flight time, and CustomUpdate moves it each frame along a parabola until
 * it lands. On landing it raises onDamageHandler if the target is still alive, then hands itself
 * to BulletPool; Recycle removes it from the troop's list and stops its motion. The static methods
 * wrap BulletPool, keyed by AttackTimes names, to fill, draw from and clear the pool. The bullet
 * moves only when CustomUpdate is called, so something outside must call it every frame.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using DG.Tweening;
using Ixrolia;
public class SiegeBulletBase : ThreadMonoBehavior
{
    public MeshFilter tail;

    string _bulletType;
    public string bulletType { get { return _bulletType; } set { _bulletType = value; } }
    public float gravity = 60;
    public float flyTimeDamp = 0;
    public Action onReadyHandler;
    public Action onDamageHandler;
    public Action onUsedHandler;
    public Action onRecycleHandler;

    public bool isIgnoreTimeScale { get; set; }


    bool _isTail;
    public bool isTail { get { return _isTail; } set { _isTail = value; } }
    float _tailTimePercent;
    public float tailTimePercent { get { return _tailTimePercent; } set { _tailTimePercent = value; } }
    public SiegeArmyBehaviorBase attackTargetArmy { get; protected set; }
    public SiegeTroopBase attackTargetTroop { get { return attackTargetArmy is SiegeTroopBase ? ((SiegeTroopBase)attackTargetArmy) : null; } }
    public SiegeTroopBase myTroop { get; protected set; }

    /// <summary>
    /// Flight state that ReadyShot sets and CustomUpdate reads. _time runs from 0 to _flyTime, and
    /// _tarPos follows _tarTF while that transform exists.
    /// </summary>
    bool _isFlying;
    Transform _tarTF;
    Vector3 _srcPos, _tarPos;
    float _flyTime, _time;

    /// <summary>
    /// Flies from srcTF to tarTF on the arc of a throw under gravity: a throw at 45 degrees takes
    /// sqrt(2 * distance / gravity), and flyTimeDamp more makes the arc higher. The bullet stands
    /// in its troop's shortRangeBulletList until it is recycled.
    /// </summary>
    public void ReadyShot(SiegeArmyBehaviorBase attackTarget, Transform srcTF, Transform tarTF)
    {
        attackTargetArmy = attackTarget;
        _tarTF = tarTF;
        // The bullet snaps to the source before the flight time is taken, so each flight starts at
        // srcTF rather than where the bullet was left.
        _srcPos = transform.position = srcTF.position;
        _tarPos = tarTF.position;
        _flyTime = Mathf.Sqrt(2f * Vector3.Distance(_srcPos, _tarPos) / gravity) + flyTimeDamp;
        _time = 0f;
        _isFlying = true;
        if (myTroop != null && !myTroop.shortRangeBulletList.Contains(this))
            myTroop.shortRangeBulletList.Add(this);
        if (onReadyHandler != null)
            onReadyHandler();
    }

    public void Init(SiegeArmyBehaviorBase attackArmy, Vector3 broadcastPos, SiegeTroopBase troop, bool isTail)
    {
        // Turns the bullet to face the way the attacking army faces. ReadyShot later replaces
        // attackTargetArmy with the real target.
        transform.forward = attackArmy.transform.forward;
        transform.position = broadcastPos;
        attackTargetArmy = attackArmy;
        this.isTail = isTail;
        myTroop = troop;

        if (onUsedHandler != null)
            onUsedHandler();
    }

    public virtual void Recycle()
    {
        if (myTroop != null)
            myTroop.shortRangeBulletList.Remove(this);
        // This is left on after recycling, so the next flight runs on unscaled time unless a
        // caller clears it.
        isIgnoreTimeScale = true;
        _isFlying = false;
        transform.DOKill();
        if (onRecycleHandler != null)
            onRecycleHandler();
    }

    /// <summary>
    /// Moves a bullet in flight along its arc, toward where its target last stood; on arrival the
    /// hit is heard if the target still lives, and the bullet goes back to the pool.
    /// </summary>
    public virtual void CustomUpdate()
    {
        if (!_isFlying)
            return;
        if (_tarTF != null)
            _tarPos = _tarTF.position;
        // Clamping to _flyTime makes the last frame land exactly on _tarPos, because the arc term
        // gravity * t * (T - t) / 2 is zero at t = T. At the midpoint of a 1 second flight with
        // gravity 60, that term lifts the bullet 60 * 0.5 * 0.5 / 2 = 7.5 units.
        _time = Mathf.Min(_time + (isIgnoreTimeScale ? Time.unscaledDeltaTime : Time.deltaTime), _flyTime);
        transform.position = Vector3.LerpUnclamped(_srcPos, _tarPos, _time / _flyTime) + Vector3.up * (gravity * _time * (_flyTime - _time) / 2f);
        if (tail != null)
            tail.gameObject.SetActive(isTail && _time <= _flyTime * tailTimePercent);
        if (_time < _flyTime)
            return;
        _isFlying = false;
        if (attackTargetArmy != null && !attackTargetArmy.isDead && onDamageHandler != null)
            onDamageHandler();
        RecycleBullet(this);
    }

    public static void ClearBuff()
    {
        // Covers every integer from AttackTimes.One to AttackTimes.Three and releases each one
        // under its enum name.
        for (int attackTimes = (int)AttackTimes.One; attackTimes <= (int)AttackTimes.Three; attackTimes++)
            BulletPool.Instance.Release(((AttackTimes)attackTimes).ToString());
    }

    public static void AddBulletSrc(SiegeBulletBase bulletSrc, int attackTimes)
    {
        // The key is the enum name of attackTimes, the same string GetBullet expects; 10 is passed
        // to BuffOne with the template.
        BulletPool.Instance.BuffOne(((AttackTimes)attackTimes).ToString(), bulletSrc, 10);
    }

    public static SiegeBulletBase GetBullet(string attackTimes)
    {
        return BulletPool.Instance.GetOne(attackTimes);
    }

    public static void RecycleBullet(SiegeBulletBase bullet)
    {
        BulletPool.Instance.RecycleOne(bullet);
    }
}
