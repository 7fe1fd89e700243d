/*
 * A pop-up that describes one retinue in either a normal view or a peak view, chosen by which
 * ApplyInfo overload is called. The three-argument overload stores a formation ID and a close
 * callback and raises the pending flag, then calls the one-argument overload. That overload draws
 * the name, power, aptitude, attributes, set bonuses, exclusive equipment, awake powers and
 * skills. The view flag and whether function 62 is unlocked decide what each section contains.
 * Close plays an animation and deregisters in OnCloseAnimationFinished, while CloseThisPropUp runs
 * the callback and hides the pop-up at once.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class RetinueInfoPopUp : UIBasePopUpPanel {

	public UILabel retinueNameLabel;
	public UILabel apptitudeTypeNameLabel;
	public UISprite retinueIcon;
	public UILabel retinueBattlePowerLabel;
	public UILabel aptitudeLabel;
	public UILabel mainAttributesLabel;
	public UILabel setLabel;
	public RetinueSkillDetail theRetinueSkillDetail;
	public Transform theRetinueSkillRootObj;
	public Transform theExtraInfoRootObj;
	public UILabel extraInfoLabel;
	public UILabel recentCrackNumInfoLabel;
	public UILabel recentCrackNumLabel;
	public UIScrollView theScrollView;
	private C_Retinue targetRetinueCache;
	private int formationID;
	private Action action;
	
	/// <summary>
	/// Set by the three-argument ApplyInfo and cleared when the one-argument overload is called
	/// directly, so that call shows the normal view.
	/// </summary>
	private bool peakType;

	/// <summary>
	/// True only between the three-argument overload and the one-argument call it makes, so that
	/// call keeps the peak settings instead of resetting them.
	/// </summary>
	private bool peakPending;

	/// <summary>
	/// Sets the peak view state before drawing. The callback runs later in CloseThisPropUp, and
	/// formationID is read by OnChangeBtnClicked.
	/// </summary>
	public void ApplyInfo(C_Retinue targetRetinue,int formationid, Action act)//Pvp 切换专属到详情界面
	{
		formationID = formationid;
		action = act;
		peakType = true;
		peakPending = true;

		ApplyInfo(targetRetinue);
	}

	public void ApplyInfo(C_Retinue targetRetinue)//魂职条隐藏层弹出 随从头像弹出
	{
		if(!peakPending)
		{
			peakType = false;
			action = null;
		}
		peakPending = false;
		// When function 62 is unlocked, peak sections are added after the normal ones. The peak
		// view leaves the normal ones out, so with 62 locked its aptitude, attribute and set
		// sections stay empty.
		bool peakIsOpen = GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(62);//以是否开启巅峰 判断 属性信息 展示非战力数据
        targetRetinueCache = targetRetinue;
		gameObject.SetActive(true);
		PlayPopUpAnimation();
		
		BonusBattleInfo singleRetinueBattleInfo = GameData.Instance.playerInfo.CalculateSingleRetinueBattleInfoWithAllBonus(targetRetinue);
		
		RetinueConfigManger.RetinueConfig targetRetinueConfig = RetinueConfigManger.GetRetinueConfig(targetRetinue.ItemID);
		RetinueConfigManger.RetinueRankConfig targetRetinueRankConfig = RetinueConfigManger.GetRetinueRankConfig(targetRetinue.rank);
		retinueNameLabel.text = HelperTools.AssembleRetinueName(targetRetinueRankConfig.rankID,targetRetinueConfig.prefix + targetRetinueConfig.name,targetRetinue.awakeLevel);
		apptitudeTypeNameLabel.text = targetRetinueConfig.apptitudeTypeName;
		retinueIcon.spriteName = targetRetinueConfig.portrait;
		
		//战力
		if(peakType)
		{
			// The peak view shows a separately calculated peak power instead of the bonus battle
			// power.
			retinueBattlePowerLabel.text = HelperTools.TranslateLongToGString(GameData.Instance.playerInfo.CalculatePeakRetinueBattlePower(targetRetinue));
		}
		else
		{
			retinueBattlePowerLabel.text = HelperTools.TranslateBigDecimalToGString(singleRetinueBattleInfo.battlePower);
		}
		
		//资质

		C_GodHoodInfo godHoodInfo = targetRetinue.godHoodsInfo.GetActivatedGodHoodInfoSum();
		int godHoodInfoHP = godHoodInfo.HP;
		int godHoodInfoATK = godHoodInfo.ATK;
		int godHoodInfoRecover = godHoodInfo.recover;
		string apptitudeTypeName = string.Empty;
		
		if(!peakType)
		{
			apptitudeTypeName+= string.Format("[ffd995]"+LSCManager.GetLS(LSInfo.攻击)+": {0}{3}[-]\n[ffd995]"+LSCManager.GetLS(LSInfo.生命)+": {1}{4}[-]\n[ffd995]"+LSCManager.GetLS(LSInfo.恢复)+": {2}{5}[-]\n\n", targetRetinueConfig.dpsMultiplier, targetRetinueConfig.hpMultiplier, targetRetinueConfig.hpsMultiplier,godHoodInfoATK>0?"[00FF00]+"+godHoodInfoATK.ToString():string.Empty,godHoodInfoHP>0?"[00FF00]+"+godHoodInfoHP.ToString():string.Empty,godHoodInfoRecover>0?"[00FF00]+"+godHoodInfoRecover.ToString():string.Empty);
		}
		
		if(peakIsOpen)
		{
			// Each peak growth adds half of the recovery total to the matching base. For example,
			// hp 10, god hood HP 2, hps 6 and recover 0 give 10 + 2 + 6/2 = 15. Dividing by 2f
			// keeps the fraction, so an odd recovery total gives .5.
			apptitudeTypeName+=string.Format("[ffffff]"+LSCManager.GetLS(LSInfo.巅峰资质)+"\n\n[ffd995]"+LSCManager.GetLS(LSInfo.生命成长)+": {0}[-]\n[ffd995]"+LSCManager.GetLS(LSInfo.伤害成长)+": {1}[-]\n\n", targetRetinueConfig.hpMultiplier + godHoodInfoHP+(targetRetinueConfig.hpsMultiplier+godHoodInfoRecover)/2f,targetRetinueConfig.dpsMultiplier+godHoodInfoATK+(targetRetinueConfig.hpsMultiplier+godHoodInfoRecover)/2f);
		}
		aptitudeLabel.text = apptitudeTypeName;
		
		
		//主属性 与 战力详细加成
		string detailInfo = string.Empty;

		if(!peakType)
		{
			detailInfo += singleRetinueBattleInfo.GetChineseStringForRetinueInfo();
		}

		if(peakIsOpen)
		{
			detailInfo += LSCManager.GetLS(LSInfo.主要属性)+"（"+LSCManager.GetLS(LSInfo.巅峰)+"）\n\n";
			detailInfo += "[ffffff]·  "+LSCManager.GetLS(LSInfo.生命)+" :"+HelperTools.TranslateLongToGString( GameData.Instance.playerInfo.CalculatePVPRetinueHP(targetRetinue))+"[-] \n\n";
			detailInfo += "[ffffff]·  "+LSCManager.GetLS(LSInfo.伤害)+" :"+HelperTools.TranslateLongToGString( GameData.Instance.playerInfo.CalculatePVPRetinueDA(targetRetinue))+"[-] \n\n";
			detailInfo	+= "[ffffff]·  "+LSCManager.GetLS(LSInfo.基础命中率)+" :"+GameData.Instance.playerInfo.CalculatePVPRetinueHitRate(targetRetinue)+"%[-] \n\n";
			detailInfo	+= "[ffffff]·  "+LSCManager.GetLS(LSInfo.基础闪避率)+" :"+GameData.Instance.playerInfo.CalculatePVPRetinueDodgeRate(targetRetinue)+"%[-] \n\n";
		}

		mainAttributesLabel.text = detailInfo;


		//配属性

		string allSetInfoString = string.Empty;

		if(!peakType)
		{
			// Every normal set entry is followed by a newline, including the last one.
			for(int i=0; i < targetRetinue.retinueSetInfoList.Count; i++)
			{
				if(i == targetRetinue.retinueSetInfoList.Count - 1)
				{
					allSetInfoString += targetRetinue.retinueSetInfoList[i].ToStringWithPercentage()+"\n";
				}
				else
				{
					allSetInfoString += targetRetinue.retinueSetInfoList[i].ToStringWithPercentage()+"\n";
				}
			}
		}

		if(peakIsOpen)
		{
			allSetInfoString+= "[FFFFFF] \n 【跨服戰緣配屬性】 \n\n[-]";
			
			List<RetinueConfigManger.PeakSetInfo> setInfoList = RetinueConfigManger.GetRetinueConfig(targetRetinue.ItemID).peakSetInfoList;
			
			// Peak set entries are joined with \r\n, and the last entry gets no trailing break.
			for(int i=0; i < setInfoList.Count; i++)
			{
				if(i == setInfoList.Count - 1)
				{
					allSetInfoString += setInfoList[i].ToStringWithPercentage();
				}
				else
				{
					allSetInfoString += setInfoList[i].ToStringWithPercentage()+"\r\n";
				}
			}
		}

		setLabel.text = allSetInfoString;
		//设置 随从专属装备 魂契随从
		string extraInfoString = LSCManager.GetLS(LSInfo.专属装备) + "[FFD995]"+ EquipmentConfigManger.GetEquipmentConfig(targetRetinueConfig.exclusiveEquipment).name +"[-]" + LSCManager.GetLS(LSInfo.括号_专属装备可累加角色属性且不需要装备在主角身上)+ "\n\n";
		extraInfoString += LSCManager.GetLS(LSInfo.魂契随从) + "[FFD995]"+ RetinueConfigManger.GetRetinueConfig(targetRetinueConfig.soulContractPartner).name +"[-]" + LSCManager.GetLS(LSInfo.括号_魂契随从可提供额外属性被动技能并触发原配效果);
		
		//设置觉醒技能
		if(GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(60))
		{
			extraInfoString += "\n\n\n";
			extraInfoString += LSCManager.GetLS(LSInfo.觉醒技能) +"\n\n";
			
			for(int i=0; i < targetRetinueConfig.awakePowerIDList.Count; i++)
			{
				int awakeID = targetRetinueConfig.awakePowerIDList[i];
				AwakePowerConfigManager.AwakePowerConfig config = AwakePowerConfigManager.GetAwakePowerConfig(awakeID);
				// GetDesc receives true for powers already reached. With awakeLevel 2, entries 0
				// and 1 get true and the rest get false.
				extraInfoString += config.GetDesc(i<targetRetinue.awakeLevel);
				extraInfoString += "\r\n";
			}
		}
		
		extraInfoLabel.text = extraInfoString;
		
		
		//设置技能部分
		theRetinueSkillDetail.ApplyInfo(targetRetinue,peakIsOpen,peakType);
		
		//设置本随从对应的已有碎片数
		if(recentCrackNumInfoLabel != null)
		{
			recentCrackNumInfoLabel.text = LSCManager.GetLS(LSInfo.拥有碎片);
			
		}
		if(recentCrackNumLabel != null)
		{
			recentCrackNumLabel.text = GameData.Instance.playerInfo.GetItemNum(targetRetinueConfig.relatedCrackNumID).ToString();
		}
		
		// The table is repositioned first so the scroll view resets against the new content size.
		theScrollView.GetComponentInChildren<UITable>().Reposition();
		theScrollView.ResetPosition();
		// Matched by the deregistration in OnCloseAnimationFinished.
		UIMain.Instance.thePopUpManager.RegisterPopUpPanel(PopUpManager.PopUpType.RetinueInfoPopUp);
	}
	
	/// <summary>
	/// Runs any callback stored by the three-argument overload, then hides at once, with no close
	/// animation and no deregistration from the pop-up manager.
	/// </summary>
	public void CloseThisPropUp()
	{
		if(action!=null)
		{
			action();
		}
		this.gameObject.SetActive(false);
	}
	
	public void Close()
	{
		PlayCloseAnimation();
	}
	
	/// <summary>
	/// Ends the Close path by hiding the pop-up and deregistering it.
	/// </summary>
	public override void OnCloseAnimationFinished ()
	{
		base.OnCloseAnimationFinished ();
		this.gameObject.SetActive(false);
		UIMain.Instance.thePopUpManager.DeregisterPopUpPanel(PopUpManager.PopUpType.RetinueInfoPopUp);
	}
	
	//按下随从头像显示详细介绍随从 
	public void OnShowRetinueBtnClicked()
	{
		// The peak view moves to the retinue detail panel. The normal view previews the card
		// through a one-count item built with the retinue's ID and type 7.
		if(peakType)
		{
			UIMain.Instance.FadeToRetinueDetailPanelNoTop(targetRetinueCache);
		}
		else
		{
			C_Item item = new C_Item();
			item.ItemID = targetRetinueCache.ItemID;
			item.type = 7;
			item.Num = 1;
			UIMain.Instance.PopUpgetEntireCardBoxForPreview(item);
		}
	}
	
	//点击更换 返回Pvp战斗5格界面 
	public void OnChangeBtnClicked()
	{
		
		UIMain.Instance.FadeToRetinueListPanelForChangingPVPFormation(formationID);
		CloseThisPropUp();
	}
}
