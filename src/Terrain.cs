/// <summary>
/// Lists six terrain kinds, with DeepOcean as zero and Cliff as last.
/// </summary>
public enum Terrain
{
    DeepOcean,
    Dirt,
    Grass,
    Sand,
    Stone,
    Cliff
}
