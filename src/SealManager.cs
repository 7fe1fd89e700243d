/*
 * Tracks one seal tied to a skill ID and shows its remaining strength as a sprite's alpha.
 * ApplySealPower starts a seal or adds to the same skill's seal, openSeal wears it down, and the
 * sprite fades as current power falls against the maximum.
 */
using UnityEngine;

public class SealManager : MonoBehaviour {
    public UISprite sealSprite;
    
    private float maxSealPower = 0, recentSealPower = 0;

    private int skillID = 0;

    public void Clear() {
        maxSealPower = 0;
        recentSealPower = 0;

        skillID = 0;

        sealSprite.alpha = 0;
        sealSprite.gameObject.SetActive(false);
    }

    public void ApplySealPower(int inputSkillID, float inputSealPower) {
        // While a seal is active only the same skill stacks, raising both max and current power;
        // power from other skills is dropped.
        if (skillID > 0) {
            if (inputSkillID == skillID) {
                maxSealPower += inputSealPower;
                recentSealPower += inputSealPower;
            }
        } else {
            maxSealPower = inputSealPower;
            recentSealPower = inputSealPower;
            skillID = inputSkillID;
        }

        ApplySealPowerOnUISprite();
    }

    public bool IsInSeal() {
        if (skillID > 0 && recentSealPower > 0)
            return true;

        return false;
    }

    public void openSeal(float power) {
        // Clamped at 0; with max 100 and current 100, opening 30 leaves alpha 0.7. At 0 the skill
        // ID becomes -1, which the next ApplySealPower treats as no seal.
        recentSealPower -= power;
        recentSealPower = Mathf.Max(recentSealPower, 0);

        ApplySealPowerOnUISprite();

        if (recentSealPower <= 0) {
            recentSealPower = 0;
            maxSealPower = 0;
            skillID = -1;
        }
    }

    private void ApplySealPowerOnUISprite() {
        if (skillID > 0 && recentSealPower > 0) {
            sealSprite.gameObject.SetActive(true);
            sealSprite.alpha = recentSealPower / maxSealPower;
        } else {
            sealSprite.gameObject.SetActive(false);
        }
    }

}
