using ScriptableObjects;
using UnityEngine;

/// <summary>
/// Built by ScriptableBlockBuff for the object it acts on.
/// </summary>
public class TimedBlockBuff : TimedBuff
{
    public TimedBlockBuff(ScriptableBuff buff, GameObject obj) : base(buff, obj)
    {
    }
}
