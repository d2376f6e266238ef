/*
 * Extends Item with three use flags and one data object per use. Only WeaponryM carries data, a
 * colour. The constructor sets each flag and each object on its own, so nothing ties a flag to its
 * object.
 */
using System;
using UnityEngine;

/// <summary>
/// A material item; each flag says whether its data object is used.
/// </summary>
public class Materials : Item
{
    [Serializable]
    public class WeaponryM
    {
        public Color Color;

        public WeaponryM(Color color)
        {
            Color = color;
        }
    }
    [Serializable]
    public class AlchemyM
    {
    }
    [Serializable]
    public class DirectUse
    {
    }
    public bool CanWeaponryM;
    public bool CanAlchemyM;
    public bool CanDirectUse;
    public WeaponryM weaponryM;
    public AlchemyM alchemyM;
    public DirectUse directUse;

    /// <summary>
    /// The data objects are stored by reference; AssetTests expects the item's weaponryM to be the
    /// very object on its asset.
    /// </summary>
    public Materials(string id, string name, ItemType type, ItemQuality quality, string description, int capacity, Sprite sprite,
        bool canWeaponryM, bool canAlchemyM, bool canDirectUse, WeaponryM weaponryM, AlchemyM alchemyM, DirectUse directUse)
        : base(id, name, type, quality, description, capacity, sprite)
    {
        CanWeaponryM = canWeaponryM;
        CanAlchemyM = canAlchemyM;
        CanDirectUse = canDirectUse;
        this.weaponryM = weaponryM;
        this.alchemyM = alchemyM;
        this.directUse = directUse;
    }
}
