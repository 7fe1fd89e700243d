using UnityEngine;

/// <summary>
/// One relic set worn by a retinue: the set's name with the number of pieces worn, and its two-
/// and four-piece effects, each lit when enough pieces are worn.
/// </summary>
public class RetinueDetailRelicSetProp : MonoBehaviour
{
    public UILabel setNameLabel;
    public UILabel set2EffectLabel;
    public UILabel set4EffectLabel;

    public void ApplyInfo(int setID, int pieceNum)
    {
        gameObject.SetActive(true);

        RelicConfigManager.RelicConfig config = RelicConfigManager.GetRelicByType(setID);
        setNameLabel.text = config.name + " (" + pieceNum + ")";
        set2EffectLabel.text = (pieceNum >= 2 ? "[00FF00]" : "[808080]") + config.set2EffectDesc;
        set4EffectLabel.text = (pieceNum >= 4 ? "[00FF00]" : "[808080]") + config.set4EffectDesc;
    }

    public void Hide()
    {
        gameObject.SetActive(false);
    }
}
