using System;
using UnityEngine;

/// <summary>
/// The message box of the main, battle and start UIs: a title, a text, and either one button or
/// a confirm and a cancel button. The actions registered after a pop-up run when their button is
/// clicked, once the box has closed; a new pop-up drops the actions of the last one.
/// </summary>
public class GeneralPopUpPanel : UIBasePopUpPanel
{
    public UILabel titleLabel;
    public UILabel contentLabel;

    // The one-button row, and the row with the confirm and cancel buttons.
    public GameObject singleBtnRoot;
    public GameObject twoBtnRoot;
    public UILabel confirmBtnLabel;
    public UILabel cancelBtnLabel;

    Action confirmAction;
    Action cancelAction;
    Action singleBtnAction;

    // The action of the clicked button, run when the close animation ends.
    Action actionAfterClose;

    public void PopUpSingleBtnMessageBox(string title, string content)
    {
        ClearClickEvent();
        gameObject.SetActive(true);
        titleLabel.text = title;
        contentLabel.text = content;
        singleBtnRoot.SetActive(true);
        twoBtnRoot.SetActive(false);
        PlayPopUpAnimation();
    }

    public void PopUpTwoBtnMessageBox(string title, string content, string confirmBtnText, string cancelBtnText)
    {
        ClearClickEvent();
        gameObject.SetActive(true);
        titleLabel.text = title;
        contentLabel.text = content;
        confirmBtnLabel.text = confirmBtnText;
        cancelBtnLabel.text = cancelBtnText;
        singleBtnRoot.SetActive(false);
        twoBtnRoot.SetActive(true);
        PlayPopUpAnimation();
    }

    /// <summary>
    /// Actions of the confirm and the cancel button; null does nothing but close.
    /// </summary>
    public void RegisterClickEvent(Action onConfirm, Action onCancel)
    {
        confirmAction = onConfirm;
        cancelAction = onCancel;
    }

    /// <summary>
    /// Action of the single button.
    /// </summary>
    public void RegisterClickEvent(Action onSingleBtnClick)
    {
        singleBtnAction = onSingleBtnClick;
    }

    public void OnConfirmBtnClicked()
    {
        Close(confirmAction);
    }

    public void OnCancelBtnClicked()
    {
        Close(cancelAction);
    }

    public void OnSingleBtnClicked()
    {
        Close(singleBtnAction);
    }

    void Close(Action clickedAction)
    {
        ClearClickEvent();
        actionAfterClose = clickedAction;
        PlayCloseAnimation();
    }

    void ClearClickEvent()
    {
        confirmAction = null;
        cancelAction = null;
        singleBtnAction = null;
        actionAfterClose = null;
    }

    /// <summary>
    /// The box is hidden before the action runs, so the action may pop up the next box.
    /// </summary>
    public override void OnCloseAnimationFinished()
    {
        base.OnCloseAnimationFinished();
        gameObject.SetActive(false);

        Action action = actionAfterClose;
        actionAfterClose = null;
        if (action != null)
        {
            action();
        }
    }
}
