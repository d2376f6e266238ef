/*
 * Checks that each item asset kind builds its matching Item subclass carrying the asset's values.
 * A random-gem asset must hand out one of the MagicStoneManager's gems instead. Each buff asset
 * must build a new TimedBuff of its own kind, bound to the asset and the object. The item tests
 * read the static Scene assets, so a value set here stays set for every later test.
 */
using System;
using System.Linq;
using ScriptableObjects;
using UnityEngine;
using Xunit;

public class AssetTests
{
    [Fact]
    public void EachItemAssetKindGivesItsOwnKindOfItemWithTheAssetsValues()
    {
        // Sets the values Scene.Build leaves alone so every constructor argument is checked; these
        // stick on the shared Material asset.
        Scene.Material.Quality = Item.ItemQuality.Rare;
        Scene.Material.Descroption = "Smelts into blades";
        Scene.Material.Capacity = 20;
        Scene.Material.sprite = new Sprite();

        Assert.Equal("wood", Assert.IsType<Item>(Scene.Plain.GetItem()).ID);
        Materials material = Assert.IsType<Materials>(Scene.Material.GetItem());
        Assert.Equal(("iron", "Iron ore", Item.ItemType.Materials, Item.ItemQuality.Rare, "Smelts into blades", 20),
            (material.ID, material.Name, material.Type, material.Quality, material.Description, material.Capacity));
        Assert.Same(Scene.Material.sprite, material.Sprite);
        Assert.Equal((true, false, false), (material.CanWeaponryM, material.CanAlchemyM, material.CanDirectUse));
        Assert.Same(Scene.Material.weaponryM, material.weaponryM);
        // No colour is set anywhere, so white is what the asset's weaponryM starts with.
        Assert.Equal(Color.white, material.weaponryM.Color);
        MagicStone stone = Assert.IsType<MagicStone>(Scene.Stone.GetItem());
        Assert.Equal(("stone", 3), (stone.ID, stone.MagicCapacity));
    }

    [Fact]
    public void ARandomGemAssetGivesOneOfTheManagersGemsNotItsOwnFields()
    {
        // The ID check shows the item comes from Scene.Gems, ruby or sapphire, rather than the
        // asset's own "gem" ID.
        Item gem = Assert.IsType<MagicStone>(Scene.RandomGem.GetItem());
        Assert.Contains(gem.ID, Scene.Gems.Select(asset => asset.ID));
    }

    [Fact]
    public void EachBuffAssetBuildsANewBuffOfItsOwnKindForTheObject()
    {
        GameObject player = new GameObject("Player");
        (ScriptableBuff asset, Type kind)[] buffs =
        {
            (ScriptableObject.CreateInstance<ScriptableBlockBuff>(), typeof(TimedBlockBuff)),
            (ScriptableObject.CreateInstance<ScriptableBoneRarefactionBuff>(), typeof(BoneRarefactionBuff)),
            (ScriptableObject.CreateInstance<ScriptableRecoveryBuff>(), typeof(TimedRecoveryBuff)),
            (ScriptableObject.CreateInstance<ScriptableSpeedBuff>(), typeof(TimedSpeedBuff))
        };
        foreach ((ScriptableBuff asset, Type kind) in buffs)
        {
            TimedBuff buff = asset.InitializeBuff(player);
            Assert.IsType(kind, buff);
            Assert.Same(asset, buff.Buff);
            Assert.Same(player, buff.Obj);
            // A second call must give a different object, so each call builds a buff instead of
            // reusing one.
            Assert.NotSame(buff, asset.InitializeBuff(player));
        }
    }
}
