/// <summary>
/// How many times a shot hits; the name of a count is the bullet pool's key for its bullets.
/// </summary>
public enum AttackTimes
{
    One = 1,
    Two = 2,
    Three = 3,
}
