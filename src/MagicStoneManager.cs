using ScriptableObjects;
using UnityEngine;

/// <summary>
/// Scene singleton that hands out a random gem from its gem assets.
/// </summary>
public class MagicStoneManager : MonoBehaviour
{
    private static MagicStoneManager _Instance;

    public static MagicStoneManager Instance
    {
        get
        {
            // Looked up lazily from the object named "MagicStoneManager", as UIControl.Instance is.
            if (_Instance == null)
                _Instance = GameObject.Find("MagicStoneManager").GetComponent<MagicStoneManager>();
            return _Instance;
        }
    }
    public ScriptableMagicStoneData[] Gems;

    public Item GetRandomGem() => Gems[UnityEngine.Random.Range(0, Gems.Length)].GetItem();
}
