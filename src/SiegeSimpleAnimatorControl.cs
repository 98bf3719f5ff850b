using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

/// <summary>
/// Plays siege motions on a set of animators for a unit that is no army (walls, engines, props):
/// callbacks per motion on the way in and out, a motion that does not loop gives way to idle after
/// one play, and a move tween that walks it to a point.
/// </summary>
public class SiegeSimpleAnimatorControl : MonoBehaviour
{
    public AudioClip[] audios;
    public object parmSelf;
    public Action<object, SiegeSimpleAnimatorControl> onMoveEnd;
    public float maxMoveMovieSpeed = 1f;
    /// <summary>
    /// The walk's play speed, and its speed in units a second.
    /// </summary>
    public float normalMoveMovieSpeed = 1f;
    public float moveSpeedDampTime;
    public Animator[] _anims;
    public bool isIgnoreTimeScale;

    public string curMotionName { get; private set; }

    readonly Dictionary<SiegeMotionType, Action<GameObject>> inCallBacks = new Dictionary<SiegeMotionType, Action<GameObject>>();
    readonly Dictionary<SiegeMotionType, Action<GameObject>> outCallBacks = new Dictionary<SiegeMotionType, Action<GameObject>>();
    SiegeMotionType motion;
    bool isLoop = true;

    /// <summary>
    /// Takes the animators under it when none are given and starts idle.
    /// </summary>
    public void StartUp()
    {
        if (_anims == null || _anims.Length == 0)
        {
            _anims = GetComponentsInChildren<Animator>(true);
        }
        enabled = true;
        PlayerMotion(SiegeMotionType.None, true);
    }

    public void Shutdown()
    {
        transform.DOKill();
        enabled = false;
    }

    public void PlayerMotion(SiegeMotionType motion, bool isLoop)
    {
        CallBack(outCallBacks, this.motion);
        this.motion = motion;
        this.isLoop = isLoop;
        curMotionName = SiegeArmyBehaviorBase.StateOf(motion, SiegeMoveMode.Walk).ToString();
        foreach (Animator anim in _anims)
        {
            anim.Play(Animator.StringToHash(curMotionName), 0, 0f);
            anim.speed = motion == SiegeMotionType.Move ? normalMoveMovieSpeed : 1f;
        }
        CallBack(inCallBacks, motion);
    }

    void CallBack(Dictionary<SiegeMotionType, Action<GameObject>> callBacks, SiegeMotionType motion)
    {
        Action<GameObject> callBack;
        if (callBacks.TryGetValue(motion, out callBack) && callBack != null)
        {
            callBack(gameObject);
        }
    }

    public void SetMotionInCallBack(SiegeMotionType motion, Action<GameObject> callBack)
    {
        inCallBacks[motion] = callBack;
    }

    public void SetMotionOutCallBack(SiegeMotionType motion, Action<GameObject> callBack)
    {
        outCallBacks[motion] = callBack;
    }

    void Update()
    {
        if (!isLoop && _anims.Length > 0 && _anims[0].GetCurrentAnimatorStateInfo(0).normalizedTime >= 1f)
        {
            PlayerMotion(SiegeMotionType.None, true);
        }
    }

    /// <summary>
    /// Walks to the point; false when it is there already.
    /// </summary>
    public bool MoveTo(Vector3 target)
    {
        float distance = Vector3.Distance(target, transform.position);
        if (distance < 0.01f)
        {
            return false;
        }
        transform.DOKill();
        transform.forward = (target - transform.position) / distance;
        PlayerMotion(SiegeMotionType.Move, true);
        transform.DOMove(target, distance / normalMoveMovieSpeed).SetEase(Ease.Linear).SetUpdate(isIgnoreTimeScale).OnComplete(() =>
        {
            PlayerMotion(SiegeMotionType.None, true);
            if (onMoveEnd != null)
            {
                onMoveEnd(parmSelf, this);
            }
        });
        return true;
    }

    public void StopMove()
    {
        transform.DOKill();
        if (motion == SiegeMotionType.Move)
        {
            PlayerMotion(SiegeMotionType.None, true);
        }
    }
}
