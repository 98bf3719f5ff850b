using System;
using System.Collections.Generic;

/// <summary>
/// A boss troop attacks one of its target lists at a time: the one last added to, or the one that
/// getAttackIndex names each frame when it is set.
/// </summary>
public class SiegeBossTroop : SiegeTroopBase
{
    public Func<SiegeTroopBase, int> getAttackIndex;

    public int curAttackListIndex { get; private set; }

    public void AddAttackTarget(int index, SiegeTroopBase troop)
    {
        base.AddAttackTarget(index, troop);
        curAttackListIndex = index;
    }

    public void CustomUpdate()
    {
        base.CustomUpdate();
        if (getAttackIndex != null)
        {
            curAttackListIndex = getAttackIndex(this);
        }
        List<SiegeTroopBase> targets;
        attackTargets.TryGetValue(curAttackListIndex, out targets);
        Fight(targets);
    }
}
