using UnityEngine;

/// <summary>
/// The dialog a tutorial step speaks through; each UI (main, battle) has its own, and
/// TutorialManager points at the one of the UI in front.
/// </summary>
public class TutorialDialog : MonoBehaviour
{
}
