/// <summary>
/// How a siege army moves: walking when it marches, running when it closes on an enemy.
/// </summary>
public enum SiegeMoveMode
{
    Walk,
    Run,
}
