// Stand-in for the Unity engine, so the package builds and runs outside Unity.
// Only the members that the package, its tests and its example call; not Unity itself.
using System;

namespace UnityEngine
{
    public class ScriptableObject
    {
        /// <summary>
        /// This stub only runs the constructor; Unity's CreateInstance also calls Awake and
        /// OnEnable.
        /// </summary>
        public static T CreateInstance<T>() where T : ScriptableObject
        {
            return Activator.CreateInstance<T>();
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute
    {
    }
}
