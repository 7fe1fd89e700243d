/*
 * Fills one fighter's PVP info card from a C_PVPHeroResponse and slides it in from off-screen.
 * Start parks the card beyond the screen edge and aims its two TweenPosition components.
 */
using UnityEngine;

public class PVPProperty : MonoBehaviour {

    public UISprite head;
    public UISprite Border;

    public UILabel AR;
    public UILabel DR;
    public UILabel HR;
    public UILabel ER;
    public UILabel CR;
    public UILabel WR;
    public UILabel GP;
    public UILabel SR;
    public UILabel playerName;

    public bool isBottom;

    // Use this for initialization
    void Start() {
        // Bottom cards start at the bottom, half a screen right of the right edge. Top cards start
        // at the top, half a screen left of the left edge. With a width of 1000, x is 1500 or
        // -500.
        Vector3 pos = new Vector3((isBottom ? 1.5f : -0.5f) * Screen.width, isBottom ? 0 : Screen.height, 0);
        transform.position = UICamera.mainCamera.ScreenToWorldPoint(pos);

        // Needs at least two TweenPosition components. The first slides to x = 0 at the same y.
        // The second then moves 160 units further down for bottom cards, or up for top cards.
        TweenPosition[] tweenPositions = GetComponents<TweenPosition>();
        tweenPositions[0].from = transform.localPosition;
        tweenPositions[0].to = new Vector3(0,tweenPositions[0].from.y, 0);
        tweenPositions[1].from = tweenPositions[0].to;
        tweenPositions[1].to = tweenPositions[1].from + new Vector3(0, isBottom ? -160 : 160, 0);


    }

    public void ApplyInfo(C_PVPHeroResponse response, bool isBoss = false)
    {
        if (isBoss)
        {
            //boss ui 
            head.spriteName = "bossPeak";
        }
        else
        {
            head.spriteName = response.male ? "MalePortrait" : "FemalePortrait";
        }


        // Grade 3 picks "ItemBack3"; grade 0 or less uses plain "ItemBack".
        Border.spriteName = "ItemBack" + (response.grade > 0 ? response.grade.ToString() : string.Empty);
        Border.MakePixelPerfect();

        playerName.text = response.name;

        AR.text = response.AR.ToString();
        DR.text = response.DR.ToString();
        HR.text = response.HR.ToString();
        ER.text = response.ER.ToString();
        CR.text = response.CR.ToString();
        WR.text = response.WR.ToString();
        GP.text = response.GP.ToString();
        SR.text = response.SR.ToString();
    }



    // Update is called once per frame
    void Update() {

    }
}
