/*
 * Holds item settings edited on an asset and turns them into Item objects; subclasses override
 * GetItem to build their own item kinds.
 */
using UnityEngine;

namespace ScriptableObjects
{
    public class ScriptableItemData : ScriptableObject
    {
        public string ID;
        public string Name;
        public Item.ItemType Type;
        public Item.ItemQuality Quality;
        public string Descroption;
        public int Capacity;
        public Sprite sprite;

        /// <summary>
        /// Each call builds a new Item from the current field values.
        /// </summary>
        public virtual Item GetItem() =>
            new Item(ID, Name, Type, Quality, Descroption, Capacity, sprite);
    }
}
