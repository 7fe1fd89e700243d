/*
 * Rolls a physics die twice so that the face ending on top shows a chosen number. The prepare step
 * throws the die at high time scale with its faces hidden, reads which face landed on top, and
 * repaints every face material so that this face shows num. SecondRoll then replays the same start
 * pose, force and spin with the faces visible. rollStarted and rollEnded fire around that visible
 * roll. canRoll and alreadyRollForPrepare keep the two steps in order.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class RollDiceManager : MonoBehaviour
{
    public GameObject theDice;
    public MeshRenderer[] theNums;
    public Material[] materials;
    public int maxPower = 4;
    public float waitAcimationTime = 10f;//材质准备完毕之后到点上按钮之前的等待时间
    public bool autoContinue = true;

    /// <summary>
    /// True only between a finished prepare and the end of the visible roll. RollDice does nothing
    /// while it is false.
    /// </summary>
    private bool canRoll = false;

    public bool CanRoll { get { return canRoll; } }

    public System.Action rollStarted;
    public System.Action rollEnded;

    Vector3 localPos;
    Vector3 localAngle;
    Vector3 force;

    /// <summary>
    /// Blocks another prepare until the visible roll ends or a failed face read clears it.
    /// </summary>
    private bool alreadyRollForPrepare = false;

    /// <summary>
    /// Setting this true makes the next Update prepare a roll with a random number from 1 to 6.
    /// </summary>
    public bool toRoll = false;

    void Start()
    {
        localPos = theDice.transform.localPosition;
    }

    void Update()
    {
        if(toRoll)
        {
            toRoll = false;
            RollTheDiceForPrepare(UnityEngine.Random.Range(0,6)+1);
        }
    }

    public void RollTheDiceForPrepare(int num)
    {
        if (alreadyRollForPrepare)
            return;
        alreadyRollForPrepare = true;
        Debug.Log(num);
        StartCoroutine(FirstRoll(num));
    }

    IEnumerator FirstRoll(int num)
    {
        // The hidden roll runs at 99 times speed, and timeScale stays raised until DoNextStep sets
        // it back to 1. WaitForSeconds counts scaled time, so the waits here pass 99 times faster
        // in real time.
        Time.timeScale = 99f;
        yield return new WaitForSeconds(0.1f);


        for (int i = 0; i < theNums.Length; i++)
        {
            theNums[i].enabled = false;
        }

        localAngle = new Vector3(UnityEngine.Random.value * 360, UnityEngine.Random.value * 360, UnityEngine.Random.value * 360);
        // The direction comes from a random point in a unit cube. It is scaled by an integer Range
        // that excludes maxPower, so with maxPower 4 the factor is 1, 2 or 3.
        force = new Vector3(UnityEngine.Random.Range(-1f, 1f), UnityEngine.Random.Range(-1f, 1f), UnityEngine.Random.Range(-1f, 1f)) * UnityEngine.Random.Range(1, maxPower);

        theDice.transform.localPosition = localPos;
        theDice.transform.localEulerAngles = localAngle;
        theDice.GetComponent<Rigidbody>().useGravity = true;
        theDice.GetComponent<Rigidbody>().AddForce(force, ForceMode.VelocityChange);
        // The random Euler angles are also reused as the angular velocity. localAngle and force
        // are kept so that SecondRoll can replay the same throw.
        theDice.GetComponent<Rigidbody>().angularVelocity = localAngle;

        StartCoroutine(DoNextStep(num));
    }

    IEnumerator DoNextStep(int num)
    {
        yield return new WaitForSeconds(waitAcimationTime);//达到材质准备完毕的时间
        GameObject topSurface = GetTheTopSurface();
        int alreadyInNum = 0;
        int len = theNums.Length;

        int i;

        for (i = 0; i < len; i++)
        {
            if (theNums[i].gameObject == topSurface)
            {
                break;
            }
        }


        // When no face is hit, the prepare flag is cleared and the roll restarts with the same
        // num, which starts another coroutine; this one then ends.
        if (i == len)
        {
            Debug.LogError("no such surface :");
            alreadyRollForPrepare = false;
            RollTheDiceForPrepare(num);
            yield break;
        }

        if (i < len)
        {
            // The top face gets material num - 1, so num must be in 1..len and materials must hold
            // at least len entries.
            theNums[i].material = materials[num - 1];

            int j;
            // Faces are treated as pairs (0,1), (2,3) and so on, and each pair gets material
            // indices that add up to len - 1. For example, with len 6 and num 2, the pair gets
            // indices 1 and 4.
            if (i % 2 == 0)
            {
                j = i + 1;
            }
            else
            {
                j = i - 1;
            }

            theNums[j].material = materials[len - num];
            alreadyInNum = 2;

            // The loop moves on to the next pair each time. It folds num above len/2 to len + 1 -
            // num, then steps it to (num + 1) mod (len/2), with 0 read as len/2. With len 6 and
            // num 2, the next pairs get indices 2 and 3, then 0 and 5, so each index is used once.
            while (alreadyInNum < len)
            {
                i = (i + 2) % len;
                j = (j + 2) % len;

                if (num > len / 2)
                {
                    num = len + 1 - num;
                }
                num = (num + 1) % (len / 2);

                if (num == 0)
                {
                    num = len / 2;
                }

                theNums[i].material = materials[num - 1];
                theNums[j].material = materials[len - num];

                alreadyInNum += 2;
            }
        }

        // Turning gravity off and restoring the start pose readies the die for SecondRoll.
        theDice.GetComponent<Rigidbody>().useGravity = false;
        Time.timeScale = 1f;
        theDice.transform.localPosition = localPos;
        theDice.transform.localEulerAngles = localAngle;

        canRoll = true;

        // With autoContinue off, a caller must call RollDice to show the roll.
        if (autoContinue)
        {
            RollDice();
        }

    }

    public void RollDice()
    {
        if (!canRoll)
            return;

        if (rollStarted != null)
        {
            rollStarted();
        }

        StartCoroutine(SecondRoll());
    }




    IEnumerator SecondRoll()
    {
        // The visible roll runs at 4 times speed, so its waits also last a quarter as long in real
        // time.
        Time.timeScale = 4f;
        yield return new WaitForSeconds(0.1f);


        for (int i = 0; i < theNums.Length; i++)
        {
            theNums[i].enabled = true;
        }

        theDice.transform.localPosition = localPos;
        theDice.transform.localEulerAngles = localAngle;
        theDice.GetComponent<Rigidbody>().useGravity = true;
        theDice.GetComponent<Rigidbody>().AddForce(force, ForceMode.VelocityChange);
        theDice.GetComponent<Rigidbody>().angularVelocity = localAngle;


        yield return new WaitForSeconds(waitAcimationTime);//达到材质准备完毕的时间

        if (rollEnded != null)
        {
            rollEnded();
        }

        // Clearing both flags here lets the next prepare start.
        canRoll = false;
        alreadyRollForPrepare = false;
        theDice.GetComponent<Rigidbody>().useGravity = false;
        Time.timeScale = 1f;
        theDice.transform.localPosition = localPos;
        theDice.transform.localEulerAngles = localAngle;


    }


    GameObject GetTheTopSurface()
    {
        Ray ray = new Ray(theDice.transform.position + Vector3.up * 2, Vector3.down);
        RaycastHit ht;
        // Casts downward from 2 units above the die's center, up to 2 units and only against layer
        // 12. The first face collider hit counts as the top face, and no hit returns null.
        if (Physics.Raycast(ray, out ht, 2f, 1 << 12))
        {
            return ht.collider.gameObject;
        }
        Debug.LogError("居然没有检测到面？！！！");
        return null;
    }

}
