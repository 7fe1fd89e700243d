/*
 * Schedules and cancels local Android notifications. On the first Start in a process it clears
 * every pending notice and, 0.2 s later, schedules altar reminders at 12:00 and 18:00 for today
 * and the next two days, plus one offline reminder ten hours ahead. Stamina updates cancel and
 * reschedule a single BOSS notice for the moment stamina refills. Each notice has an integer id,
 * which is what CancelNotice targets.
 */
using UnityEngine;
using System.Collections;

public class NoticeManager : MonoBehaviour
{
    static NoticeManager sInstance = null;
    public static NoticeManager instance
    {
        get { return sInstance; }
    }

    /// <summary>
    /// Static, so the clear-and-schedule pass runs once per process even if this object is created
    /// again.
    /// </summary>
    static bool mIsFirstStart = false;
    // Use this for initialization
    void Awake()
    {
        sInstance = this;
    }
    void Start()
    {
        Debug.LogError("@@@NoticeManager Start");
        firstStartInit();
    }

    void firstStartInit()
    {
        if (mIsFirstStart)
        {
            return;
        }
        mIsFirstStart = true;
        cancelAllNotice();
        StartCoroutine(NoticeAllThings());
    }

    IEnumerator NoticeAllThings()
    {
        Debug.LogError("@@@NoticeAllThings");
        yield return new WaitForSeconds(0.2f);
        noticeAltar();
        noticeOffLine();
    }



    // Update is called once per frame
    void Update()
    {

    }
    //取消所有推送
    private void cancelAllNotice()
    {
        CancelAllNotice();
    }

    /// <summary>
    /// Changes with reason StaminaForSendByHusky return early and leave the scheduled BOSS notice
    /// as it was.
    /// </summary>
    public void RefreshStamina(C_StaminaChange result)
    {
        if (result.Reason == (int)StaminaChangeType.StaminaForSendByHusky)
        {
            return;
        }
        RefreshStamina(result.Stamina, result.LastStaminaUseTime);
    }
    /// <summary>
    /// The BOSS notice is cancelled before the full-stamina check, so full stamina leaves no
    /// pending notice and each refresh leaves at most one.
    /// </summary>
    public void RefreshStamina(int stamina, long lastTime)
    {
        CancelNotice((int)NoticeType.BOSS);
        if (stamina >= GameDefine.FULL_STAMINA)
        {
            return;
        }
        int needTime = getRecoverTime(stamina, lastTime);
        Debug.Log("Need " + needTime + " sec!!");
        Debug.LogError("@@@@RefreshStamina: ");
        PushNotice((int)NoticeType.BOSS, needTime, LSCManager.GetLS(LSInfo.您的体力已回满_赶快上线虐杀BOSS_还能获得大量转生石哦));

    }
    /// <summary>
    /// STAMINA_TIME is per point in milliseconds: remaining time = STAMINA_TIME × missing points −
    /// time since lastTime, then converted to seconds with a 30 s margin. With 300000 ms per point,
    /// 2 points missing and 100000 ms elapsed: 600000 − 100000 = 500000 ms, giving 530 s.
    /// </summary>
    int getRecoverTime(int stamina, long lastTime)
    {
        long currentTime = GameTimeManager.instance.Local_MS;
        long time = GameDefine.STAMINA_TIME * (GameDefine.FULL_STAMINA - stamina) - (currentTime - lastTime);
        return (int)(time / 1000 + 30);
    }

    /// <summary>
    /// Ids step by 2 per day because each day uses two: today Altar+0 and +1, tomorrow +2 and +3,
    /// the day after +4 and +5, so no two altar notices share an id.
    /// </summary>
    void noticeAltar()
    {
        Debug.LogError("@@@@noticeAltar: ");
        System.DateTime toDay = System.DateTime.Today;
        noticeTheDayAltar(toDay, (int)NoticeType.Altar + 0);
        toDay = toDay.AddDays(1);
        noticeTheDayAltar(toDay, (int)NoticeType.Altar + 2);
        toDay = toDay.AddDays(1);
        noticeTheDayAltar(toDay, (int)NoticeType.Altar + 4);
    }

    /// <summary>
    /// Times already past on that day are skipped. The 12:00 slot uses id type and the 18:00 slot
    /// uses type+1, each firing 30 s after the hour.
    /// </summary>
    void noticeTheDayAltar(System.DateTime noticeDay, int type)
    {
        Debug.LogError("@@@noticeTheDayAltar: " + type);
        System.DateTime ashram12 = new System.DateTime(noticeDay.Year, noticeDay.Month, noticeDay.Day, 12, 0, 0);
        if (ashram12 > System.DateTime.Now)
        {
            int needTime = GetDiffSec(System.DateTime.Now, ashram12) + 30;
            Debug.LogError("@@@@noticeTheDayAltar12: ");
            PushNotice(type, needTime, LSCManager.GetLS(LSInfo.先祖祭坛已开启_上线献祭即可领取50体力_更有机会获得钻石奖励));


        }
        System.DateTime ashram18 = new System.DateTime(noticeDay.Year, noticeDay.Month, noticeDay.Day, 18, 0, 0);
        if (ashram18 > System.DateTime.Now)
        {
            int needTime = GetDiffSec(System.DateTime.Now, ashram18) + 30;
            Debug.LogError("@@@@noticeTheDayAltar18: ");
            PushNotice(type + 1, needTime, LSCManager.GetLS(LSInfo.先祖祭坛已开启_上线献祭即可领取50体力_更有机会获得钻石奖励));
        }

    }
    void noticeOffLine()
    {
        Debug.LogError("@@@@noticeOffLine: ");
        PushNotice((int)NoticeType.OffLine, 10 * 60 * 60, LSCManager.GetLS(LSInfo.挂机收益已经突破天际啦_上线就能体会到昨日我被BOSS秒_今日BOSS被我秒的酸爽感受));
    }

    /// <summary>
    /// Returns 0 instead of a negative count when time2 is not later than time1.
    /// </summary>
    int GetDiffSec(System.DateTime time1, System.DateTime time2)
    {
        if (time2 <= time1)
        {
            return 0;
        }
        return (int)(time2 - time1).TotalSeconds;
    }

    /// <summary>
    /// sec is converted to milliseconds for SendNotification; unique is the id that CancelNotice
    /// later uses.
    /// </summary>
    void PushNotice(int unique, int sec, string msg)
    {
        Debug.LogError("@@@@PushNotice: " + msg);
        AndroidNotification.SendNotification(unique, sec * 1000, GameDefine.GAME_NAME, msg, Color.white);
    }

    void CancelNotice(int unique)
    {
        AndroidNotification.CancelNotification(unique);
    }
    void CancelAllNotice()
    {
        AndroidNotification.ClearNotifications();
    }
}
