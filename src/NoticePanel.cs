/*
 * Pop-up for a text message. EnterPanel activates it, sets the text, plays the open animation and
 * hides the effects under flag 2 of theFxHideFlagManager. OnCloseAnimationFinished shows those
 * effects again once the close animation ends.
 */
using UnityEngine;

public class NoticePanel : UIBasePopUpPanel
{
    public UILabel NoticeLabel;
    public GameObject NoticeCollider;

    public void EnterPanel(string msg)
    {

        gameObject.SetActive(true);

        Init(msg);
        PlayPopUpAnimation();

        UIMain.Instance.theFxHideFlagManager.Hide(2);

    }

    public void Init(string msg)
    {
        // The collider is updated after the text so it matches the label's new size.
        NoticeLabel.text = msg;
        NGUITools.UpdateWidgetCollider(NoticeCollider);
    }

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    public override void OnCloseAnimationFinished()
    {
        gameObject.SetActive(false);

        UIMain.Instance.theFxHideFlagManager.Show(2);
    }

    public void OnCloseBtnClick()
    {
        PlayCloseAnimation();
    }


}
