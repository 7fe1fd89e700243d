/*
 * Fills one ranking row from a C_RankListResponseDetail. The name shows server and player, green
 * for the local player and yellow otherwise. It also shows points, level, rank, portrait, a border
 * chosen by hitNum and up to two reward amounts. Init only ever turns the reward roots off and
 * never back on.
 */
using UnityEngine;

public class PeakRankItem : MonoBehaviour
{
	public UILabel Name;
	public UILabel Points;
	public GameObject reward1Root;
	public GameObject reward2Root;
	public UILabel Reward1;
	public UILabel Reward2;
	public UILabel Level;
	public UILabel RankNum;
	public UISprite RankIcon;
	public UISprite Icon;
	public UISprite Border;

	public void Init ( C_RankListResponseDetail detail, bool isSelf )
	{
		Name.text = detail.serverName + ". " + detail.playerName ;
		if ( isSelf )
		{
			Name.color = Color.green;
		}
		else
		{
			Name.color = Color.yellow;
		}

		// The cast truncates toward zero, so a damage of 1234.9 shows as "1234".
		Points.text = ((int)detail.damage).ToString();
		Level.text = detail.reborns + " " + LSCManager.GetLS(LSInfo.转);
		RankNum.text = detail.rank.ToString();

		Icon.spriteName = detail.isMale ? "MalePortrait" : "FemalePortrait";
		// A hitNum of 3 gives "ItemBack3", and 0 or a negative value gives plain "ItemBack".
		Border.spriteName = "ItemBack" + ( detail.hitNum > 0 ? detail.hitNum.ToString() : "" );

		// Resizes the border to the new sprite's native size.
		Border.MakePixelPerfect();

		bool hasWarriorGold = false;
		bool hasPeakGold = false;
		// Types other than the two gold kinds are ignored, and a repeated type overwrites the
		// earlier amount.
		foreach ( C_RewardItem item in detail.rewardItems.Items )
		{
			if ( item.Type == REWARD_ITEM_TYPE.WarriorGold )
			{
				hasWarriorGold = true;
				Reward1.text = item.Num.ToString();
			}
			else if ( item.Type == REWARD_ITEM_TYPE.PeakGold )
			{
				hasPeakGold = true;
				Reward2.text = item.Num.ToString();
			}
		}

		if ( ! hasWarriorGold )
		{
			reward1Root.SetActive( false );
		}
		if ( ! hasPeakGold )
		{
			reward2Root.SetActive( false );
		}
	}


	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
}
