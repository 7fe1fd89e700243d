using UnityEngine;

/// <summary>
/// The four masks around the spot a tutorial step points at; each UI has its own, and
/// TutorialManager points at the one of the UI in front.
/// </summary>
public class FourMaskManager : MonoBehaviour
{
}
