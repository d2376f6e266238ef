/*
 * Buff asset, created from the Buffs/BlockBuff menu, that builds a TimedBlockBuff for a target
 * game object.
 */
using UnityEngine;

namespace ScriptableObjects
{
    [CreateAssetMenu(menuName = "Buffs/BlockBuff")]
    public class ScriptableBlockBuff : ScriptableBuff
    {
        /// <summary>
        /// Each call returns a new buff that holds this asset and the target.
        /// </summary>
        public override TimedBuff InitializeBuff(GameObject obj) =>
            new TimedBlockBuff(this, obj);
    }
}
