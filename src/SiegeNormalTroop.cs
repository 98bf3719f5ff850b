using System.Collections.Generic;

/// <summary>
/// A troop that attacks the first of its target lists, by index, that still holds a live troop.
/// </summary>
public class SiegeNormalTroop : SiegeTroopBase
{
    public void CustomUpdate()
    {
        base.CustomUpdate();
        List<SiegeTroopBase> targets = null;
        foreach (List<SiegeTroopBase> list in attackTargets.Values)
        {
            if (list.Exists(troop => troop != null && !troop.isDead))
            {
                targets = list;
                break;
            }
        }
        Fight(targets);
    }
}
