/*
 * One talent point on the fix-soul light path. It has three exclusive looks (lit, next, locked), a
 * tip panel, a static effect, and a one-off burst effect.
 */
using UnityEngine;
using System.Collections;

public class FixSoulPointTips : MonoBehaviour {
	//激活版
	public GameObject activatedTalentMark;
	//可激活(当前阶段)
	public GameObject frontierTalentMark;
	//未激活
	public GameObject lockedTalentMark;

    public GameObject tipsShowObj;

    public GameObject staticFx;
    public ParticleSystem BoomLightFx;

	/// <summary>
	/// Each of the three Set methods turns on one mark and turns off the other two.
	/// </summary>
	public void SetToActivatedVersion()
	{
		activatedTalentMark.SetActive(true);
		frontierTalentMark.SetActive(false);
		lockedTalentMark.SetActive(false);
	}

	public void SetToFrontierVersion()
	{
		activatedTalentMark.SetActive(false);
		frontierTalentMark.SetActive(true);
		lockedTalentMark.SetActive(false);
	}

	public void SetToLockedVersion()
	{
		activatedTalentMark.SetActive(false);
		frontierTalentMark.SetActive(false);
		lockedTalentMark.SetActive(true);
	}

    public void OnTipsShowClick()
    {
        tipsShowObj.gameObject.SetActive(true);
    }

    public void HideTipsShow()
    {
        tipsShowObj.gameObject.SetActive(false);
    }

    /// <summary>
    /// Turns the effect back on after HideStaticFx has turned it off.
    /// </summary>
    public void ShowStaticFx()
    {
        staticFx.SetActive(true);
    }

    public void HideStaticFx()
    {
        staticFx.SetActive(false);
    }

    /// <summary>
    /// Plays the burst, then hides its object after 1.5 seconds through the coroutine.
    /// </summary>
    public void Boooom()
    {
        BoomLightFx.gameObject.SetActive(true);
        BoomLightFx.Play();
        StartCoroutine(DelayedHideBoomLightGO());
    }

    public void HideBoomLight()
    {
        BoomLightFx.gameObject.SetActive(false);
    }

    IEnumerator DelayedHideBoomLightGO()
    {
        yield return new WaitForSeconds(1.5f);
        HideBoomLight();
    }
}
