/// <summary>
/// What a motion does when it completes. A motion without AutoLoop plays once.
/// </summary>
[System.Flags]
public enum SiegeCompletePolicy
{
    None = 0,
    AutoLoop = 1,
}
