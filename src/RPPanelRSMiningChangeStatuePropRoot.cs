/*
 * Creates one prop per statue and hands each statue to its row. The index guard skips any prop
 * beyond the list's count.
 */
using System.Collections.Generic;
using UnityEngine;

public class RPPanelRSMiningChangeStatuePropRoot : UICustomPropRoot
{
	public void ApplyInfo(List<C_RelicStatue> inputStatueInfoList)
	{
		CreateProp(inputStatueInfoList.Count);
		for (int i = 0; i < customPropList.Count; i++)
		{
			if (i < inputStatueInfoList.Count)
		    {
				customPropList[i].GetComponent<RPPanelRSMiningChangeStatueProp>().ApplyInfo(inputStatueInfoList[i]);
			}
		}
	}
}
