/*
 * Drives UIControl through its public GameObject fields, looked up by name with reflection. The
 * tests share the scene: Scene.Canvas, the panel singletons and the panel save files. Every test
 * therefore sets up the state it checks rather than assuming a fresh scene.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The panels and their singletons are one scene, shared by every test.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class UIControlTests
{
    private readonly UIControl ui = Scene.Canvas;

    /// <summary>
    /// Turns space-separated field names into their objects; an empty string gives an empty array,
    /// which is how a row names no objects.
    /// </summary>
    private GameObject[] Objects(string names) =>
        names.Split(' ', StringSplitOptions.RemoveEmptyEntries)
            .Select(name => (GameObject)typeof(UIControl).GetField(name).GetValue(ui)).ToArray();

    /// <summary>
    /// Gives "id:TypeName" per item, e.g. "wood:Item iron:Materials", so a check covers both the ID
    /// and the rebuilt subclass.
    /// </summary>
    private static string Saved(List<Item> items) =>
        string.Join(" ", items.Select(item => $"{item.ID}:{item.GetType().Name}"));

    [Fact]
    public void StartHidesAndPlacesThePanelsAndLoadsTheInventories()
    {
        // Takes every field name, so every panel starts shown and away from the origin before
        // Start.
        string all = string.Join(" ", typeof(UIControl).GetFields().Select(field => field.Name));
        foreach (GameObject obj in Objects(all))
        {
            obj.SetActive(true);
            // A non-zero position makes Start's reset to zero visible.
            obj.transform.localPosition = new Vector3(1, 2, 3);
        }
        // Saving one stone means the knapsack after Start can only come from the file, rebuilt as
        // a MagicStone.
        KnapsackPanel.Instance.Items = new List<Item> { Scene.Stone.GetItem() };
        KnapsackPanel.Instance.SaveInventoryData();
        // With no chest file, loading must empty the chest even though an item is added just
        // below.
        File.Delete(Path.Combine(Application.persistentDataPath, "ChestPanel.txt"));
        ChestPanel.Instance.Items.Add(Scene.Plain.GetItem());

        ui.SendMessage("Start");

        Assert.Equal("stone:MagicStone", Saved(KnapsackPanel.Instance.Items));
        Assert.Empty(ChestPanel.Instance.Items);
        // After Start, all of these are hidden, but MagicWandPanel stays shown. The panels sit at
        // zero, while WeaponryForge sits at (480, 0, 0).
        Assert.All(Objects("Background KnapsackPlane CharacterPlane ChestPlane RuneSignet Gem ForgePanel WeaponryForge"),
            obj => Assert.False(obj.activeSelf));
        Assert.True(ui.MagicWandPanel.activeSelf);
        Assert.All(Objects("Background KnapsackPlane CharacterPlane ChestPlane MagicWandPanel ForgePanel"),
            obj => Assert.Equal(Vector3.zero, obj.transform.localPosition));
        Assert.Equal(new Vector3(480, 0, 0), ui.WeaponryForge.transform.localPosition);
    }

    /// <summary>
    /// Each row names the objects a flow must show and hide; the test first sets them the opposite
    /// way, so every change seen is the flow's own.
    /// </summary>
    [Theory]
    [InlineData("OpenKnapsackAndCharacter", "KnapsackPlane CharacterPlane Background", "")]
    [InlineData("CloseKnapsackAndCharacter", "", "KnapsackPlane CharacterPlane Background")]
    [InlineData("OpenKnapsackAndChest", "KnapsackPlane ChestPlane Background", "")]
    [InlineData("CloseKnapsackAndChest", "", "KnapsackPlane ChestPlane Background")]
    [InlineData("OpenForgePanel", "ForgePanel WeaponryDirectory WeaponryDetail Background", "WeaponryForge")]
    [InlineData("CloseForgePanel", "", "ForgePanel Background")]
    [InlineData("OpenWeaponryForge", "KnapsackPlane WeaponryForge", "WeaponryDirectory WeaponryDetail")]
    [InlineData("BackDirectory", "WeaponryDirectory WeaponryDetail", "KnapsackPlane WeaponryForge")]
    [InlineData("OpenKnapsackAndMagicWand", "KnapsackPlane Gem ChooseGemButton DecideButton QuitButton", "BackButton")]
    [InlineData("OpenRuneSignet", "RuneSignet DecideButton BackButton", "KnapsackPlane ChooseGemButton QuitButton")]
    [InlineData("BackMagicWand", "KnapsackPlane DecideButton ChooseGemButton QuitButton", "RuneSignet BackButton")]
    [InlineData("CloseMagicWand", "", "KnapsackPlane RuneSignet DecideButton ChooseGemButton")]
    public void EachFlowShowsAndHidesThePanelsItsCodeNames(string flow, string shown, string hidden)
    {
        foreach (GameObject obj in Objects(shown))
            obj.SetActive(false);
        foreach (GameObject obj in Objects(hidden))
            obj.SetActive(true);

        // Calls the public instance method named in the row on the shared UIControl.
        typeof(UIControl).GetMethod(flow).Invoke(ui, null);

        Assert.All(Objects(shown), obj => Assert.True(obj.activeSelf));
        Assert.All(Objects(hidden), obj => Assert.False(obj.activeSelf));
    }

    [Fact]
    public void TheTwoCloseMethodsSaveWhatLoadDataRebuilds()
    {
        Item[] items = { Scene.Plain.GetItem(), Scene.Material.GetItem(), Scene.Stone.GetItem() };
        KnapsackPanel.Instance.Items = items.ToList();
        CharacterPanel.Instance.Items = items.Take(1).ToList();
        // Saves the knapsack and character. The chest close then saves the knapsack again, with
        // the same list, along with the chest.
        ui.CloseKnapsackAndCharacter();
        ChestPanel.Instance.Items = items.Skip(1).ToList();
        ui.CloseKnapsackAndChest();

        // LoadData clears each list and rebuilds new items from the saved IDs, so the checks
        // compare IDs and types, not instances.
        KnapsackPanel.Instance.LoadData();
        CharacterPanel.Instance.LoadData();
        ChestPanel.Instance.LoadData();

        Assert.Equal("wood:Item iron:Materials stone:MagicStone", Saved(KnapsackPanel.Instance.Items));
        Assert.Equal("wood:Item", Saved(CharacterPanel.Instance.Items));
        Assert.Equal("iron:Materials stone:MagicStone", Saved(ChestPanel.Instance.Items));
    }
}
