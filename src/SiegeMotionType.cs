/// <summary>
/// The motions of a siege army. Flags, so that one callback can name several of them.
/// </summary>
[System.Flags]
public enum SiegeMotionType
{
    None = 0,
    Move = 1,
    Attack = 2,
    Hit = 4,
    Dead = 8,
    Other = 16,
}
