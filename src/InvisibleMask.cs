using UnityEngine;

/// <summary>
/// The invisible cover that keeps clicks off the UI during a tutorial step; each UI has its own,
/// and TutorialManager points at the one of the UI in front.
/// </summary>
public class InvisibleMask : MonoBehaviour
{
}
