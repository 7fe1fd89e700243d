using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The friend screen: one row per friend of the player's relation. A friend row's button hands it
/// the friend's id, and the operations for that friend open; a friend's details open the profile.
/// </summary>
public class FriendPanel : MonoBehaviour
{
    // The menu of what can be done with the chosen friend.
    public GameObject friendOperationRoot;
    // The row cloned for each friend (it stays hidden itself) and the friend's profile.
    public FriendItem1 friendTemplate;
    public FriendInfoPanel theFriendInfoPanel;

    private List<FriendItem1> friendItemList = new List<FriendItem1>();

    /// <summary>
    /// Lists the friends of GameData's relation, one row each, reusing the rows already made; the
    /// operations and the profile start closed.
    /// </summary>
    public void ApplyInfo()
    {
        List<C_BriefPlayer> friends = GameData.Instance.relation.friends.players;
        while (friendItemList.Count < friends.Count)
        {
            friendItemList.Add(NGUITools.AddChild(gameObject, friendTemplate.gameObject).GetComponent<FriendItem1>());
        }
        for (int i = 0; i < friendItemList.Count; i++)
        {
            friendItemList[i].gameObject.SetActive(i < friends.Count);
            if (i < friends.Count)
            {
                friendItemList[i].Init(friends[i]);
            }
        }
        friendOperationRoot.SetActive(false);
        theFriendInfoPanel.gameObject.SetActive(false);
    }

    public void ReceiveFriendItemClick(int friendID)
    {
        friendOperationRoot.SetActive(true);
    }

    /// <summary>
    /// The profile of the player whose details the server sent.
    /// </summary>
    public void ShowFriendDetail(C_PlayerDetail detail)
    {
        theFriendInfoPanel.gameObject.SetActive(true);
        theFriendInfoPanel.ApplyInfo(detail, false);
    }
}
