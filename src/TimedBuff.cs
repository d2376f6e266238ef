using ScriptableObjects;
using UnityEngine;

/// <summary>
/// A buff built from a buff asset for one game object.
/// </summary>
public abstract class TimedBuff
{
    public ScriptableBuff Buff;
    public GameObject Obj;

    protected TimedBuff(ScriptableBuff buff, GameObject obj)
    {
        Buff = buff;
        Obj = obj;
    }
}
