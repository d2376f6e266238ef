using UnityEngine;

/// <summary>
/// A magic stone item with the magic capacity of its asset.
/// </summary>
public class MagicStone : Item
{
    public int MagicCapacity;

    public MagicStone(string id, string name, ItemType type, ItemQuality quality, string description, int capacity, Sprite sprite,
        int magicCapacity)
        : base(id, name, type, quality, description, capacity, sprite)
    {
        MagicCapacity = magicCapacity;
    }
}
