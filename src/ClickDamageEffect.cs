/*
 * Shows one floating combat number or text popup, such as damage, a parry, a resist, healing, a
 * shield, a buff, a skill name or gold, and then hides itself. Each Play method follows the same
 * steps: it activates the object, resets its position, sets inAnimation, writes the label and
 * plays an animation clip. It then starts a one-second coroutine that deactivates the object and
 * clears inAnimation. ClickDamageEffectManager reads inAnimation to decide which pooled instance
 * is free to reuse.
 */
using UnityEngine;
using System.Collections;

public class ClickDamageEffect : MonoBehaviour
{
    /// <summary>
    /// True from the moment a Play method starts until DelayedDisableGameObject runs one second
    /// later. The manager only hands out instances where this is false.
    /// </summary>
    public bool inAnimation;

    public UILabel theValueLabel;

    /// <summary>
    /// Optional, so every use is null-checked. It shows the multi-strike suffix to the right of
    /// theValueLabel.
    /// </summary>
    public UILabel extraMultipleLabel;

    public Animation theAnimation;

    public GameObject goldIcon;

    public GameObject BGSkill;
    public GameObject BGBuff;

    // Use this for initialization
    void Start() {

    }
    // Update is called once per frame
    void Update() {
        if (inAnimation == true) {

        }
    }
    /// <summary>
    /// Shows the damage in red (NGUI "[FF0000]" colour markup), followed by the localized
    /// skill-resist text in parentheses. Unlike the normal hit, the value is shown undivided.
    /// </summary>
    public void PlayASkillResist(BigDecimal damageValue)
    {
        gameObject.SetActive(true);
        gameObject.transform.localPosition = new Vector3(0, 0, 0);
        inAnimation = true;
        theValueLabel.text = "[FF0000]" + HelperTools.TranslateBigDecimalToGString(damageValue) + "(" + LSCManager.GetLS(LSInfo.技能抵抗) + ")";
        if (extraMultipleLabel != null) {
            extraMultipleLabel.text = string.Empty;
        }
        goldIcon.SetActive(false);
        // Random.Range with int arguments excludes the upper bound, so randomNum is 0, 1 or 2 and
        // exactly one of the three clip variants plays.
        int randomNum = UnityEngine.Random.Range(0, 3);
        if (randomNum == 0) {
            theAnimation.Play("ClickDamageEffect");
        }
        else if (randomNum == 1)
        {
            theAnimation.Play("ClickDamageEffect2");
        }
        else if (randomNum == 2)
        {
            theAnimation.Play("ClickDamageEffect3");
        }
        // The object hides after a fixed one second, whatever the clip length.
        StartCoroutine(DelayedDisableGameObject());
    }
    /// <summary>
    /// Text-only popup with no number: the localized skill-immune text in red.
    /// </summary>
    public void PlayASkillImmune()
    {
        gameObject.SetActive(true);
        gameObject.transform.localPosition = new Vector3(0, 0, 0);
        inAnimation = true;
        theValueLabel.text = "[FF0000]" + LSCManager.GetLS(LSInfo.技能免疫);
        if (extraMultipleLabel != null)
        {
            extraMultipleLabel.text = string.Empty;
        }
        goldIcon.SetActive(false);
        int randomNum = UnityEngine.Random.Range(0, 3);
        if (randomNum == 0)
        {
            theAnimation.Play("ClickDamageEffect");
        }
        else if (randomNum == 1)
        {
            theAnimation.Play("ClickDamageEffect2");
        }
        else if (randomNum == 2)
        {
            theAnimation.Play("ClickDamageEffect3");
        }
        StartCoroutine(DelayedDisableGameObject());
    }
    /// <summary>
    /// Shows the damage per strike. With extraMultiStrikeTimes = 2 and damageValue = 300, the label
    /// shows 100 and the suffix label shows "[i]x3". With the default 0, the full value is shown
    /// and the suffix is just the italic tag "[i]".
    /// </summary>
    public void PlayANormalAnimation(BigDecimal damageValue, int extraMultiStrikeTimes = 0) {
        gameObject.SetActive(true);
        gameObject.transform.localPosition = new Vector3(0, 0, 0);
        inAnimation = true;
        theValueLabel.text = HelperTools.TranslateBigDecimalToGString(damageValue / (BigDecimal)(extraMultiStrikeTimes + 1));
        if (extraMultipleLabel != null)
        {
            extraMultipleLabel.text = "[i]" + (extraMultiStrikeTimes > 0 ? "x" + (extraMultiStrikeTimes + 1) : string.Empty);
            // Puts the suffix at half the value label's printed width, scaled by the label's local
            // scale. For a 80-unit-wide label at scale 1, the suffix sits at x = 40.
            extraMultipleLabel.transform.localPosition = new Vector3(theValueLabel.printedSize.x / 2 * theValueLabel.transform.localScale.x, 0, 0);
        }
        goldIcon.SetActive(false);
        int randomNum = UnityEngine.Random.Range(0, 3);
        if (randomNum == 0) {
            theAnimation.Play("ClickDamageEffect");
        }
        else if (randomNum == 1)
        {
            theAnimation.Play("ClickDamageEffect2");
        }
        else if (randomNum == 2)
        {
            theAnimation.Play("ClickDamageEffect3");
        }
        StartCoroutine(DelayedDisableGameObject());
    }
    /// <summary>
    /// A positive damageValue shows the per-strike damage in red with the localized parry text.
    /// Zero or negative shows "Miss" and clears the suffix.
    /// </summary>
    public void PlayAParryAnimation(BigDecimal damageValue, int extraMultiStrikeTimes = 0) {
        gameObject.SetActive(true);
        gameObject.transform.localPosition = new Vector3(0, 0, 0);
        inAnimation = true;
        if (damageValue > 0)
        {
            theValueLabel.text = "[FF0000]" + HelperTools.TranslateBigDecimalToGString(damageValue / (BigDecimal)(extraMultiStrikeTimes + 1))+"("+ LSCManager.GetLS(LSInfo.格挡) +")";
            if (extraMultipleLabel != null)
            {
                extraMultipleLabel.text = "[i]" + (extraMultiStrikeTimes > 0 ? "x" + (extraMultiStrikeTimes + 1) : string.Empty);
                extraMultipleLabel.transform.localPosition = new Vector3(theValueLabel.printedSize.x / 2 * theValueLabel.transform.localScale.x, 0, 0);
            }
        }
        else
        {
            theValueLabel.text = "[FF0000]Miss";
            if (extraMultipleLabel != null)
            {
                extraMultipleLabel.text = string.Empty;
            }
        }
        goldIcon.SetActive(false);
        int randomNum = UnityEngine.Random.Range(0, 3);
        if (randomNum == 0) {
            theAnimation.Play("ClickDamageEffect");
        }
        else if (randomNum == 1)
        {
            theAnimation.Play("ClickDamageEffect2");
        }
        else if (randomNum == 2)
        {
            theAnimation.Play("ClickDamageEffect3");
        }
        StartCoroutine(DelayedDisableGameObject());
    }
    /// <summary>
    /// Same text and suffix rules as PlayANormalAnimation. It uses the critical clip set instead
    /// and also shakes the camera.
    /// </summary>
    public void PlayACriticalAnimation(BigDecimal damageValue, int extraMultiStrikeTimes = 0) {
        gameObject.SetActive(true);
        gameObject.transform.localPosition = new Vector3(0, 0, 0);
        inAnimation = true;
        theValueLabel.text = HelperTools.TranslateBigDecimalToGString(damageValue / (BigDecimal)(extraMultiStrikeTimes + 1));
        if (extraMultipleLabel != null)
        {
            extraMultipleLabel.text = "[i]" + (extraMultiStrikeTimes > 0 ? "x" + (extraMultiStrikeTimes + 1) : string.Empty);
            extraMultipleLabel.transform.localPosition = new Vector3(theValueLabel.printedSize.x / 2 * theValueLabel.transform.localScale.x, 0, 0);
        }
        goldIcon.SetActive(false);
        int randomNum = UnityEngine.Random.Range(0, 3);
        if (randomNum == 0) {
            theAnimation.Play("ClickDamageCriticalEffect");
        }
        else if (randomNum == 1)
        {
            theAnimation.Play("ClickDamageCriticalEffect2");
        }
        else if (randomNum == 2)
        {
            theAnimation.Play("ClickDamageCriticalEffect3");
        }
        ShakeCamera.AttachShakeCamera(0.5f, 10);
        StartCoroutine(DelayedDisableGameObject());
    }
    /// <summary>
    /// Takes a double rather than a BigDecimal and shows it green with a leading "+".
    /// </summary>
    public void PlayARecoverAnimation(double recoverValue)
    {
        gameObject.SetActive(true);
        gameObject.transform.localPosition = new Vector3(0, 0, 0);
        inAnimation = true;
        theValueLabel.text = "[00ff00]+" + HelperTools.TranslateDoubleToGString(recoverValue);
        if (extraMultipleLabel != null)
        {
            extraMultipleLabel.text = string.Empty;
        }
        goldIcon.SetActive(false);
        int randomNum = UnityEngine.Random.Range(0, 3);
        if (randomNum == 0)
        {
            theAnimation.Play("ClickDamageEffect");
        }
        else if (randomNum == 1)
        {
            theAnimation.Play("ClickDamageEffect2");
        }
        else if (randomNum == 2)
        {
            theAnimation.Play("ClickDamageEffect3");
        }
        StartCoroutine(DelayedDisableGameObject());
    }
    /// <summary>
    /// Same as the recover popup, but the "+" value is shown in white.
    /// </summary>
    public void PlayAShieldAnimation(double shieldValue)
    {
        gameObject.SetActive(true);
        gameObject.transform.localPosition = new Vector3(0, 0, 0);
        inAnimation = true;
        theValueLabel.text = "[ffffff]+" + HelperTools.TranslateDoubleToGString(shieldValue);
        if (extraMultipleLabel != null)
        {
            extraMultipleLabel.text = string.Empty;
        }
        goldIcon.SetActive(false);
        int randomNum = UnityEngine.Random.Range(0, 3);
        if (randomNum == 0)
        {
            theAnimation.Play("ClickDamageEffect");
        }
        else if (randomNum == 1)
        {
            theAnimation.Play("ClickDamageEffect2");
        }
        else if (randomNum == 2)
        {
            theAnimation.Play("ClickDamageEffect3");
        }
        StartCoroutine(DelayedDisableGameObject());
    }
    /// <summary>
    /// The string is shown exactly as given, so any colour markup must already be inside str.
    /// </summary>
    public void PlayAStringAnimation(string str)
    {
        gameObject.SetActive(true);
        gameObject.transform.localPosition = new Vector3(0, 0, 0);
        inAnimation = true;
        theValueLabel.text = str;
        if (extraMultipleLabel != null)
        {
            extraMultipleLabel.text = string.Empty;
        }
        goldIcon.SetActive(false);
        int randomNum = UnityEngine.Random.Range(0, 3);
        if (randomNum == 0)
        {
            theAnimation.Play("ClickDamageEffect");
        }
        else if (randomNum == 1)
        {
            theAnimation.Play("ClickDamageEffect2");
        }
        else if (randomNum == 2)
        {
            theAnimation.Play("ClickDamageEffect3");
        }
        StartCoroutine(DelayedDisableGameObject());
    }

