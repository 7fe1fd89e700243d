/*
 * Drives one fighter's HP bar, shield bar and buff icon row during a PVP fight. GetAttacked,
 * GetRecovered and GetShield record each raw amount and turn it into a fraction of maxHp that
 * moves a target value. Update then eases the sliders toward those targets every frame.
 * HandleBuff, BuffRoundReduce and RetinueDie add, refresh, expire and clear SingleBuff icons
 * cloned from a hidden template, and RefreshBuffs lays the icons out again. Init must run before
 * any hit, heal or shield, since it creates the lists those calls append to.
 */
using System.Collections.Generic;
using UnityEngine;

public class PVPState : MonoBehaviour {

    public UISlider hpSlider;
    public UISlider shieldSlider;
    public GameObject skillIconRoot;

    public List<SingleBuff> buffs;
    public SingleBuff singleBuffTemplate;

    public bool HaveBuff
    {
        get
        {
            return buffs.Count > 0;
        }
    }

    public bool hasDie = false;

    private float targetHpSliderValue = 0;
    private float targetShieldSliderValue = 0;

    public double maxHp;

    private float deltaPCT;
    /// <summary>
    /// Once a slider is within this gap (1% of the bar), it snaps to its target instead of easing
    /// further.
    /// </summary>
    private float criticalPoint = 0.01f;
    /// <summary>
    /// Each frame a slider covers 8% of the remaining gap. A gap of 0.5 shrinks to 0.46 after one
    /// frame, so the motion slows near the target.
    /// </summary>
    private float factor = 0.08f;
    public bool isBoss = false;

    public List<double> damageList;
    public List<double> recoverList;
    public List<double> shieldList;

    // Use this for initialization
    void Start ()
    {
        singleBuffTemplate.gameObject.SetActive(false);
    }

    // Update is called once per frame
    void Update ()
    {
        // HP rises toward a higher target every frame, whatever the shield bar is doing.
        if (targetHpSliderValue > hpSlider.value)
        {
            deltaPCT = targetHpSliderValue - hpSlider.value;
            if (deltaPCT <= criticalPoint)
            {
                hpSlider.value = targetHpSliderValue;
            }
            else
            {
                hpSlider.value = Mathf.Lerp(hpSlider.value, targetHpSliderValue, factor);
            }
        }

        // The shield eases in either direction. HP loss sits in the else branch, so the HP bar
        // only starts falling once the shield bar has reached its target.
        if (targetShieldSliderValue != shieldSlider.value)
        {
            deltaPCT = Mathf.Abs(targetShieldSliderValue - shieldSlider.value);
            if (deltaPCT <= criticalPoint)
            {
                shieldSlider.value = targetShieldSliderValue;
            }
            else
            {
                shieldSlider.value = Mathf.Lerp(shieldSlider.value, targetShieldSliderValue, factor);
            }
        }
        else if (targetHpSliderValue < hpSlider.value)
        {
            deltaPCT = hpSlider.value - targetHpSliderValue;
            if (deltaPCT <= criticalPoint)
            {
                hpSlider.value = targetHpSliderValue;
            }
            else
            {
                hpSlider.value = Mathf.Lerp(hpSlider.value, targetHpSliderValue, factor);
            }
        }
    }

    public void Init()
    {
        hpSlider.value = 1;
        targetHpSliderValue = hpSlider.value;

        shieldSlider.value = 0;
        targetShieldSliderValue = shieldSlider.value;

        hasDie = false;
        damageList = new List<double>();
        recoverList = new List<double>();
        shieldList = new List<double>();
    }

    public void CheckBuff()
    {
        // Hides the whole widget when no buff icon is left.
        gameObject.SetActive(HaveBuff);
    }

    public void GetAttacked(double damage)
    {
        damageList.Add(damage);
        // Any hit, heal or shield shows the widget even with no buffs; CheckBuff can hide it
        // again.
        gameObject.SetActive(true);
        //被攻击的一方 其和血量血条显示信息被改变

        float damagePCT = (float)(damage / maxHp);

        // Damage is taken from the shield first, and any overflow below zero is carried into HP.
        // With maxHp 1000, shield 0.1 and damage 300, the shield reaches -0.2, HP drops by 0.2 and
        // the shield resets to 0. HP is clamped at 0.
        targetShieldSliderValue -= damagePCT;
        if (targetShieldSliderValue < 0)
        {
            targetHpSliderValue += targetShieldSliderValue;
            targetShieldSliderValue = 0;
            if (targetHpSliderValue < 0)
            {
                targetHpSliderValue = 0;
            }            
        }
    }

    public void GetRecovered(double damage)
    {
        recoverList.Add(damage);
        gameObject.SetActive(true);
        float damagePCT = (float)(damage / maxHp);

        // Heals are capped at a full bar: an HP of 0.9 plus a 0.3 heal stops at 1.
        targetHpSliderValue += damagePCT;
        if (targetHpSliderValue > 1)
        {
            targetHpSliderValue = 1;
        }
    }

    public void GetShield(double damage)
    {
        shieldList.Add(damage);
        gameObject.SetActive(true);
        float damagePCT = (float)(damage / maxHp);

        // The shield target has no upper clamp, so it can exceed 1.
        targetShieldSliderValue += damagePCT;

    }

