/*
 * Buff asset storing a SpeedIncrease value, passed through this asset to a new TimedSpeedBuff for
 * the target object.
 */
using UnityEngine;

namespace ScriptableObjects
{
    [CreateAssetMenu(menuName = "Buffs/SpeedBuff")]
    public class ScriptableSpeedBuff : ScriptableBuff
    {
        public float SpeedIncrease;

        public override TimedBuff InitializeBuff(GameObject obj) => 
            new TimedSpeedBuff(this, obj);
    }
}
