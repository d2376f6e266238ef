/*
 * Magic stone item asset whose GetItem either asks the MagicStoneManager singleton for a random
 * gem or builds a MagicStone from its fields.
 */
using UnityEngine;
using ScriptableObjects;

namespace ScriptableObjects
{
    [CreateAssetMenu(menuName = "Item/MagicStone")]
    public class ScriptableMagicStoneData : ScriptableItemData
    {
        public int MagicCapacity;
        public ScriptableBuff[] Buff;
        public bool RandomGem = false;

        /// <summary>
        /// When RandomGem is true, none of this asset's fields go into the returned item.
        /// </summary>
        public override Item GetItem() =>
            RandomGem ?
            MagicStoneManager.Instance.GetRandomGem() :
            new MagicStone(ID, Name, Type, Quality, Descroption, Capacity, sprite, MagicCapacity);
    }
}
