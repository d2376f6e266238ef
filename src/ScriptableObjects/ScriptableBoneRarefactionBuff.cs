/*
 * Buff asset, created from the Buffs/RarefactionBuff menu, that builds a BoneRarefactionBuff for a
 * target object.
 */
using UnityEngine;

namespace ScriptableObjects
{
   [CreateAssetMenu(menuName = "Buffs/RarefactionBuff")]
   public class ScriptableBoneRarefactionBuff : ScriptableBuff
   {
        /// <summary>
        /// Each call makes a fresh buff from this asset.
        /// </summary>
        public override TimedBuff InitializeBuff(GameObject obj) => 
               new BoneRarefactionBuff(this, obj);
   }
}
