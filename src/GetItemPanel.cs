using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The "you got" popup: one GeneralItem row per item got, over the other popups (PopUpManager's
/// GetItemPanel place). Its close button calls OnCloseBtnClicked.
/// </summary>
public class GetItemPanel : UIBasePopUpPanel
{
    // Rows made from a template that carries a GeneralItem.
    public UICustomPropRoot theItemPropRoot;

    public void PopUp(List<C_Item> itemList)
    {
        gameObject.SetActive(true);
        theItemPropRoot.CreateProp(itemList.Count);
        for (int i = 0; i < itemList.Count; i++)
        {
            theItemPropRoot.customPropList[i].GetComponent<GeneralItem>().ApplyInfo(itemList[i]);
        }
        UIMain.Instance.thePopUpManager.RegisterPopUpPanel(PopUpManager.PopUpType.GetItemPanel);
        PlayPopUpAnimation();
    }

    public void OnCloseBtnClicked()
    {
        PlayCloseAnimation();
    }

    public override void OnCloseAnimationFinished()
    {
        base.OnCloseAnimationFinished();
        UIMain.Instance.thePopUpManager.DeregisterPopUpPanel(PopUpManager.PopUpType.GetItemPanel);
        gameObject.SetActive(false);
    }
}