    public void HandleBuff(C_BuffStateChangeResponse response, List<GameObject> stayParticleList)
    {
        // Once RetinueDie has run, buff changes are ignored.
        if (hasDie)
        {
            return;
        }
        // Type 0 always adds a new icon, even if one with the same id exists. Types 1 and 3
        // refresh the matching icon, or create one after the lookup logs an error. Type 2 destroys
        // it. Any other type only relays out the row.
        if (response.type == 0)
        {
            buffs.Add(CreateANewBuff(response.buffId, response.level, response.leftRound,stayParticleList));
            //显示buff状态栏
            gameObject.SetActive(true);
        }
        else if (response.type == 1 || response.type == 3)
        {
            SingleBuff buff = GetSingleBuffInBuffsById(response.buffId);
            if (buff == null)
            {
                buffs.Add(CreateANewBuff(response.buffId, response.level, response.leftRound,stayParticleList));

            }
            else
            {
                buff.Refresh(response.level, response.leftRound);
            }
        }
        else if (response.type == 2)
        {
            SingleBuff buff = GetSingleBuffInBuffsById(response.buffId);
            if (buff != null)
            {
                buffs.Remove(buff);
                buff.Remove();
            }
        }

        RefreshBuffs();
    }

    private void RefreshBuffs()
    {
        for (int i = 0; i < buffs.Count; i++)
        {
            if (isBoss)
            {
                // Boss rows run horizontally and others vertically, with icons 35 units apart; the
                // third icon sits at 70.
                buffs[i].transform.localPosition = new Vector3(35 * i, 0, 0);
            }
            else
            {
                buffs[i].transform.localPosition = new Vector3(0, 35 * i, 0);
            }
            //如果只剩一回合 需要让其闪烁
            buffs[i].GetComponent<TweenAlpha>().enabled = buffs[i].leftRound == 1;
        }
    }

    private SingleBuff CreateANewBuff(int buffId, int level, int leftRound, List<GameObject> stayParticleList)
    {
        // The clone is activated because Start hid the template. Its local transform is reset
        // after reparenting under skillIconRoot, and RefreshBuffs sets its final position.
        GameObject buffGameObject = GameObject.Instantiate(singleBuffTemplate.gameObject);
        buffGameObject.SetActive(true);
        buffGameObject.transform.parent = skillIconRoot.transform;
        buffGameObject.transform.localPosition = Vector3.zero;
        buffGameObject.transform.localRotation = Quaternion.identity;
        buffGameObject.transform.localScale = Vector3.one;

        var singleBuffObj = buffGameObject.GetComponent<SingleBuff>();
        singleBuffObj.Init(buffId, level, leftRound, stayParticleList);

        return singleBuffObj;
    }

    private SingleBuff GetSingleBuffInBuffsById(int buffId)
    {
        // Returns the first icon with that id. If none matches, it logs an error and returns null.
        foreach(SingleBuff buff in buffs)
        {
            if (buff.buffId == buffId)
            {
                return buff;
            }
        }
        Debug.LogErrorFormat("get singlebuff failed id = {0}", buffId);
        return null;
    }

    public void BuffRoundReduce()
    {
        // Walks backwards so that RemoveAt does not skip the entry after a removed one.
        for (int i = buffs.Count - 1; i >= 0; i--)
        {
            var buff = buffs[i];
            buff.leftRound--;
            if (buff.leftRound <= 0)
            {
                buffs.RemoveAt(i);
                // Expired buffs destroy their icon and their stay particles, as ClearBuffs does.
                if (buff.stayParticles != null && buff.stayParticles.Count > 0)
                {
                    foreach (var par in buff.stayParticles)
                    {
                        Destroy(par);
                    }
                }
                Destroy(buff.gameObject);
            }
        }

        RefreshBuffs();
    }

    public void RetinueDie()
    {
        // Setting hasDie blocks later HandleBuff calls; the widget is hidden and every buff icon
        // and its particles are destroyed.
        hasDie = true;
        gameObject.SetActive(false);
        ClearBuffs();
    }

    private void ClearBuffs()
    {
        // Destroys each icon and its stay particles, then empties the list in one step after the
        // loop.
        foreach(var buff in buffs)
        {
            if (buff.stayParticles != null && buff.stayParticles.Count > 0)
            {
                foreach (var par in buff.stayParticles)
                {
                    Destroy(par);
                }
            }
            Destroy(buff.gameObject);
        }
        buffs.Clear();
    }

    public void LogDamageInfo(int i)
    {
        var totalDamage = 0.0;
        foreach(double d in damageList){
            totalDamage += d;
        }
        double totalRecover = 0.0;
        foreach (double d in recoverList)
        {
            totalRecover += d;
        }

        double totalShield = 0.0;
        foreach (double d in shieldList)
        {
            totalShield += d;
        }

        string dieState = string.Empty;
        // Compares maxHp plus all heals and shields with total damage to print "die" or "not die".
        // The parameter i only labels the log line.
        if ((maxHp + totalRecover + totalShield) > totalDamage)
        {
            dieState = "not die";
        }
        else
        {
            dieState = "die";
        }

        Debug.Log(string.Format("retinue {0} maxhp = {1},total damage = {2}, total recover = {3}, total shield = {4},{5}", i, maxHp, totalDamage, totalRecover,totalShield,dieState));
    }
}