    /// <summary>
    /// type 1, 2 and 3 colour the label green, red and yellow. Any other type leaves the label's
    /// current colour as it is. This path always plays the single "StringBuffEffect" clip instead
    /// of a random variant.
    /// </summary>
    public void PlayABuffAnimation(string str, int type)
    {
        gameObject.SetActive(true);
        gameObject.transform.localPosition = new Vector3(0, 0, 0);
        inAnimation = true;
        theValueLabel.text = str;
        if (type == 1)
        {
            theValueLabel.color = Color.green;
        }
        else if (type == 2)
        {
            theValueLabel.color = Color.red;
        }
        else if (type == 3)
        {
            theValueLabel.color = Color.yellow;
        }

        if (extraMultipleLabel != null)
        {
            extraMultipleLabel.text = string.Empty;
        }
        goldIcon.SetActive(false);
        if (BGBuff != null)
        {
            BGBuff.SetActive(true);
        }
        theAnimation.Play("StringBuffEffect");
        StartCoroutine(DelayedDisableGameObject());
    }

    /// <summary>
    /// Shows the optional BGSkill background and always plays the single "StringSkillEffect" clip.
    /// </summary>
    public void PlayASkillAnimation(string str)
    {
        gameObject.SetActive(true);
        gameObject.transform.localPosition = new Vector3(0, 0, 0);
        inAnimation = true;
        theValueLabel.text = str;
        if (extraMultipleLabel != null)
        {
            extraMultipleLabel.text = string.Empty;
        }
        goldIcon.SetActive(false);
        if (BGSkill != null)
        {
            BGSkill.SetActive(true);
        }
        theAnimation.Play("StringSkillEffect");
        StartCoroutine(DelayedDisableGameObject());
    }

