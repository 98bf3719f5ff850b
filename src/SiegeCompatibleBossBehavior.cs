using UnityEngine;

/// <summary>
/// A boss unit: an animator army that impacts knock only while canGetHit.
/// </summary>
public class SiegeCompatibleBossBehavior : SiegeCompatibleAnimatorBehavior
{
    public bool canGetHit = true;

    public override void Impact(float lifeTime, Vector3 damagePos, bool mine)
    {
        if (canGetHit)
        {
            base.Impact(lifeTime, damagePos, mine);
        }
    }
}
