/*
 * Shows a cycling preview of possible relic drops. ApplyInfo copies a list of colon-separated
 * type, rarity and star entries and shows the first one. Update then advances to the next entry
 * every second and steps the position mark every 0.3 seconds, wrapping both cycles. OnClick opens
 * the detail popup for whichever entry is on screen.
 */
using UnityEngine;
using System.Collections.Generic;

public class RelicDropProp : MonoBehaviour
{
    public UISprite relicRaritySprite;

	public UISprite relicPositionSprite;
    public UISprite relicTypeIconSprite;
    public UILabel relicStarNumLabel;

    /// <summary>
    /// Timers and indices for the two independent cycles; the time over each threshold carries into
    /// the next period.
    /// </summary>
    private double accumulatedTime;
    private int recentRelicInfoNo;

	private double accumulatedTimeForRelicPosition;
	private int recentRelicPosition;

    private List<string> relicDropInfoListCache = new List<string>();

    private double timeThreshold = 1f;
	private double timeThresholdForRelicPosition = 0.3f;

    public void Update()
	{
	    // Nothing cycles until ApplyInfo has stored at least one entry.
	    if (relicDropInfoListCache.Count > 0)
	    {
	        accumulatedTime += Time.deltaTime;
	        if (accumulatedTime >= timeThreshold)
	        {
	            // Subtracting instead of zeroing keeps the extra time, e.g. 1.02 s leaves 0.02 s
	            // toward the next change.
	            accumulatedTime -= timeThreshold;
	            recentRelicInfoNo += 1;

	            // Wraps past the last entry: with three entries the index goes 1, 2, 0 on
	            // successive seconds.
	            if (recentRelicInfoNo > relicDropInfoListCache.Count - 1)
	            {
	                recentRelicInfoNo = 0;
	            }

	            ApplyInfoImpl(relicDropInfoListCache[recentRelicInfoNo]);
	        }

		    accumulatedTimeForRelicPosition += Time.deltaTime;
		    if (accumulatedTimeForRelicPosition >= timeThresholdForRelicPosition)
		    {
			    accumulatedTimeForRelicPosition -= timeThresholdForRelicPosition;
			    recentRelicPosition += 1;

			    // After 世界 the position restarts at 1.
			    if (recentRelicPosition > (int)RelicPosition.世界)
			    {
				    recentRelicPosition = 1;
			    }

			    ApplyInfoForRelicPosition(recentRelicPosition);
		    }
        }
    }

    /// <summary>
    /// Applies the info.
    /// </summary>
    /// <param name="relicDropInfoList">Relic drop info list.</param>
    public void ApplyInfo(List<string> relicDropInfoList)
    {
        // An empty list hides the prop and leaves the previous cache as it was.
        if(relicDropInfoList.Count > 0)
        {
            gameObject.SetActive(true);
            relicDropInfoListCache.Clear();
            relicDropInfoListCache.AddRange(relicDropInfoList);

            // Resets both cycles so the first entry and the 天 mark each stay up for a full period.
            accumulatedTime = 0;
            recentRelicInfoNo = 0;

			accumulatedTimeForRelicPosition = 0;
			recentRelicPosition = (int) RelicPosition.天;

			//遗物属性，第一个元素为遗物类型、第二个元素为稀有度，第三个元素为遗物星级/星级范围
            ApplyInfoImpl(relicDropInfoListCache[0]);
			ApplyInfoForRelicPosition((int) RelicPosition.天);
        }
        else
        {
            Hide();
        }
    }

    private void ApplyInfoImpl(string targetRelicDropInfo)
    {
        // Any failure in splitting, converting or the relic lookup is caught, leaving the sprites
        // and label as they were.
        try
		{
		    string[] splitedResult = targetRelicDropInfo.Split(':');

		    int targetRelicType = System.Convert.ToInt32(splitedResult[0]);
		    int rarity = System.Convert.ToInt32(splitedResult[1]);
		    int starNum = System.Convert.ToInt32(splitedResult[2]);

            RelicConfigManager.RelicConfig RelicPrefab = RelicConfigManager.GetRelicByType(targetRelicType);

            relicTypeIconSprite.spriteName = RelicPrefab.icon;
            // Rarity selects the item backing sprite by name.
            relicRaritySprite.spriteName = "ItemBack_" + HelperTools.GetRarityName(rarity);
            relicStarNumLabel.text = HelperTools.TranslateRelicStarRangeNumToString(starNum);
		}
		catch
		{
		}
    }

	private void ApplyInfoForRelicPosition(int inputRelicPosition)
	{
		// The position number is appended to the sprite name.
		relicPositionSprite.spriteName = "PositionMark" + inputRelicPosition;
	}

    public void Hide()
    {
        gameObject.SetActive(false);
    }

    /// <summary>
    /// Raises the click event.
    /// </summary>
    public void OnClick()
    {
        // Shows the entry that is on screen at the moment.
        UIMain.Instance.theRelicDetailPopUp.PopUp(relicDropInfoListCache[recentRelicInfoNo]);
    }
}
