/*
 * Base for a displayed item bound to data: SetData stores the data, then hides the object on null
 * or lets the subclass render it.
 */
using UnityEngine;

public abstract class HusKkaProp : MonoBehaviour
{
    [HideInInspector]
    public HusKkaPropData data;

    public void SetData(HusKkaPropData data)
    {
        this.data = data;
        if (data == null)
        {
            gameObject.SetActive(false);
        }
        else
        {
            ApplyInfo(data);
        }
    }

    public abstract void ApplyInfo(HusKkaPropData data);
}
