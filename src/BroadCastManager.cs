/*
 * Schedules scrolling broadcast lines; it persists across scene loads and is reached through the
 * static Instance set in Awake. recentInAnimationNum counts lines on screen: AskForNewBroadCast
 * raises it for each line spawned, and OnBroadCastFinished lowers it. While the count is zero,
 * Update polls for a new broadcast every 5 seconds, and the black backdrop shows only while the
 * count is nonzero.
 */
using UnityEngine;

public class BroadCastManager : MonoBehaviour
{
    public GameObject blackBack;
    public GameObject broadCastContentRoot;
    public GameObject broadCastPropTemplate;

    private int recentInAnimationNum;
    private static BroadCastManager instance = null;
    public static BroadCastManager Instance { get { return instance;}}
    /// <summary>
    /// Counts only idle time; it is reset while any line runs, so the 5-second wait starts after
    /// the last line ends.
    /// </summary>
    private float accumulatedTime = 0;
    private float timeTreshold = 5;
    private void Awake()
    {
        instance = this;
    }
    void Start()
    {
        DontDestroyOnLoad(gameObject);
    }

    public void Update()
    {
        if(recentInAnimationNum == 0)
        {
            accumulatedTime += Time.deltaTime;
            if(accumulatedTime > timeTreshold)
            {
                accumulatedTime = 0;
                AskForNewBroadCast();
            }
        }
        else
        {
            accumulatedTime = 0;
        }

        if (recentInAnimationNum == 0 )
        {
            blackBack.SetActive(false);
        }
        else
        {
            blackBack.SetActive(true);
        }
    }

    void OnGUI()
    { 
    }

    /// <summary>
    /// 检查广播列表，随时生成新的
    /// </summary>
    public void AskForNewBroadCast()
    {
        C_Broadcast theBroadCast = GameData.Instance.GetNewBroadCast();
        // A null result leaves the count unchanged, so polling continues.
        if(theBroadCast != null)
        {
            GameObject broadCastProp = NGUITools.AddChild(broadCastContentRoot, broadCastPropTemplate);
            broadCastProp.SetActive(true);
            broadCastProp.GetComponent<BroadCastProp>().ApplyInfo(theBroadCast);
            ++ recentInAnimationNum;
        }
    }

    /// <summary>
    /// 单条广播完成
    /// </summary>
    public void OnBroadCastFinished()
    {
        -- recentInAnimationNum;
        // When the last line ends, it asks at once instead of waiting out the idle timer.
        if(recentInAnimationNum == 0)
        {
            AskForNewBroadCast();
        }
    }

}
