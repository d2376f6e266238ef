/// <summary>
/// Lists block terrain kinds; NULL is the first member, so it is the default value.
/// </summary>
public enum BlockTerrain
{
    NULL,
    Grass,
    Stone
}