    /// <summary>
    /// The only popup that shows goldIcon. The icon goes to the left of the value, at minus half
    /// its scaled printed width. isCritical picks the critical clip at the same random index.
    /// </summary>
    public void PlayAGoldAnimation(BigDecimal goldValue, bool isCritical) {
        gameObject.SetActive(true);
        gameObject.transform.localPosition = Vector3.zero;
        inAnimation = true;
        theValueLabel.text = HelperTools.TranslateBigDecimalToGString(goldValue);
        if (extraMultipleLabel != null)
        {
            extraMultipleLabel.text = string.Empty;
        }
        goldIcon.SetActive(true);
        if (goldIcon != null)
        {
            goldIcon.transform.localPosition = new Vector3(-theValueLabel.printedSize.x / 2 * theValueLabel.transform.localScale.x, 0, 0);
        }
        int randomNum = UnityEngine.Random.Range(0, 3);
        if (randomNum == 0) {
            if (isCritical == true) {
                theAnimation.Play("ClickDamageCriticalEffect");
            }
            else {
                theAnimation.Play("ClickDamageEffect");
            }
        }
        else if (randomNum == 1)
        {
            if (isCritical == true)
            {
                theAnimation.Play("ClickDamageCriticalEffect2");
            }
            else {
                theAnimation.Play("ClickDamageEffect2");
            }
        }
        else if (randomNum == 2)
        {
            if (isCritical == true)
            {
                theAnimation.Play("ClickDamageCriticalEffect3");
            }
            else {
                theAnimation.Play("ClickDamageEffect3");
            }
        }
        StartCoroutine(DelayedDisableGameObject());
    }

    /// <summary>
    /// Ends every Play method: after one second the instance is hidden and marked free for the
    /// manager to reuse.
    /// </summary>
    private IEnumerator DelayedDisableGameObject()
    {
        yield return new WaitForSeconds(1);
        gameObject.SetActive(false);
        inAnimation = false;
    }

}
