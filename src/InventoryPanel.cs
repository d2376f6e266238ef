using System.Collections.Generic;
using System.IO;
using System.Linq;
using ScriptableObjects;
using UnityEngine;

/// <summary>
/// Base of the knapsack, character and chest panels: holds the panel's items and saves their IDs,
/// one a line, to a file named after the panel's object in Application.persistentDataPath.
/// </summary>
public abstract class InventoryPanel<T> : MonoBehaviour where T : InventoryPanel<T>
{
    private static T _Instance;

    public static T Instance
    {
        get
        {
            // Looked up lazily from the object named as the panel's class, as UIControl.Instance is.
            if (_Instance == null)
                _Instance = GameObject.Find(typeof(T).Name).GetComponent<T>();
            return _Instance;
        }
    }
    public List<Item> Items = new List<Item>();
    public ScriptableItemData[] ItemDatas;

    private string DataPath => Path.Combine(Application.persistentDataPath, name + ".txt");

    public void SaveInventoryData()
    {
        File.WriteAllLines(DataPath, Items.Select(item => item.ID));
    }

    /// <summary>
    /// Rebuilds the items from the saved IDs through the asset with each ID; the panel stays empty
    /// when nothing was saved yet.
    /// </summary>
    public void LoadData()
    {
        Items.Clear();
        if (File.Exists(DataPath))
            foreach (string id in File.ReadAllLines(DataPath))
                Items.Add(ItemDatas.First(data => data.ID == id).GetItem());
    }
}
