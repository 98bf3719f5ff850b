/// <summary>
/// Why a siege army moves: a march its troop ordered, or a run at the enemy it fights.
/// </summary>
public enum SiegeMvState
{
    Normal,
    Fighting,
}
