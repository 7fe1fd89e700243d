/*
 * The recharge reward list, one C_RechargeItemStaticInfo per step.
 */
using System.Collections.Generic;

public class C_RechargeStaticInfo
{
    public List<C_RechargeItemStaticInfo> rechargeItemStaticList = new List<C_RechargeItemStaticInfo>();
}
