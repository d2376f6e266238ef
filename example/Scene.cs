using System.Linq;
using ScriptableObjects;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Unity's part: the item assets and the scene objects that UIControl's fields and the singletons name,
/// built in code as the editor would.
/// </summary>
public static class Scene
{
    public static ScriptableItemData Plain = Asset<ScriptableItemData>("wood", "Wood");
    public static ScriptableMaterialsData Material = Asset<ScriptableMaterialsData>("iron", "Iron ore");
    public static ScriptableMagicStoneData Stone = Asset<ScriptableMagicStoneData>("stone", "Magic stone");
    public static ScriptableMagicStoneData[] Gems =
    {
        Asset<ScriptableMagicStoneData>("ruby", "Ruby"),
        Asset<ScriptableMagicStoneData>("sapphire", "Sapphire")
    };
    public static ScriptableMagicStoneData RandomGem = Asset<ScriptableMagicStoneData>("gem", "Random gem");
    public static UIControl Canvas = Build();

    /// <summary>
    /// Makes an object for each of UIControl's fields, the Plane fields on objects named Panel that carry
    /// their inventories, and the MagicStoneManager; returns the UIControl on "Canvas", not yet started.
    /// </summary>
    private static UIControl Build()
    {
        Material.Type = Item.ItemType.Materials;
        Material.CanWeaponryM = true;
        Stone.Type = Item.ItemType.MagicStone;
        Stone.MagicCapacity = 3;
        RandomGem.RandomGem = true;
        ScriptableItemData[] itemDatas = new[] { Plain, Material, Stone }.Concat(Gems).ToArray();

        UIControl ui = new GameObject("Canvas").AddComponent<UIControl>();
        foreach (var field in typeof(UIControl).GetFields())
            field.SetValue(ui, new GameObject(field.Name.Replace("Plane", "Panel")));
        ui.KnapsackPlane.AddComponent<KnapsackPanel>().ItemDatas = itemDatas;
        ui.CharacterPlane.AddComponent<CharacterPanel>().ItemDatas = itemDatas;
        ui.ChestPlane.AddComponent<ChestPanel>().ItemDatas = itemDatas;
        new GameObject("MagicStoneManager").AddComponent<MagicStoneManager>().Gems = Gems;
        return ui;
    }

    /// <summary>
    /// A HUD grid 200 wide whose value bar has an Image to colour.
    /// </summary>
    public static UIGrid Grid()
    {
        UIGrid grid = new GameObject("Grid").AddComponent<UIGrid>();
        grid.GridRectTransform = grid.gameObject.AddComponent<RectTransform>();
        grid.GridRectTransform.sizeDelta = new Vector2(200, 64);
        grid.ValueRectTransform = new GameObject("Value").AddComponent<RectTransform>();
        grid.ValueRectTransform.gameObject.AddComponent<Image>();
        return grid;
    }

    private static T Asset<T>(string id, string name) where T : ScriptableItemData, new()
    {
        T asset = ScriptableObject.CreateInstance<T>();
        asset.ID = id;
        asset.Name = name;
        return asset;
    }
}
