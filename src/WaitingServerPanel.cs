using UnityEngine;

/// <summary>
/// The "waiting for the server" cover on the main and battle UIs: shown while a request (a
/// payment, for one) waits for its answer, so the player can't click on.
/// </summary>
public class WaitingServerPanel : MonoBehaviour
{
    public void Show()
    {
        gameObject.SetActive(true);
    }

    public void Hide()
    {
        gameObject.SetActive(false);
    }
}
