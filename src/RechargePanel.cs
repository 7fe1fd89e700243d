/// <summary>
/// The recharge screen: one row for each recharge the client lists, then one for each month card;
/// a row's buy button starts the payment for it.
/// </summary>
public class RechargePanel : UICustomPropRoot
{
    public void ApplyInfo(C_PlayerInfo player)
    {
        CreateProp(RechargeConfigManager.rechargeConfigDic.Count + RechargeConfigManager.monthCardConfigDic.Count);
        int i = 0;
        foreach (RechargeConfigManager.RechargeConfig config in RechargeConfigManager.rechargeConfigDic.Values)
        {
            customPropList[i++].GetComponent<RechargeItemProp>().ApplyInfo(config, player.rechargeRecordsList.Contains(config.id));
        }
        foreach (RechargeConfigManager.MonthCardConfig config in RechargeConfigManager.monthCardConfigDic.Values)
        {
            customPropList[i++].GetComponent<RechargeItemProp>().ApplyInfo(config);
        }
    }
}
