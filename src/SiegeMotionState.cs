/// <summary>
/// The animator states of a siege army; a state plays under its own name.
/// </summary>
public enum SiegeMotionState
{
    None,
    Idle,
    Walk,
    Run,
    Attack,
    Beat,
}
