// Stand-in for the engine's script attributes: SerializeField (read by Instantiate's copy), HideInInspector and ExecuteInEditMode (marks only).
using System;

namespace UnityEngine
{
    /// <summary>Makes a non-public field one of the script's saved fields, copied by Instantiate.</summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class HideInInspector : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ExecuteInEditMode : Attribute
    {
    }
}
