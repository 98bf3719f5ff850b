using System.Collections;

/// <summary>
/// The siege battle's settings and sides, one set shared by every script.
/// </summary>
public class SiegeBattleData
{
    public static float gridSizeX = 1f;
    public static float gridSizeY = 1f;
    public static ArrayList defendList = new ArrayList();
    public static ArrayList attackList = new ArrayList();
    public static bool isBattling;
}
