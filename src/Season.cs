/// <summary>
/// The season a world is set in.
/// </summary>
public enum Season
{
    Spring,
    Summer,
    Autumn,
    Winter
}
