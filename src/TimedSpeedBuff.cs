using ScriptableObjects;
using UnityEngine;

/// <summary>
/// Built by ScriptableSpeedBuff for the object it acts on.
/// </summary>
public class TimedSpeedBuff : TimedBuff
{
    public TimedSpeedBuff(ScriptableBuff buff, GameObject obj) : base(buff, obj)
    {
    }
}
