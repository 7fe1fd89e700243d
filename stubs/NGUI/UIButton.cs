// Stand-in for NGUI's UIButton: a clickable object whose click runs its onClick list and whose sprite shows its state.
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A click reaches the button as the OnClick message (UICamera.Click sends it) and runs onClick with
/// UIButton.current set to this button. normalSprite is the sprite shown on the UISprite of the button's object.
/// </summary>
public class UIButton : UIButtonColor
{
    public static UIButton current;

    public List<EventDelegate> onClick = new List<EventDelegate>();

    [SerializeField] private string mNormalSprite;

    public string normalSprite
    {
        get { return mNormalSprite; }
        set
        {
            mNormalSprite = value;
            UISprite sprite = GetComponent<UISprite>();
            if (sprite != null)
            {
                sprite.spriteName = value;
            }
        }
    }

    private void OnClick()
    {
        if (!enabled)
        {
            return;
        }
        UIButton before = current;
        current = this;
        try
        {
            EventDelegate.Execute(onClick);
        }
        finally
        {
            current = before;
        }
    }
}
