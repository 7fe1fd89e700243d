using UnityEngine;

/// <summary>
/// The hint that the deity popup moves under itself when it opens and closes.
/// </summary>
public class RetinueDetailDeityPopUpDeityPropHint : MonoBehaviour
{
}
