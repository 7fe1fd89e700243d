// Stand-in for NGUI's UIEventTrigger: runs its onDragOver list when something dragged passes over its object.
using System.Collections.Generic;
using UnityEngine;

/// <summary>The drag-over reaches it as the OnDragOver message (UICamera.Notify(go, "OnDragOver", dragged) sends it).</summary>
public class UIEventTrigger : MonoBehaviour
{
    public List<EventDelegate> onDragOver = new List<EventDelegate>();

    private void OnDragOver(GameObject dragged)
    {
        if (enabled)
        {
            EventDelegate.Execute(onDragOver);
        }
    }
}
