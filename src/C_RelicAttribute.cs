/// <summary>
/// One random attribute of a relic. The effective amount is value * multiplies; type is the
/// AttributeID of the RelicRandomStatesConfig table.
/// </summary>
public class C_RelicAttribute
{
    public int type;
    public int value;
    public int multiplies; //倍率

    /// <summary>
    /// The table's description with its "|" replaced by the amount; without a description, the
    /// attribute name followed by "+amount".
    /// </summary>
    public string GetDescription()
    {
        int totalValue = value * multiplies;
        RelicConfigManager.RelicRandomStatesConfig config = RelicConfigManager.GetRandomStatesConfig(type);
        if (!string.IsNullOrEmpty(config.attributeDescription) && config.attributeDescription.Contains("|"))
        {
            return config.attributeDescription.Replace("|", totalValue.ToString());
        }
        return config.AttributeName + " +" + totalValue.ToString();
    }
}
