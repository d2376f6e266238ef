/*
 * Builds the scene from Scene, sends Start to the UIControl on "Canvas", then runs each show/hide
 * flow once and prints the fields left active. Between flows it fills the knapsack so that
 * CloseKnapsackAndChest writes it to disk. It ends by exercising a HUD grid, a Perlin noise map
 * and the four buff assets. Each of these depends on the static Scene objects built on first use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ScriptableObjects;
using UnityEngine;
using UnityEngine.UI;

// Does Unity's part: builds the scene, sends Start, clicks each flow once and prints what comes back.
UIControl ui = Scene.Canvas;
// SendMessage reaches Start by reflection even if it is private; UIControlTests expects Start to
// reload each inventory from its saved file, so the next line shows what an earlier run saved.
ui.SendMessage("Start");
Console.WriteLine("Start loaded the knapsack: " + Items(KnapsackPanel.Instance.Items));
Click(ui.OpenKnapsackAndCharacter);
Click(ui.CloseKnapsackAndCharacter);
Click(ui.OpenKnapsackAndChest);
// RandomGem is flagged by Scene.Build, so its GetItem gives a ruby or sapphire from
// MagicStoneManager.Gems, not an item with the "gem" ID.
Item gem = Scene.RandomGem.GetItem();
Console.WriteLine($"The asset {Scene.RandomGem.Name} gave {gem.Name}, one of the MagicStoneManager's gems");
// Replacing the list means the close at the next Click saves exactly these four IDs.
KnapsackPanel.Instance.Items = new List<Item> { Scene.Plain.GetItem(), Scene.Material.GetItem(), Scene.Stone.GetItem(), gem };
Console.WriteLine("Put into the knapsack: " + Items(KnapsackPanel.Instance.Items));
Click(ui.CloseKnapsackAndChest);
Console.WriteLine("Saved in " + Application.persistentDataPath);
Click(ui.OpenForgePanel);
Click(ui.OpenWeaponryForge);
Click(ui.BackDirectory);
Click(ui.CloseForgePanel);
Click(ui.OpenKnapsackAndMagicWand);
Click(ui.OpenRuneSignet);
Click(ui.BackMagicWand);
Click(ui.CloseMagicWand);

UIGrid grid = Scene.Grid();
grid.GridColor(UIGrid.GridType.HP);
// The grid is 200 wide, so per UIGridTests a value of 10 gives a bar 10/25 of 200 = 80 wide.
grid.UpdateValueRectTransform(10);
Console.WriteLine($"HP grid of width 200 at 10: value width {grid.ValueRectTransform.rect.width}, " +
    $"colour {grid.ValueRectTransform.GetComponent<Image>().color}");

WorldData world = new WorldData { Name = "World", Seed = 42, SideLength = 8, Biome = Biome.Plains, Season = Season.Spring };
float[][] noise = new GameObject("WhiteNoise").AddComponent<WhiteNoise>().GeneratePerlinNoise(world.SideLength, world.Seed, 3);
Console.WriteLine($"Perlin noise of {world.Name}, row 0: " + string.Join(" ", noise[0].Select(v => v.ToString("0.0"))));

GameObject player = new GameObject("Player");
ScriptableBuff[] buffs =
{
    ScriptableObject.CreateInstance<ScriptableBlockBuff>(), ScriptableObject.CreateInstance<ScriptableBoneRarefactionBuff>(),
    ScriptableObject.CreateInstance<ScriptableRecoveryBuff>(), ScriptableObject.CreateInstance<ScriptableSpeedBuff>()
};
foreach (ScriptableBuff buff in buffs)
    Console.WriteLine($"{buff.GetType().Name} on {player.name}: {buff.InitializeBuff(player).GetType().Name}");

// Lists every UIControl field whose object is active after the flow; the cast to GameObject holds
// because Scene.Build set each field to one.
void Click(Action flow)
{
    flow();
    Console.WriteLine($"{flow.Method.Name}: active " + string.Join(", ", typeof(UIControl).GetFields()
        .Where(field => ((GameObject)field.GetValue(ui)).activeSelf).Select(field => field.Name)));
}

// An empty list prints "(none)", otherwise each item's runtime type, ID and name.
static string Items(List<Item> items) =>
    items.Count == 0 ? "(none)" : string.Join(", ", items.Select(item => $"{item.GetType().Name} {item.ID} {item.Name}"));
