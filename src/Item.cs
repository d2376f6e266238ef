/*
 * Holds the values an item asset hands out: ID, kind, quality, description, capacity and sprite.
 */
using UnityEngine;

/// <summary>
/// A runtime item, built from an item asset by its GetItem().
/// </summary>
public class Item
{
    public enum ItemType
    {
        Materials,
        MagicStone
    }
    public enum ItemQuality
    {
        Common,
        Rare,
        Epic,
        Legendary
    }
    public string ID;
    public string Name;
    public ItemType Type;
    public ItemQuality Quality;
    public string Description;
    public int Capacity;
    public Sprite Sprite;

    /// <summary>
    /// Stores each argument unchanged with no checks; the subclasses pass their shared values
    /// through here.
    /// </summary>
    public Item(string id, string name, ItemType type, ItemQuality quality, string description, int capacity, Sprite sprite)
    {
        ID = id;
        Name = name;
        Type = type;
        Quality = quality;
        Description = description;
        Capacity = capacity;
        Sprite = sprite;
    }
}
