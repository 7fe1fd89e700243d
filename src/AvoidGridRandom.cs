/*
 * Builds a random path of distinct cells over a 3x3 grid numbered 1 to 9 in rows (1-2-3, 4-5-6,
 * 7-8-9). Each step moves to one of the up to eight surrounding cells that the path has not
 * visited yet. numRandKai picks a random start, and numRandKaiRecur extends finalResult until the
 * requested length or a dead end. A dead end causes a restart from a new random start. After 101
 * attempts the last attempt is returned even if it is shorter than requested; a length above 9 can
 * never be met and always ends this way.
 */
using System.Collections.Generic;
using UnityEngine;

public class AvoidGridRandom 
{
    public int inputTotalGridNum;

    /// <summary>
    /// Shared between numRandKai and the recursion, which appends to it in place.
    /// </summary>
    private List<int> finalResult = new List<int>();
   
    public List<int> numRandKai(int totalGridNum) 
    {
        int loopCount = 0;

        finalResult = new List<int>();
        while (finalResult.Count < totalGridNum)
        {
            finalResult = new List<int>();
            // Range with int arguments excludes the upper bound, so the start cell is 1 to 9.
            int intResult = UnityEngine.Random.Range(1,10);
            
            finalResult.Add(intResult);
            
            numRandKaiRecur(totalGridNum - 1);

            loopCount++;
            // Caps the attempts at 101 and then returns whatever the last attempt produced.
            if (loopCount > 100)
            {
                // HappyFallBackHERE
                break;
            }
        }	

        return finalResult;
    }
    
    /// <summary>
    /// The count is the number of cells still to add. The recursion stops early, leaving
    /// finalResult short, when every neighbour of the last cell is already used.
    /// </summary>
    private void numRandKaiRecur(int totalGridNum)
    {
        if (totalGridNum == 0)
        {
            return;
        }
        else
        {	
            int lastOne = finalResult[finalResult.Count - 1];
            List<int> neighbourList =  GetNeighbour(lastOne);
            RemoveBlistFormAList(neighbourList, finalResult);

            if (neighbourList.Count > 0)
            {
                int finalOne = UnityEngine.Random.Range(0, neighbourList.Count);

                finalResult.Add(neighbourList[finalOne]);
                numRandKaiRecur(totalGridNum - 1);
            }
       }
    }	
    
    /// <summary>
    /// Returns the cells adjacent to targetNum, including diagonals. Any value outside 1 to 9
    /// yields an empty list.
    /// </summary>
    private List<int> GetNeighbour(int targetNum)
    {
        List<int> tempResult = new List<int>();;

        if (targetNum == 1)
        {
            tempResult = new List<int>{2, 4, 5};
        }
        else if (targetNum == 2)
        {
            tempResult = new List<int>{1, 3, 4, 5, 6};
        }
        else if (targetNum == 3)
        {
            tempResult = new List<int>{2, 5, 6};
        }
        else if (targetNum == 4)
        {
            tempResult = new List<int>{1, 2, 5, 7, 8};
        }
        else if (targetNum == 5)
        {
            tempResult = new List<int>{1, 2, 3, 4, 6, 7, 8, 9};
        }
        else if (targetNum == 6)
        {
            tempResult = new List<int>{2, 3, 5, 8, 9};
        }
        else if (targetNum == 7)
        {
            tempResult = new List<int>{4, 5, 8};
        }
        else if (targetNum == 8)
        {
            tempResult = new List<int>{4, 5, 6, 7, 9};
        }
        else if (targetNum == 9)
        {
            tempResult = new List<int>{5, 6, 8};
        }

        return tempResult;
    }
   
    /// <summary>
    /// Removes from AList every value that appears in BList. Here that strips already-visited cells
    /// from the neighbour candidates.
    /// </summary>
    private void RemoveBlistFormAList(List<int> AList, List<int> BList)
    {
        for (int i = 0; i < BList.Count; i++)
        {
            if (AList.Contains(BList[i]))
            {
                AList.Remove(BList[i]);
            }
        }
    }
}
