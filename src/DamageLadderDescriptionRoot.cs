/*
 * Description popup for the damage ladder; once its close animation finishes, the ladder panel
 * goes back to its main state.
 */
using UnityEngine;

public class DamageLadderDescriptionRoot : UIBasePopUpPanel
{
	public void Close()
	{
		base.PlayCloseAnimation();
	}

	public override void OnCloseAnimationFinished()
	{
		base.OnCloseAnimationFinished();
		UIMain.Instance.theDamageLadderPanel.FadeToLadderState(DamageLadderPanel.LadderState.MainState);
	}
}
