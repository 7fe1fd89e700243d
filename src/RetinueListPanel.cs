using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Lists the player's retinues of one type (0: all types), highest rank first, one row per
/// retinue made from the row template under the list root.
/// </summary>
public class RetinueListPanel : MonoBehaviour
{
    public GameObject retinueRowRoot;
    public EntourageSingleDetail retinueRowTemplate;

    public List<C_Retinue> showingRetinueList = new List<C_Retinue>();
    private List<EntourageSingleDetail> rows = new List<EntourageSingleDetail>();

    // While the list picks a retinue for a slot: what the retinue whose row is tapped goes to.
    public System.Action<C_Retinue> onRetinuePicked;

    /// <param name="targetPlayerInfo">null means the local player.</param>
    /// <param name="retinueType">0 means every type.</param>
    /// <param name="isForChangingRetinue">Whether the list picks a retinue for a formation slot; the rows show the same either way.</param>
    public void ApplyInfoImple(C_PlayerInfo targetPlayerInfo, int retinueType, bool isForChangingRetinue)
    {
        if (targetPlayerInfo == null)
        {
            targetPlayerInfo = GameData.Instance.playerInfo;
        }
        onRetinuePicked = null;

        showingRetinueList.Clear();
        for (int i = 0; i < targetPlayerInfo.retinueList.Count; i++)
        {
            if (retinueType == 0 || targetPlayerInfo.retinueList[i].retinueType == retinueType)
            {
                showingRetinueList.Add(targetPlayerInfo.retinueList[i]);
            }
        }
        showingRetinueList.Sort(CompareRetinueByRank);

        while (rows.Count < showingRetinueList.Count)
        {
            GameObject row = NGUITools.AddChild(retinueRowRoot, retinueRowTemplate.gameObject);
            rows.Add(row.GetComponent<EntourageSingleDetail>());
            row.GetComponent<UIButton>().onClick.Add(new EventDelegate(OnRowClicked));
        }

        for (int i = 0; i < rows.Count; i++)
        {
            if (i < showingRetinueList.Count)
            {
                rows[i].gameObject.SetActive(true);
                rows[i].ApplyInfo(showingRetinueList[i]);
            }
            else
            {
                rows[i].gameObject.SetActive(false);
            }
        }
    }

    void OnRowClicked()
    {
        int index = rows.IndexOf(UIButton.current.GetComponent<EntourageSingleDetail>());
        if (onRetinuePicked != null && index >= 0 && index < showingRetinueList.Count)
        {
            onRetinuePicked(showingRetinueList[index]);
        }
    }

    /// <summary>
    /// Higher rank first; ties go by lower ID first.
    /// </summary>
    private static int CompareRetinueByRank(C_Retinue a, C_Retinue b)
    {
        if (a.rank != b.rank)
        {
            return b.rank.CompareTo(a.rank);
        }
        return a.ItemID.CompareTo(b.ItemID);
    }
}
