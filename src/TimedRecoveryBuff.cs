using ScriptableObjects;
using UnityEngine;

/// <summary>
/// Built by ScriptableRecoveryBuff for the object it acts on.
/// </summary>
public class TimedRecoveryBuff : TimedBuff
{
    public TimedRecoveryBuff(ScriptableBuff buff, GameObject obj) : base(buff, obj)
    {
    }
}
