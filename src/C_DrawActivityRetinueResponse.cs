/*
 * Holds the items won, the diamonds left or spent, score and rank, the last free draw time, draw
 * costs and the current and next rate.
 */
using System.Collections.Generic;

/// <summary>
/// Reply to a draw in the retinue draw activity.
/// </summary>
public class C_DrawActivityRetinueResponse
{
    public int result;
    public int type;
    public int diamond;
    public List<C_Item> itemList = new List<C_Item>();
    public int score;
    public int rank;
    public long lastFreeDrawTime;
    /// <summary>
    /// Each rate is paired with the text form in the field after it.
    /// </summary>
    public double currentRate;
    public string currentRateDescription;
    public double nextRate;
    public string nextRateDescription;
    public int nextScoreNeeded;
    public int singleDrawDiamondCost;
    public double nextTenDrawDiamondCost;
}
