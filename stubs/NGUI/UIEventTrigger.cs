// Stand-in for NGUI's UIEventTrigger: holds the onDragOver list run when something dragged passes over its object (nothing drags over one here).
using System.Collections.Generic;
using UnityEngine;

public class UIEventTrigger : MonoBehaviour
{
    public List<EventDelegate> onDragOver = new List<EventDelegate>();
}
