// Stand-in for NGUI's NGUITools: helpers to add and destroy UI children, set layers and fit colliders (UI sounds are not heard).
using UnityEngine;

public static class NGUITools
{
    /// <summary>The UI sounds' volume (0 to 1).</summary>
    public static float soundVolume { get; set; } = 1f;

    public static AudioSource PlaySound(AudioClip clip)
    {
        return PlaySound(clip, 1f);
    }

    /// <summary>Nothing is heard here, and no caller uses the source that would play it: null.</summary>
    public static AudioSource PlaySound(AudioClip clip, float volume)
    {
        return null;
    }

    /// <summary>A copy of prefab made a child of parent, at the parent's origin with no rotation and scale 1, on the parent's layer.</summary>
    public static GameObject AddChild(GameObject parent, GameObject prefab)
    {
        GameObject go = (GameObject)Object.Instantiate(prefab);
        if (parent != null)
        {
            Transform t = go.transform;
            t.parent = parent.transform;
            t.localPosition = Vector3.zero;
            t.localRotation = Quaternion.identity;
            t.localScale = Vector3.one;
            go.layer = parent.layer;
        }
        return go;
    }

    /// <summary>Destroys the object; a game object is first switched off and taken from its parent, so it leaves the layout at once.</summary>
    public static void Destroy(Object obj)
    {
        if (obj == null)
        {
            return;
        }
        GameObject go = obj as GameObject;
        if (go != null)
        {
            go.SetActive(false);
            go.transform.parent = null;
        }
        Object.Destroy(obj);
    }

    /// <summary>Puts the object and everything under it on the layer.</summary>
    public static void SetLayer(GameObject go, int layer)
    {
        go.layer = layer;
        SetChildLayer(go.transform, layer);
    }

    /// <summary>Puts everything under t (not t itself) on the layer.</summary>
    public static void SetChildLayer(Transform t, int layer)
    {
        for (int i = 0; i < t.childCount; i++)
        {
            Transform child = t.GetChild(i);
            child.gameObject.layer = layer;
            SetChildLayer(child, layer);
        }
    }

    /// <summary>Fits the object's box collider to the widgets at and under it.</summary>
    public static void UpdateWidgetCollider(GameObject go)
    {
        if (go == null)
        {
            return;
        }
        BoxCollider box = go.GetComponent<BoxCollider>();
        if (box == null)
        {
            return;
        }
        UIBounds b = UIGeometry.WidgetBounds(go.transform, go.transform);
        if (!b.valid)
        {
            return;
        }
        Vector2 centre = b.center;
        Vector2 size = b.size;
        box.center = new Vector3(centre.x, centre.y, box.center.z);
        box.size = new Vector3(size.x, size.y, box.size.z);
    }
}
