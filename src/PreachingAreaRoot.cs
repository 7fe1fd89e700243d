/*
 * Owns the ring of preaching-area tiles and the player counter that moves around them. On its
 * first call, ApplyInfo links each tile to its neighbours. It then fills the tiles from the
 * player's belief block list, passing null to tiles beyond the list's end, and parks the counter
 * on the current block. Both StepForward overloads hand movement to the counter. ExecuteInEditMode
 * lets Update run in the editor, where ticking toAdd wires a ShowHint drag-over delegate onto each
 * tile's UIEventTrigger.
 */
using UnityEngine;
using System.Collections.Generic;

[ExecuteInEditMode]
public class PreachingAreaRoot : MonoBehaviour {

    public SinglePreachingArea[] singlePreachingAreas;
    public PreachingPanelPlayerCounter thePlayerCounter;
    public PreachingPanelBlockDetail theBlockDetailPopUp;

    private bool everInit;

    public bool toAdd;
    public UILabel targetLabel;

    // Update is called once per frame
    public void Update () {
        if (toAdd)
        {
            // toAdd is cleared first so the delegates are added once per tick; ticking it again
            // adds them a second time.
            toAdd = false;
            for (int i = 0; i < singlePreachingAreas.Length; i++)
            {
                SinglePreachingArea script = singlePreachingAreas[i].GetComponent<SinglePreachingArea>();
                UIEventTrigger trigger = singlePreachingAreas[i].GetComponent<UIEventTrigger>();


                trigger.onDragOver.Add(new EventDelegate(script, "ShowHint"));
            }
        }

    }

    public void ApplyInfo()
    {
		if (!everInit)
		{
			everInit = true;
			Init();
		}
		C_BeliefInfo beliefInfo = GameData.Instance.playerInfo.beliefInfo;

        for (int i = 0; i < singlePreachingAreas.Length; i++)
        {
			if (i < beliefInfo.blockList.Count)
			{
				singlePreachingAreas[i].ApplyInfo(beliefInfo.blockList[i]);
			}
			else
			{
				singlePreachingAreas[i].ApplyInfo(null);
			}
            
            singlePreachingAreas[i].index = i;
        }

		PlacePlayerCounter(beliefInfo.currentBlockIndex);
    }

	private void Init()
	{
		for (int i = 0; i < singlePreachingAreas.Length; i++)
		{
			// The ends wrap around. With 4 tiles, tile 3's next is tile 0 and tile 0's last is
			// tile 3.
			int targetIndex = (i + 1) < singlePreachingAreas.Length ? i + 1 : 0;
            singlePreachingAreas[i].nextPreachingArea = singlePreachingAreas[targetIndex];
            singlePreachingAreas[i].nextPreachingArea = singlePreachingAreas[targetIndex];

			targetIndex = (i - 1) >= 0 ? (i - 1) : (singlePreachingAreas.Length - 1);
			singlePreachingAreas[i].lastPreachingArea = singlePreachingAreas[targetIndex];
			singlePreachingAreas[i].lastPreachingArea = singlePreachingAreas[targetIndex];
		}
	}

	public void PlacePlayerCounter(int targetIndex)
	{
		// targetIndex must fall within the tile array. Reparenting and zeroing the local position
		// centres the counter on that tile.
		thePlayerCounter.recentSinglePreachingArea = singlePreachingAreas[targetIndex];
		thePlayerCounter.transform.parent = singlePreachingAreas[targetIndex].transform;
		thePlayerCounter.transform.localPosition = Vector3.zero;
		thePlayerCounter.SetPortrait(targetIndex);
	}

	public void StepForward(int inputStep, C_BeliefGoResult result)
	{
        thePlayerCounter.StepForward(inputStep, result);
	}

	public void StepForward(List<C_BeliefGoResult> goResultList, List<C_BeliefUpgradeStructureResponse> upgradeStructureList)
	{
        thePlayerCounter.StepForward(goResultList, upgradeStructureList);
     
	}

}
