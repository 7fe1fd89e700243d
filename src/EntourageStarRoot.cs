/*
 * Shows a star count either as a numeric "x N" label or spread across five star sprites, and picks
 * the layout from the count.
 */
using UnityEngine;

public class EntourageStarRoot : MonoBehaviour
{
    public GameObject fiveStarVersionRoot;
    public UISprite[] stars;
    public GameObject starNumVersionRoot;
    public UILabel starNumLabel;

    public void SetStarNum(int inputStarNum)
    {
        // Counts above 40 use the numeric label only when starNumVersionRoot is assigned.
        // Otherwise every count uses the five-star layout.
        if(inputStarNum > 40 && starNumVersionRoot != null)
        {
            if(starNumVersionRoot != null)
            {
                starNumVersionRoot.SetActive(true);
                starNumLabel.text = "x " + inputStarNum.ToString();
            }

            if(fiveStarVersionRoot != null)
            {
                fiveStarVersionRoot.SetActive(false);
            }
        }
        else
        {
            if(starNumVersionRoot != null)
            {
                starNumVersionRoot.SetActive(false);
            }

            if(fiveStarVersionRoot != null)
            {
                fiveStarVersionRoot.SetActive(true);
            }

            // stars must hold at least five entries, since indexes 0 to 4 are set directly.
            for(int i = 0; i < stars.Length; ++i)
            {
                // Star k (0 to 4) gets (n + 4 - k) / 5, so the count is spread one star at a time.
                // For 12 that gives 3, 3, 2, 2, 2, and the five values always add up to the count.
                int starNumForFiveOne = (inputStarNum + 4) / 5;
                int starNumForFiveTwo = (inputStarNum + 3) / 5;
                int starNumForFiveThree = (inputStarNum + 2) / 5;
                int starNumForFiveFour = (inputStarNum + 1) / 5;
                int starNumForFiveFive = (inputStarNum + 0) / 5;

                HelperTools.SetStarSprite(stars[0], starNumForFiveOne);
                HelperTools.SetStarSprite(stars[1], starNumForFiveTwo);
                HelperTools.SetStarSprite(stars[2], starNumForFiveThree);
                HelperTools.SetStarSprite(stars[3], starNumForFiveFour);
                HelperTools.SetStarSprite(stars[4], starNumForFiveFive);
            }
        }
    }

}
