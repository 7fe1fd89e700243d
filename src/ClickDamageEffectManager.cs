/*
 * Keeps two pools filled in Start, each with initialPoolSize entries: ClickDamageEffect popups and
 * hit-slash particle objects. Every PopUp method takes the first popup whose inAnimation is false,
 * plays it, and for the click variants also places a slash. When no popup is free, the pool grows
 * by initialPoolSize, and later calls can then use the new entries. Slash objects count as free
 * while inactive, and a coroutine deactivates each one a second after use. The file also removes
 * the children of the get-item root and spawns timed skill particles under the popup root.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

public class ClickDamageEffectManager : MonoBehaviour {
    
    public List<ClickDamageEffect> clickDamageEffectPool = new List<ClickDamageEffect>();
    public GameObject clickDamageEffectRoot;
    public GameObject clickDamageEffectPrefab;

    public List<GameObject> clickSlashEffectPool = new List<GameObject>();

    public GameObject getItemEffectPrefab;
    public GameObject getGoldEffectPrefab;
    public GameObject getEXPEffectPrefab;
    public Transform getItemEffectRoot;

    /// <summary>
    /// Used both as the starting size and as the growth step for both pools. At 0, neither pool
    /// ever gets an entry.
    /// </summary>
    public int initialPoolSize;

	// Use this for initialization
	void Start () {
        PrepareClickDamageEffectPool();
        PrepareClickSlashEffectPool();
    }
	
	// Update is called once per frame
	void Update () {
	
	}
    /// <summary>
    /// Destroys every slash object and empties the list. The next CreateHitSlash then rebuilds the
    /// pool, reading the player's current click effect prefab name again.
    /// </summary>
    public void Clear() {
        for (int i = 0; i < clickSlashEffectPool.Count; ++i) {
            Destroy(clickSlashEffectPool[i].gameObject);
        }
        clickSlashEffectPool.Clear();
    }
    /// <summary>
    /// Scans in list order and returns on the first idle popup, so the earlier entries get reused
    /// most.
    /// </summary>
    public void PopUpASkillResist(BigDecimal damageValue)
    {
        bool found = false;
        for (int i = 0; i < clickDamageEffectPool.Count; ++i)
        {
            if (clickDamageEffectPool[i].inAnimation == false)
            {
                found = true;
                clickDamageEffectPool[i].PlayASkillResist(damageValue);
                return;
            }
        }
        // Only reached when no popup was idle. The pool grows, but this call shows no popup.
        if (found == false)
        {
            PrepareClickDamageEffectPool();
        }
    }
    public void PopUpASkillImmune()
    {
        bool found = false;
        for (int i = 0; i < clickDamageEffectPool.Count; ++i)
        {
            if (clickDamageEffectPool[i].inAnimation == false)
            {
                found = true;
                clickDamageEffectPool[i].PlayASkillImmune();
                return;
            }
        }
        if (found == false)
        {
            PrepareClickDamageEffectPool();
        }
    }
    /// <summary>
    /// isRealClick is passed on to CreateHitSlash to choose where the slash appears.
    /// </summary>
    public void PopUpAClickDamage(BigDecimal damageValue, int extraMultiStrikeTimes, bool isRealClick)
    {
        bool found = false;
        for (int i = 0; i < clickDamageEffectPool.Count; ++i) {
            if (clickDamageEffectPool[i].inAnimation == false) {
                found = true;
                clickDamageEffectPool[i].PlayANormalAnimation(damageValue,extraMultiStrikeTimes);
                CreateHitSlash(isRealClick);
                return;
            }
        }
        if (found == false) {
            PrepareClickDamageEffectPool();
        }
    }

    public void PopUpAGoldClickDamage(BigDecimal damageValue, bool isCritical, bool isRealClick) {
        bool found = false;
        for (int i = 0; i < clickDamageEffectPool.Count; ++i)
        {
            if (clickDamageEffectPool[i].inAnimation == false)
            {
                found = true;
                clickDamageEffectPool[i].PlayAGoldAnimation(damageValue, isCritical);
                CreateHitSlash(isRealClick);
                return;
            }
        }
        if (found == false)
        {
            PrepareClickDamageEffectPool();
        }
    }

    public void PopUpACriticalClickDamage(BigDecimal damageValue, int extraMultiStrikeTimes, bool isRealClick)
    {
        bool found = false;
        for (int i = 0; i < clickDamageEffectPool.Count; ++i) {
            if (clickDamageEffectPool[i].inAnimation == false) {
                found = true;
                clickDamageEffectPool[i].PlayACriticalAnimation(damageValue,extraMultiStrikeTimes);
                CreateHitSlash(isRealClick);
                return;
            }
        }
        if (found == false) {
            PrepareClickDamageEffectPool();
        }
    }

    public void PopUpAParryClickeDamage(BigDecimal damageValue, int extraMultiStrikeTimes, bool isRealClick)
    {
        bool found = false;
        for (int i = 0; i < clickDamageEffectPool.Count; ++i) {
            if (clickDamageEffectPool[i].inAnimation == false) {
                found = true;
                clickDamageEffectPool[i].PlayAParryAnimation(damageValue,extraMultiStrikeTimes);
                CreateHitSlash(isRealClick);
                return;
            }
        }
        if (found == false) {
            PrepareClickDamageEffectPool();
        }
    }

    /// <summary>
    /// If no slash is free, the pool grows once and the placement is retried once. When
    /// initialPoolSize is 0, the retry also finds nothing and no slash appears.
    /// </summary>
    public void CreateHitSlash(bool isRealClick) {
        if (CreateHitSlashImpl(isRealClick) == false) {
            PrepareClickSlashEffectPool();
            CreateHitSlashImpl(isRealClick);
        }
    }

    /// <summary>
    /// Returns true once it has placed a slash, or false if every pooled slash is active.
    /// </summary>
    private bool CreateHitSlashImpl(bool isRealClick) {
        for (int i = 0; i < clickSlashEffectPool.Count; ++i) {
            if (clickSlashEffectPool[i].activeSelf == false) {
                clickSlashEffectPool[i].SetActive(true);

                if (clickSlashEffectPool[i].GetComponent<ParticleSystem>() != null)
                {
                    clickSlashEffectPool[i].GetComponent<ParticleSystem>().Play();
                }

                if (isRealClick == true)
                {
                    // Input.mousePosition has its origin at the bottom-left of the screen.
                    // Subtracting half the screen size gives an offset from the centre. On a
                    // 1920x1080 screen, a click at (1200, 300) becomes (240, -240). The halves use
                    // integer division, so an odd width of 1921 subtracts 960.
                    clickSlashEffectPool[i].transform.localPosition = Input.mousePosition - new Vector3(Screen.width / 2, Screen.height / 2, 0);
                }
                else {
                    clickSlashEffectPool[i].transform.localPosition = Vector3.zero;
                }
                StartCoroutine(DelayedDeActiveClickSlashGO(clickSlashEffectPool[i]));
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// The null check covers a slash that Clear destroyed during the one-second wait.
    /// </summary>
    private IEnumerator DelayedDeActiveClickSlashGO(GameObject targetClickSlashGO) {
        yield return new WaitForSeconds(1);
        if (targetClickSlashGO != null)
        {
            targetClickSlashGO.SetActive(false);
        }
    }

    private void PrepareClickDamageEffectPool()
    {
        List<ClickDamageEffect> delayedLoadPool = new List<ClickDamageEffect>();
        for (int i = 0; i < initialPoolSize; ++i)
        {
            // Each popup is cloned as a child of clickDamageEffectRoot.
            ClickDamageEffect newEffect = NGUITools.AddChild(clickDamageEffectRoot, clickDamageEffectPrefab).GetComponent<ClickDamageEffect>();
            newEffect.gameObject.name = clickDamageEffectPrefab.name;//unity changes the gameObject name of the NGUITools.AddChild cloned obejct
            delayedLoadPool.Add(newEffect);
        }
        clickDamageEffectPool.AddRange(delayedLoadPool);
    }

    private void PrepareClickSlashEffectPool() {
        List<GameObject> delayedLoadPool = new List<GameObject>();
        // The slash effect depends on player data, so GameData must be ready before Start runs.
        string particle = GameData.Instance.playerInfo.GetPlayerClickEffectPrefabName();

        GameObject ps = HelperTools.NewSkillParticle(particle);
        // Deactivating the template makes the clones start inactive, so CreateHitSlashImpl sees
        // them as free.
        ps.SetActive(false);
        for (int i = 0; i < initialPoolSize; ++i) {
            GameObject effectGO = NGUITools.AddChild(clickDamageEffectRoot, ps);
            effectGO.name = "Attack_Hit";
            delayedLoadPool.Add(effectGO);
        }
        // Only the template is destroyed. The clones are separate objects already added under the
        // root.
        GameObject.Destroy(ps);
        clickSlashEffectPool.AddRange(delayedLoadPool);
    }

    /// <summary>
    /// Hides every pooled popup without removing it from the pool, then destroys every current
    /// child of getItemEffectRoot.
    /// </summary>
    public void ClearClickDamageEffectPool()
    {
        for (int index = 0; index < clickDamageEffectPool.Count; ++index)
        {
            clickDamageEffectPool[index].gameObject.SetActive(false);
        }

        List<GameObject> toDestory = new List<GameObject>();
        for (int i = 0; i < getItemEffectRoot.childCount; ++i)
        {
            toDestory.Add(getItemEffectRoot.GetChild(i).gameObject);
        }
        for (int i = 0; i < toDestory.Count; ++i)
        {
            Destroy(toDestory[i]);
        }
    }

    /// <summary>
    /// The particle is placed at the root's origin at unit scale and is scheduled for destruction
    /// after duration seconds. Callers keeping the returned reference must expect it to become
    /// destroyed after that time.
    /// </summary>
    public GameObject CreateSkillParticle(string particleName,float duration)
    {
        GameObject newEffect = HelperTools.NewSkillParticle(particleName);
        newEffect.transform.parent = clickDamageEffectRoot.transform;
        newEffect.transform.localPosition = new Vector3(0, 0, 0);
        newEffect.transform.localScale = new Vector3(1, 1, 1);
        Object.Destroy(newEffect, duration);

        return newEffect;
    }

}
