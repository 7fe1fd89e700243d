/*
 * Base for one reusable item in ImprovedUICustomPropRoot's pooled list. Assigning RelatedPropData
 * drives it: non-null data activates the object and calls the subclass's ApplyInfo, null
 * deactivates it. thePropRoot links back to the creating root.
 */
using UnityEngine;

public abstract class ImprovedUICustomProp : MonoBehaviour
{
    private ImprovedUICustomPropData _relatedPropData;
    public ImprovedUICustomPropData RelatedPropData
    {
        get
        {
            return _relatedPropData;
        }
        set
        {
            _relatedPropData = value;
            if (_relatedPropData != null)
            {
                gameObject.SetActive(true);
                ApplyInfo();
            }
            else
            {
                gameObject.SetActive(false);
            }
        }
    }

    public ImprovedUICustomPropRoot thePropRoot;

    protected abstract void ApplyInfo();

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
