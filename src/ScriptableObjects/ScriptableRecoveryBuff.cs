/*
 * Buff asset holding three recovery rates; InitializeBuff passes this asset to a new
 * TimedRecoveryBuff for the target object.
 */
using UnityEngine;

namespace ScriptableObjects
{
    [CreateAssetMenu(menuName = "Buffs/RecoveryBuff")]
    public class ScriptableRecoveryBuff : ScriptableBuff
    {
        public float RecoverHPS;
        public float RecoverMPS;
        public float RecoverEPS;

        public override TimedBuff InitializeBuff(GameObject obj) => 
            new TimedRecoveryBuff(this, obj);
    }
}
