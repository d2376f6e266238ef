using ScriptableObjects;
using UnityEngine;

/// <summary>
/// Built by ScriptableBoneRarefactionBuff for the object it acts on.
/// </summary>
public class BoneRarefactionBuff : TimedBuff
{
    public BoneRarefactionBuff(ScriptableBuff buff, GameObject obj) : base(buff, obj)
    {
    }
}
