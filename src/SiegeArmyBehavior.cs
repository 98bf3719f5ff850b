/// <summary>
/// The army behaviour under the name that older scripts and prefabs use: SiegeCompatibleArmyBehavior
/// itself, whose binder lists the same members.
/// </summary>
public class SiegeArmyBehavior : SiegeCompatibleArmyBehavior
{
}
