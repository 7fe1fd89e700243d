/*
 * Survivor trial description popup; once its close animation ends, the trial panel goes back to
 * its main state.
 */
using UnityEngine; 

public class SurvivorTrialDescriptionRoot : UIBasePopUpPanel
{
    public void Close()
    {
        PlayCloseAnimation();
    }

    public override void OnCloseAnimationFinished()
    {
        base.OnCloseAnimationFinished();
        UIMain.Instance.theSurvivorTrialPanel.FadeToTrialState(SurvivorTrialPanel.TrialState.MainState);
    }
}
