using UnityEngine;

/// <summary>
/// The friend screen. A friend row's button hands it the friend's id, and the operations for that
/// friend open.
/// </summary>
public class FriendPanel : MonoBehaviour
{
    // The menu of what can be done with the chosen friend.
    public GameObject friendOperationRoot;

    public int selectedFriendID;

    public void ReceiveFriendItemClick(int friendID)
    {
        selectedFriendID = friendID;
        friendOperationRoot.SetActive(true);
    }
}
