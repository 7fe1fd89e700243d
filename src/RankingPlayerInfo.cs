/*
 * Fills one ranking row from a C_RankListResponseDetail, and the three flags choose what the
 * damage and level labels show. The optional labels and the head border are checked for null, so a
 * row prefab can leave them out.
 */
using System;
using UnityEngine;

public class RankingPlayerInfo : MonoBehaviour
{
    public UILabel playerRankingLabel;
    public UISprite playerHeadIcon;
    public UISprite playerHeadBorder;
    public UILabel playerNameLabel;
    public UILabel playerClickNumLabel;
    public UILabel palyerDamageLabel;
    public UILabel PlayerLevelLabel;

    public UILabel crystalNumLabel;
    public UILabel arenaTokenLabel;
    public UILabel guildContributionLabel;

    public bool isSkillBattle = false;
    public bool isGuildBoss = false;
    public bool isSurvivalTrial = false;

    public void ApplyInfo(C_RankListResponseDetail inputInfo)
    {
        playerRankingLabel.text = inputInfo.rank.ToString();
        playerHeadIcon.spriteName = inputInfo.isMale ? "MalePortrait" : "FemalePortrait";
        playerNameLabel.text = inputInfo.playerName;

        if (playerHeadBorder != null)
        {
            // Grade 3 picks the sprite "ItemBack3", and a grade of 0 or below uses the plain
            // "ItemBack".
            playerHeadBorder.spriteName = "ItemBack" + (inputInfo.peakArenaGrade > 0 ? inputInfo.peakArenaGrade.ToString() : string.Empty);
            playerHeadBorder.MakePixelPerfect();
        }
        

        if (playerClickNumLabel != null)
        {
            playerClickNumLabel.text = "[ffd995]" + LSCManager.GetLS(LSInfo.点击次数) + "：[-]" + inputInfo.hitNum;
        }

        // In survival trial rows, hitNum is shown as the wave and damage divided by 1000 as
        // seconds with two decimals, so a damage of 12340 shows as 12.34.
        if (isSurvivalTrial)
        {
             palyerDamageLabel.text = "[ffd995]" + LSCManager.GetLS(LSInfo.试炼记录) + "：[-]" + string.Format(LSCManager.GetLS(LSInfo.第_0_波__1_秒), inputInfo.hitNum, ((double)(inputInfo.damage / (BigDecimal)(1000))).ToString("f2"));
        }
        else
        {
            palyerDamageLabel.text = "[ffd995]" + LSCManager.GetLS(LSInfo.最高伤害) + "：[-]" + HelperTools.TranslateBigDecimalToGString(inputInfo.damage);
        }
        // isSkillBattle shows the player level; otherwise the same label shows battle power.
        if (isSkillBattle)
        {
            PlayerLevelLabel.text = "[ffd995]LV.[-] " + inputInfo.playerLevel;
        }
        else
        {
            PlayerLevelLabel.text = LSCManager.GetLS(LSInfo.战斗力) + ":" + HelperTools.TranslateBigDecimalToGString(inputInfo.battlePower);
        }
        // This runs after the level branch, so in guild boss rows the guild score from damage
        // replaces whatever that branch wrote.
        if (isGuildBoss)
        {
            PlayerLevelLabel.text = LSCManager.GetLS(LSInfo.公会积分) + ":" + HelperTools.TranslateBigDecimalToGString(inputInfo.damage);
        }
        // Only arena token, crystal and guild contribution entries are shown. A later entry of the
        // same type overwrites an earlier one, and labels whose type is absent keep their previous
        // text.
        for(int i = 0; i < inputInfo.rewardItems.Items.Count; i++)
        {
            if(inputInfo.rewardItems.Items[i].Type == REWARD_ITEM_TYPE.ArenaToken)
            {
                if(arenaTokenLabel != null)
                {
                    arenaTokenLabel.text = inputInfo.rewardItems.Items[i].Num.ToString();
                }
            }
            else if(inputInfo.rewardItems.Items[i].Type == REWARD_ITEM_TYPE.Crystal)
            {
                if (crystalNumLabel != null)
                {
                    crystalNumLabel.text = inputInfo.rewardItems.Items[i].Num.ToString();
                }
            }
            else if(inputInfo.rewardItems.Items[i].Type == REWARD_ITEM_TYPE.GuildContribution)
            {
                if (guildContributionLabel != null)
                {
                    guildContributionLabel.text = inputInfo.rewardItems.Items[i].Num.ToString();
                }
            }
        }
    }
}
