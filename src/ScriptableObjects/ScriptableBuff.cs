using UnityEngine;

namespace ScriptableObjects
{
    /// <summary>
    /// A buff asset; each kind builds its own TimedBuff for a game object.
    /// </summary>
    public abstract class ScriptableBuff : ScriptableObject
    {
        public abstract TimedBuff InitializeBuff(GameObject obj);
    }
}
