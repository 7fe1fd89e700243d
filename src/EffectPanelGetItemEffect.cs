/*
 * Plays a one-off "gain" popup for text, gold, EXP or an item. The text, gold and EXP paths play
 * the animation and destroy the object after one second. The item path shows the item's configured
 * name and icon. After one second it hands the popup to a SelfUpdating2DEffect, which carries it
 * from its current place to BattleManager's recent destination object.
 */
using System.Collections;
using UnityEngine;

public class EffectPanelGetItemEffect : MonoBehaviour {
    public GameObject goldIconGO;

    public GameObject expIconGO;

    public UILabel theLabel;

    public GeneralItem theGeneralItemForGetItemAnimation;

    public Transform animationRoot;

    public Animation theAnimation;

    public void Play(string inputString) {
        theLabel.text = inputString;
        PlayAnimationImpl();
    }

    public void PlayGoldAnimation(double goldNum) {
        theLabel.text = "[FFFF00]+" + HelperTools.TranslateDoubleToGString(goldNum);
        PlayAnimationImpl();
    }

    public void PlayEXPAnimation(double expNum) {
        theLabel.text = "[00FF00]+" + HelperTools.TranslateDoubleToGString(expNum);
        PlayAnimationImpl();
    }

    /// <summary>
    /// The item type decides which config table supplies the name: 6 uses the equipment config, 7
    /// the retinue config, and any other type the item config.
    /// </summary>
    public void PlayItemAnimation(C_Item targetItem) {
        if (targetItem.type == 6) {
            EquipmentConfigManger.EquipmentConfig targetEquipmentConfig = EquipmentConfigManger.GetEquipmentConfig(targetItem.ItemID);
            theLabel.text = targetEquipmentConfig.name;
        }
        else if (targetItem.type == 7) {
            RetinueConfigManger.RetinueConfig targetRetinueConfig = RetinueConfigManger.GetRetinueConfig(targetItem.ItemID);
            theLabel.text = targetRetinueConfig.name;
        }
        else {
            ItemConfigManager.ItemConfig targetItemConfig = ItemConfigManager.GetItemConfig(targetItem.ItemID);
            theLabel.text = targetItemConfig.name;
        }
        theGeneralItemForGetItemAnimation.ApplyInfo(targetItem);
        PlayAnimationImplExtraSelfUpdating2DEffect();
    }

    private void PlayAnimationImpl() {
        if (goldIconGO != null) {
            // Icons sit half the printed label width to the left of the origin. Unlike
            // ClickDamageEffect, the label scale is not applied here.
            goldIconGO.transform.localPosition = new Vector3(-theLabel.printedSize.x / 2, 0, 0);
        }
        if (expIconGO != null) {
            expIconGO.transform.localPosition = new Vector3(-theLabel.printedSize.x / 2, 0, 0);
        }
        theAnimation.Play();
        Destroy(gameObject, 1);
    }

    private void PlayAnimationImplExtraSelfUpdating2DEffect() {
        if (goldIconGO != null) {
            goldIconGO.transform.localPosition = new Vector3(-theLabel.printedSize.x / 2, 0, 0);
        }
        if (expIconGO != null) {
            expIconGO.transform.localPosition = new Vector3(-theLabel.printedSize.x / 2, 0, 0);
        }
        theAnimation.Play();
        StartCoroutine(DelayedStartSelfUpdating2DEffect());
    }

    /// <summary>
    /// Unlike PlayAnimationImpl, this path does not destroy the object after one second.
    /// </summary>
    private IEnumerator DelayedStartSelfUpdating2DEffect() {
        yield return new WaitForSeconds(1);
        theAnimation.Stop();
        // Stopping the animation would otherwise leave the offset it gave animationRoot behind.
        // That offset is moved into the object's own position and the root is zeroed, so the popup
        // stays where it visibly is and the added effect starts from there.
        transform.localPosition = transform.localPosition + animationRoot.localPosition;
        animationRoot.localPosition = Vector3.zero;
        var script = gameObject.AddComponent<SelfUpdating2DEffect>();
        script.Start(transform.localPosition, BattleManager.Instance.recentGotDestinationForGetItemEffect.transform.localPosition, 1);
    }
}
