// Stand-in for the engine's object copying behind Instantiate: copies a game object tree with its components' saved fields.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    /// <summary>
    /// Copies the way the engine's serializer does. A script's saved fields are its public fields and those marked
    /// [SerializeField] (not static, readonly or [NonSerialized]); other fields keep the value the new script starts
    /// with. Saved values are copied deeply: arrays, List&lt;T&gt; and [Serializable] classes are new copies, a reference
    /// to an engine object inside the copied tree points to its copy, one outside stays as it is. Dictionaries,
    /// delegates and other classes are not saved. Engine components (this assembly) copy all their own fields.
    /// </summary>
    internal static class Cloner
    {
        private static readonly object Skip = new object();
        private const int MaxDepth = 10;

        internal static Object Clone(Object original, Transform parent)
        {
            if (ReferenceEquals(original, null) || original.destroyed)
            {
                throw new ArgumentException("The Object you want to instantiate is null.");
            }
            GameObject go = original as GameObject;
            Component component = original as Component;
            GameObject source = go ?? component.gameObject;
            Dictionary<object, object> map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            GameObject root = null;
            Engine.Build(() =>
            {
                root = CopyTree(source, map);
                foreach (KeyValuePair<object, object> pair in map)
                {
                    Component from = pair.Key as Component;
                    if (from != null && !(from is Transform))
                    {
                        CopyFields(from, (Component)pair.Value, map);
                    }
                }
                root.name = source.name + "(Clone)";
                if (!ReferenceEquals(parent, null))
                {
                    root.transform.SetParent(parent, false);
                }
            });
            return go != null ? (Object)root : (Object)map[component];
        }

        private static GameObject CopyTree(GameObject source, Dictionary<object, object> map)
        {
            GameObject copy = new GameObject(source.name);
            map[source] = copy;
            copy.layer = source.layer;
            copy.tag = source.tag;
            if (!source.activeSelf)
            {
                copy.SetActive(false);
            }
            Transform from = source.transform;
            Transform to = copy.transform;
            map[from] = to;
            to.localPosition = from.localPosition;
            to.localRotation = from.localRotation;
            to.localScale = from.localScale;
            foreach (Component c in source.components)
            {
                if (c is Transform || c.destroyed)
                {
                    continue;
                }
                Component made = (Component)Activator.CreateInstance(c.GetType(), true);
                made.Attach(copy);
                copy.components.Add(made);
                map[c] = made;
                Behaviour b = c as Behaviour;
                if (b != null)
                {
                    ((Behaviour)made).enabled = b.enabled;
                }
            }
            foreach (Transform child in from.children)
            {
                if (!child.destroyed)
                {
                    GameObject childCopy = CopyTree(child.gameObject, map);
                    childCopy.transform.SetParent(to, false);
                }
            }
            return copy;
        }

        private static void CopyFields(object from, object to, Dictionary<object, object> map)
        {
            for (Type t = from.GetType(); t != null && t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component) && t != typeof(Object) && t != typeof(object); t = t.BaseType)
            {
                bool engineType = t.Assembly == typeof(Object).Assembly;
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (!engineType && !IsSaved(f))
                    {
                        continue;
                    }
                    object value = CopyValue(f.GetValue(from), map, 0);
                    if (!ReferenceEquals(value, Skip))
                    {
                        f.SetValue(to, value);
                    }
                }
            }
        }

        private static bool IsSaved(FieldInfo f)
        {
            if (f.IsInitOnly || f.IsLiteral || f.IsDefined(typeof(NonSerializedAttribute), false))
            {
                return false;
            }
            return f.IsPublic || f.IsDefined(typeof(SerializeField), true);
        }

        private static object CopyValue(object value, Dictionary<object, object> map, int depth)
        {
            // A null saved field stays null in the copy, even one whose type is a [Serializable]
            // class; Unity's serializer keeps no null for such a field and gives the clone a new
            // instance with default values.
            if (value == null)
            {
                return null;
            }
            Object engineObject = value as Object;
            if (!ReferenceEquals(engineObject, null))
            {
                object mapped;
                return map.TryGetValue(engineObject, out mapped) ? mapped : engineObject;
            }
            Type type = value.GetType();
            if (type.IsValueType || value is string)
            {
                return value;
            }
            if (depth >= MaxDepth || value is Delegate)
            {
                return Skip;
            }
            Array array = value as Array;
            if (array != null)
            {
                if (array.Rank != 1)
                {
                    return Skip;
                }
                Array copy = Array.CreateInstance(type.GetElementType(), array.Length);
                for (int i = 0; i < array.Length; i++)
                {
                    object item = CopyValue(array.GetValue(i), map, depth + 1);
                    copy.SetValue(ReferenceEquals(item, Skip) ? null : item, i);
                }
                return copy;
            }
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                IList list = (IList)Activator.CreateInstance(type);
                foreach (object element in (IList)value)
                {
                    object item = CopyValue(element, map, depth + 1);
                    list.Add(ReferenceEquals(item, Skip) ? null : item);
                }
                return list;
            }
            // This test and the copy made below go by the value's own runtime type, so a derived
            // instance stays derived; Unity's serializer (without SerializeReference) goes by the
            // field's declared type, so such a value comes back as the declared class there.
            if (type.IsDefined(typeof(SerializableAttribute), false) && !typeof(IDictionary).IsAssignableFrom(type))
            {
                object copy = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null
                    ? Activator.CreateInstance(type, true)
                    : RuntimeHelpers.GetUninitializedObject(type);
                for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
                {
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        if (IsSaved(f))
                        {
                            object item = CopyValue(f.GetValue(value), map, depth + 1);
                            if (!ReferenceEquals(item, Skip))
                            {
                                f.SetValue(copy, item);
                            }
                        }
                    }
                }
                return copy;
            }
            return Skip;
        }
    }
}
