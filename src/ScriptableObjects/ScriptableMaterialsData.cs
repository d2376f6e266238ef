/*
 * Material item asset that records which uses a material allows, with settings for each use, and
 * builds a Materials item from them.
 */
using UnityEngine;

namespace ScriptableObjects
{
    [CreateAssetMenu(menuName = "Item/Materials")]
    public class ScriptableMaterialsData : ScriptableItemData
    {
        /// <summary>
        /// Space only adds gaps between the flag groups in the Inspector.
        /// </summary>
        [Space(10)]
        public bool CanWeaponryM;
        [Space(10)]
        public bool CanAlchemyM;
        public Materials.AlchemyM alchemyM;
        [Space(10)]
        public bool CanDirectUse;
        public Materials.DirectUse directUse;
        /// <summary>
        /// Starts as a WeaponryM built from white, so new assets begin with that default.
        /// </summary>
        public Materials.WeaponryM weaponryM = new Materials.WeaponryM(Color.white);

        /// <summary>
        /// The flags and all three settings objects are always passed, whatever each flag says.
        /// </summary>
        public override Item GetItem() =>
            new Materials(
                ID, Name, Type, Quality, Descroption, Capacity, sprite,
                CanWeaponryM, CanAlchemyM, CanDirectUse, weaponryM, alchemyM, directUse
            );
    }
}
