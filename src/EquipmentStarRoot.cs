/*
 * Shows an item's star rating on one of two displays: a row of five star sprites, or a single "x
 * N" label. SetStarNum chooses the display and switches the other one off, so the two roots are
 * never shown together.
 */
using UnityEngine;

public class EquipmentStarRoot : MonoBehaviour
{
    public GameObject fiveStarVersionRoot;
	public UISprite[] stars;


    public GameObject starNumVersionRoot;
    public UILabel starNumLabel;

	public void SetStarNum(int inputStarNum)
	{
        // The label display is used only above 40 stars, and only when its root is assigned.
        // Without it, even large counts fall back to the five sprites.
        if ((inputStarNum <= 40) || (starNumVersionRoot == null))
        {
            if (starNumVersionRoot != null)
            {
                starNumVersionRoot.SetActive(false);
            }
            if (fiveStarVersionRoot != null)
            {
                fiveStarVersionRoot.SetActive(true);
            }

            for (int i = 0; i < stars.Length; i++)
            {
                // The value is spread over the five sprites, each getting a fifth of it rounded so
                // earlier stars fill first. For example, 7 gives 2, 2, 1, 1, 1. The stars array
                // must hold at least five entries.
                int starNumOfStar1 = (inputStarNum + 4) / 5;
                int starNumOfStar2 = (inputStarNum + 3) / 5;
                int starNumOfStar3 = (inputStarNum + 2) / 5;
                int starNumOfStar4 = (inputStarNum + 1) / 5;
                int starNumOfStar5 = (inputStarNum + 0) / 5;

                HelperTools.SetStarSprite(stars[0], starNumOfStar1);
                HelperTools.SetStarSprite(stars[1], starNumOfStar2);
                HelperTools.SetStarSprite(stars[2], starNumOfStar3);
                HelperTools.SetStarSprite(stars[3], starNumOfStar4);
                HelperTools.SetStarSprite(stars[4], starNumOfStar5);
            }
        }
        else
        {
            if (starNumVersionRoot != null)
            {
                starNumVersionRoot.SetActive(true);
                starNumLabel.text = "x " + inputStarNum.ToString();
            }
            if (fiveStarVersionRoot != null)
            {
                fiveStarVersionRoot.SetActive(false);
            }
        }
	}
}
