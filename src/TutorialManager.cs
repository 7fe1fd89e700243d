using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Runs the tutorial (the guide steps of GuideConfigManager). The main and battle UIs each hold a
/// TutorialManager whose fields their scene fills; after each scene load LoadingManager points
/// Instance's fields at the copies of the UI now in front.
/// </summary>
[Serializable]
public class TutorialManager
{
    static TutorialManager instance = new TutorialManager();

    public static TutorialManager Instance
    {
        get { return instance; }
    }

    public TutorialDialog theTutorialDialog;
    public InvisibleMask theInvisibleMask;
    public GameObject theGuidePrefabRoot;
    public FourMaskManager theFourMaskManager;

    // The steps of the guide under way (null when none), and the guide prefab of the step shown.
    List<GuideConfigManager.GUIDE_ITEM> recentGuide;
    GameObject recentGuidePrefab;
    // The guide under way (-1 when none).
    int recentGuideID = -1;

    /// <summary>
    /// Called once a scene is loaded and set up: the next step of the guide under way that has
    /// not been shown yet is shown now. True when a step was shown (a battle then pauses for it).
    /// </summary>
    public bool OnTutorialStepForEmptyStep()
    {
        if (recentGuide == null)
        {
            return false;
        }
        for (int i = 0; i < recentGuide.Count; i++)
        {
            if (!recentGuide[i].alreadyTriggered)
            {
                ShowStep(recentGuide[i]);
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// A step's prefab goes under the child of the guide root that the step names, or under the
    /// root itself when there is no such child. A step without a prefab shows nothing.
    /// </summary>
    void ShowStep(GuideConfigManager.GUIDE_ITEM step)
    {
        step.alreadyTriggered = true;
        DestroyGuidePrefab();
        if (string.IsNullOrEmpty(step.GuidePrefab))
        {
            return;
        }
        recentGuidePrefab = HelperTools.NewGuide(step.GuidePrefab);
        if (recentGuidePrefab != null && theGuidePrefabRoot != null)
        {
            Transform parent = string.IsNullOrEmpty(step.guidePrefabParent) ? null : theGuidePrefabRoot.transform.Find(step.guidePrefabParent);
            recentGuidePrefab.transform.parent = parent != null ? parent : theGuidePrefabRoot.transform;
        }
    }

    void DestroyGuidePrefab()
    {
        if (recentGuidePrefab != null)
        {
            UnityEngine.Object.Destroy(recentGuidePrefab);
            recentGuidePrefab = null;
        }
    }

    /// <summary>
    /// Starts the guide guideID where the screen that calls it is reached, unless the player has
    /// been through it (the player's GuideList) or it is the one under way: its first step shows.
    /// </summary>
    public void CheckTutorial(int guideID)
    {
        if (GameData.Instance.playerInfo.GuideList.Contains(guideID) || recentGuideID == guideID)
        {
            return;
        }
        recentGuideID = guideID;
        recentGuide = GuideConfigManager.GetGuideConfig(guideID);
        OnTutorialStepForEmptyStep();
    }

    /// <summary>
    /// The guide under way is done: the player has been through it, and what it shows goes.
    /// </summary>
    public void EndTutorial()
    {
        if (recentGuideID != -1 && !GameData.Instance.playerInfo.GuideList.Contains(recentGuideID))
        {
            GameData.Instance.playerInfo.GuideList.Add(recentGuideID);
        }
        Clear();
    }

    /// <summary>
    /// Drops the guide under way and what it shows (before a return to the start scene or a
    /// relogin).
    /// </summary>
    public void Clear()
    {
        DestroyGuidePrefab();
        recentGuide = null;
        recentGuideID = -1;
    }
}
