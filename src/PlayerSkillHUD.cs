/*
 * One skill slot of the player HUD: it shows a skill's cooldown and charges and turns presses into
 * either a skill use or a detail popup. Init sets the slot up from a PlayerSkillInfo, hiding
 * everything for an empty slot, and ApplySkillInfo refreshes the cooldown bar, charge text and
 * icon. Press handling is split between OnPress and Update: Update times how long a press lasts
 * and shows the detail panel after half a second, while OnPress treats a shorter press as a click
 * that asks the owning PlayerHUD to trigger the skill.
 */
using UnityEngine;

public class PlayerSkillHUD : MonoBehaviour {
    public PlayerHUD thePlayerHUD;

    public UISprite retinueIcon;

    public UISprite skillIcon;
    public UISlider skillIconCooldownSlider;
    public UILabel chargeTimesLabel;

    /// <summary>
    /// Last info given to Init; HomeMadeClick and isReady read its charges.
    /// </summary>
    public PlayerSkillInfo playerSkillInfoCache;

    public int skillID;

    public SkillSmallDetailPanel relatedSkillSmallDetailPanel;

    private bool _isLocked;

    public GameObject lockedMark;
    public GameObject normalBack, emptySlotBack;

    private bool isDown = false, isEnabled = true;
    /// <summary>
    /// Press time so far, and the length after which a press counts as a long press.
    /// </summary>
    private float accumulatedIsDownTime = 0, isDownTimeThreshold = 0.5f;

    /// <summary>
    /// True while at least one charge is left.
    /// </summary>
    public bool isReady {
        get {
            return playerSkillInfoCache.chargeTimes > 0;
        }
    }

    public bool IsLocked {
        get {
            return _isLocked;
        }
        set {
            _isLocked = value;
            lockedMark.SetActive(value);
            normalBack.SetActive(value);
            emptySlotBack.SetActive(!value);
        }
    }

    private void Start() {
    }

    private void Update() {
        // While held, time adds up and the detail panel appears at 0.5 s; once released the panel
        // hides and the timer resets.
        if (isDown) {
            accumulatedIsDownTime += Time.deltaTime;
            if (accumulatedIsDownTime >= isDownTimeThreshold) {
                relatedSkillSmallDetailPanel.gameObject.SetActive(true);
            }
        } else {
            relatedSkillSmallDetailPanel.gameObject.SetActive(false);
            accumulatedIsDownTime = 0;
        }
    }

    public void Init(PlayerSkillInfo inputSkillInfo) {
        playerSkillInfoCache = inputSkillInfo;
        relatedSkillSmallDetailPanel.gameObject.SetActive(false);

        // A skill ID of 0 or less marks an empty slot; its collider is turned off so it gets no
        // presses.
        if (inputSkillInfo.skillID <= 0) {
            GetComponent<Collider>().enabled = false;
            skillIcon.gameObject.SetActive(false);
            skillIconCooldownSlider.gameObject.SetActive(false);
            retinueIcon.gameObject.SetActive(false);
            chargeTimesLabel.text = string.Empty;
        } else {
            GetComponent<Collider>().enabled = true;
            // Advanced skills read config level 2, others level 1.
            RetinueSkillConfigManager.RetinueActiveSkillConfig theSkillConfig
                    = RetinueSkillConfigManager.GetRetinueActiveSkill(inputSkillInfo.skillID
                        , inputSkillInfo.isAdvance ? 2 : 1);
            skillIcon.gameObject.SetActive(true);
            skillIcon.spriteName = theSkillConfig.icon;
            skillIconCooldownSlider.gameObject.SetActive(true);
            retinueIcon.gameObject.SetActive(false);

            RetinueConfigManger.RetinueConfig theRetinueConfig = RetinueConfigManger
                    .GetRetinueConfig(inputSkillInfo.retinueID);
            retinueIcon.spriteName = theRetinueConfig.portrait;
            chargeTimesLabel.text = string.Empty;
            ApplySkillInfo(inputSkillInfo);
            relatedSkillSmallDetailPanel.ApplyInfo(theSkillConfig);
        }
    }

    private void DisableFunction() {
        isEnabled = false;
    }

    private void EnableFunction() {
        isEnabled = true;
    }

    public void ClearCoolDown() {
    }

    public void OnPress(bool inputIsDown) {
        // A release counts as a click only if the press was still shorter than the long-press
        // threshold.
        if (isDown && !inputIsDown) {
            if (accumulatedIsDownTime < isDownTimeThreshold) {
                HomeMadeClick();
            }
        }

        isDown = inputIsDown;
    }

    /// <summary>
    /// Dragging off the slot cancels the press, so a later release is not a click.
    /// </summary>
    public void OnDragOut(GameObject whatEver) {
        isDown = false;
    }

    public void OnDragOver(GameObject whatEver) {
        // Dragging back onto the slot counts as pressing again.
        isDown = true;
    }

    public void HomeMadeClick() {
        if (isEnabled) {
            if (skillID >= 0) {
                // With no charge left the click only logs a warning.
                if (playerSkillInfoCache.chargeTimes > 0) {
                    thePlayerHUD.OnSkillClicked(playerSkillInfoCache.retinueID
                            , playerSkillInfoCache.skillID
                            , playerSkillInfoCache.isAdvance);
                } else {
                    Debug.LogWarning("NotCooldDownYet");
                }
            } else {
                Debug.LogWarning("SkillID < 0");
            }
        }
    }

    public void ApplySkillInfo(PlayerSkillInfo inputSkillInfo) {
        // Slots whose retinue ID is not above 0 are left unchanged.
        if (inputSkillInfo.retinueID > 0) {
            // Below full charges the bar shows the remaining part of the cooldown: a 10 s cooldown
            // with 4 s passed gives 0.6; at full charges it is 0.
            if (inputSkillInfo.chargeTimes < inputSkillInfo.maxChargeTimes) {
                skillIconCooldownSlider.value
                        = (inputSkillInfo.coolDownInSecond - inputSkillInfo.accumulatedTime)
                        / inputSkillInfo.coolDownInSecond;
            } else {
                skillIconCooldownSlider.value = 0;
            }
            
            chargeTimesLabel.text = inputSkillInfo.chargeTimes.ToString()
                    + "/" + inputSkillInfo.maxChargeTimes.ToString();

            // With a charge the skill icon shows; with none the retinue portrait replaces it.
            if (inputSkillInfo.chargeTimes > 0) {
                skillIcon.gameObject.SetActive(true);
                retinueIcon.gameObject.SetActive(false);
            } else {
                skillIcon.gameObject.SetActive(false);
                retinueIcon.gameObject.SetActive(true);
            }
        }
    }
}
