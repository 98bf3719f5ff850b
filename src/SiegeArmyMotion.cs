/// <summary>
/// A motion that a siege army plays: its type and what happens when it completes.
/// </summary>
public struct SiegeArmyMotion
{
    public SiegeMotionType MotionType;
    public SiegeCompletePolicy CompletePolicy;

    public SiegeArmyMotion(SiegeMotionType motionType, SiegeCompletePolicy completePolicy)
    {
        MotionType = motionType;
        CompletePolicy = completePolicy;
    }
}
