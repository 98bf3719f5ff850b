using UnityEngine;

/// <summary>
/// A compatible army whose motions play on the animators it is given, rather than on those found
/// under it.
/// </summary>
public class SiegeCompatibleAnimatorBehavior : SiegeCompatibleArmyBehavior
{
    public Animator[] _anims { get { return animators; } set { animators = value; } }
}
