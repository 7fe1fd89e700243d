/*
 * Fills one row of the damage ranking from a server rank entry: name, formatted damage, level,
 * rank, reward count, and a portrait picked by the player's gender.
 */
using UnityEngine;

public class WantedItem2 : MonoBehaviour
{
    public UILabel Name;

    public UILabel Hurt;

    public UILabel Reward;

    public UILabel Level;

    public UILabel RankNum;

    public UISprite Icon;

    public void Init(C_RankListResponseDetail detail)
    {
        Name.text = detail.playerName;
        Hurt.text = HelperTools.TranslateBigDecimalToGString(detail.damage);
        Level.text = detail.playerLevel.ToString();
        RankNum.text = detail.rank.ToString();
        Icon.spriteName = detail.isMale ? "MalePortrait" : "FemalePortrait";
        RankNum.text = detail.rank.ToString();
        Reward.text = detail.reborns.ToString();
    }

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }
}
