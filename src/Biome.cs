/// <summary>
/// Lists the ten biome kinds, from Plains through Nether.
/// </summary>
public enum Biome
{
    Plains,
    Desert,
    Mountains,
    Jungle,
    Forest,
    Ocean,
    DeepOcean,
    Cave,
    Swamp,
    Nether
}
