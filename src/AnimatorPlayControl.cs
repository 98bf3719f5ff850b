using UnityEngine;

/// <summary>
/// Plays its animator's state again from the start: on Start, on enable, or when called.
/// </summary>
public class AnimatorPlayControl : MonoBehaviour
{
    public Animator animator;
    public bool isStartPlay;
    public bool isEnablePlay;

    void Start()
    {
        if (isStartPlay)
        {
            Play();
        }
    }

    void OnEnable()
    {
        if (isEnablePlay)
        {
            Play();
        }
    }

    public void Play()
    {
        Play(0);
    }

    /// <summary>
    /// Restarts the state that the layer plays.
    /// </summary>
    public void Play(int layer)
    {
        animator.Play(animator.GetCurrentAnimatorStateInfo(layer).fullPathHash, layer, 0f);
    }
}
