using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The player's counter on the preaching board. It stands on recentSinglePreachingArea and walks
/// the ring tile by tile: forward along nextPreachingArea, back along lastPreachingArea for a
/// negative step. After each move it stands at the tile's origin and shows the player's portrait.
/// </summary>
public class PreachingPanelPlayerCounter : MonoBehaviour
{
    public SinglePreachingArea recentSinglePreachingArea;
    public UISprite portraitSprite;

    public void SetPortrait(int targetIndex)
    {
        portraitSprite.spriteName = GameData.Instance.playerInfo.IsMale ? "MalePortrait" : "FemalePortrait";
    }

    /// <summary>
    /// Walks inputStep tiles for one throw; an event of the tile reached (result.moveByEvent)
    /// moves the counter on by its own step.
    /// </summary>
    public void StepForward(int inputStep, C_BeliefGoResult result)
    {
        SinglePreachingArea area = recentSinglePreachingArea;
        for (int i = 0; i < inputStep; i++)
        {
            area = area.nextPreachingArea;
        }
        for (int i = 0; i > inputStep; i--)
        {
            area = area.lastPreachingArea;
        }
        StandOn(area);

        if (result != null && result.moveByEvent != null)
        {
            StepForward(result.moveByEvent.step, result.moveByEvent);
        }
    }

    /// <summary>
    /// Several throws in a row, then the structures built on the way are shown on their tiles.
    /// </summary>
    public void StepForward(List<C_BeliefGoResult> goResultList, List<C_BeliefUpgradeStructureResponse> upgradeStructureList)
    {
        for (int i = 0; i < goResultList.Count; i++)
        {
            StepForward(goResultList[i].step, goResultList[i]);
        }
        for (int i = 0; i < upgradeStructureList.Count; i++)
        {
            C_BeliefUpgradeStructureResponse upgrade = upgradeStructureList[i];
            if (upgrade.result != 0)
            {
                continue;
            }
            SinglePreachingArea area = recentSinglePreachingArea;
            do
            {
                if (area.index == upgrade.index && area.blockInfo != null)
                {
                    area.blockInfo.structureId = upgrade.structureID;
                    area.ApplyInfo(area.blockInfo);
                    break;
                }
                area = area.nextPreachingArea;
            } while (area != recentSinglePreachingArea);
        }
    }

    void StandOn(SinglePreachingArea area)
    {
        recentSinglePreachingArea = area;
        transform.parent = area.transform;
        transform.localPosition = Vector3.zero;
        SetPortrait(area.index);
    }
}
