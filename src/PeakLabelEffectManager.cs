using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The floating numbers and words over one fighter slot of the peak battle: damage, critical,
/// parry, heal, shield, skill names and buff names. Each one is a copy of labelTemplate that rises
/// and fades; buff names wait in a queue and show one after another so they do not overlap.
/// </summary>
public class PeakLabelEffectManager : MonoBehaviour
{
    public UILabel labelTemplate;

    // How far a label rises, how long it stays, and the pause between two queued buff names.
    public float riseHeight = 60f;
    public float showTime = 1.0f;
    public float buffInterval = 0.4f;

    private Queue<PeakConfigManager.PeakBuffConfig> buffQueue = new Queue<PeakConfigManager.PeakBuffConfig>();
    private bool playingBuffQueue = false;

    void Start()
    {
        labelTemplate.gameObject.SetActive(false);
    }

    public void PlayANormalAnimation(double damage)
    {
        ShowLabel("[ffffff]-" + HelperTools.TranslateLongToGString((long)damage) + "[-]");
    }

    public void PlayACriticalAnimation(double damage)
    {
        ShowLabel("[ff0000]-" + HelperTools.TranslateLongToGString((long)damage) + "[-]");
    }

    /// <summary>
    /// A parry shows the word and the damage that still went through; a dodge passes 0 and shows
    /// only the word.
    /// </summary>
    public void PlayAParryAnimation(double damage)
    {
        string text = "[ffd995]" + LSCManager.GetLS(damage > 0 ? LSInfo.格挡 : LSInfo.闪避) + "[-]";
        if (damage > 0)
        {
            text += "\n[ffffff]-" + HelperTools.TranslateLongToGString((long)damage) + "[-]";
        }
        ShowLabel(text);
    }

    public void PlayARecoverAnimation(double damage)
    {
        ShowLabel("[00ff00]+" + HelperTools.TranslateLongToGString((long)damage) + "[-]");
    }

    public void PlayAShieldAnimation(double damage)
    {
        ShowLabel("[00ffff]+" + HelperTools.TranslateLongToGString((long)damage) + "[-]");
    }

    public void PlayAStringAnimation(string content)
    {
        ShowLabel(content);
    }

    public void PlayASkillAnimation(string skillName)
    {
        ShowLabel("[ffd995]" + skillName + "[-]");
    }

    /// <summary>
    /// Buff names go through the queue: the first one shows at once, each later one after the
    /// one before it.
    /// </summary>
    public void EnQueueABuffAnimation(PeakConfigManager.PeakBuffConfig buffConfig)
    {
        buffQueue.Enqueue(buffConfig);
        if (!playingBuffQueue)
        {
            StartCoroutine(PlayBuffQueue());
        }
    }

    IEnumerator PlayBuffQueue()
    {
        playingBuffQueue = true;
        while (buffQueue.Count > 0)
        {
            PeakConfigManager.PeakBuffConfig buffConfig = buffQueue.Dequeue();
            // Debuffs (type 1) show red, the rest green, as SingleBuff colours the level.
            ShowLabel((buffConfig.type == 1 ? "[ff0000]" : "[00ff00]") + buffConfig.name + "[-]");
            yield return new WaitForSeconds(buffInterval);
        }
        playingBuffQueue = false;
    }

    /// <summary>
    /// A copy of the template under this slot shows the text, rises and fades, and is destroyed
    /// when it has faded.
    /// </summary>
    void ShowLabel(string text)
    {
        GameObject labelGO = NGUITools.AddChild(gameObject, labelTemplate.gameObject);
        labelGO.SetActive(true);
        labelGO.GetComponent<UILabel>().text = text;
        TweenPosition.Begin(labelGO, showTime, labelGO.transform.localPosition + new Vector3(0, riseHeight, 0));
        TweenAlpha.Begin(labelGO, showTime, 0f);
        Destroy(labelGO, showTime);
    }
}
