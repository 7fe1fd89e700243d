/*
 * Pressing Z starts a dice roll on theM with a number taken from the game time. Start hides
 * thetexture, and the roll's start and end callbacks show and hide it around the visible roll.
 */
using UnityEngine;

public class rollSender : MonoBehaviour
{

    void Start()
    {
        thetexture.gameObject.SetActive(false);

    }

    void Update( )
    {

        if (Input.GetKeyDown(KeyCode.Z))
        {
            // Whole seconds mod 6, with 0 mapped to 6, give a number from 1 to 6. For example, at
            // 12.7 seconds, 12 % 6 is 0, which becomes 6.
            int i = (int)Time.time % 6;
            if (i == 0)
                i = 6;
            theM.autoContinue = true;
            theM.rollStarted = rollStart;
            theM.rollEnded = rollEnd;

            theM.RollTheDiceForPrepare(i);
        }


    }

    void rollStart()
    {
        Debug.Log("roll start");
        thetexture.gameObject.SetActive(true);
    }

    void rollEnd()
    {
        Debug.Log("roll end");
        thetexture.gameObject.SetActive(false);
    }

    public UITexture thetexture;
    public RollDiceManager theM;
}
