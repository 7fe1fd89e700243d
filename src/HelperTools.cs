/*
 * Static helpers for a Unity client built on NGUI. The class loads prefabs and textures, either
 * from Resources or through AssetBundleMgr when GameDefine.assetbundleMode is set. It walks
 * transform trees and turns numbers, times, rarities and item types into display strings; unit
 * suffixes and localized words come from GStringUnitConfigManager, LSCManager and the rank
 * configs. It also routes error codes, locked features and achievement jumps to UIMain or
 * BattleManager popups. Most methods are stateless. The exceptions are targetFunctionIDCache,
 * which carries a function ID from HandleFunctionNotUnlocked to its debug callback, and the
 * weaponTypeList order used for left/right equipment browsing.
 */
using System;
using System.Numerics;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using System.Text.RegularExpressions;
using Object = UnityEngine.Object;
using Vector3 = UnityEngine.Vector3;
public class HelperTools
{
    //------常量-------
    public const int WEAPON_TYPE_FIRSTWEAPON = 1;
    public const int WEAPON_TYPE_RING = 2;
    public const int WEAPON_TYPE_NECKLACE = 3;
    public const int WEAPON_TYPE_GLOVES = 4;
    public const int WEAPON_TYPE_SECONDWEAPON = 5;
    public const int WEAPON_TYPE_ARMOUR = 6;
    public const int WEAPON_TYPE_PANTS = 7;
    public const int WEAPON_TYPE_SHOES = 8;
    public const int WEAPON_TYPE_HAT = 9;
    public const int WEAPON_TYPE_SHOULDER = 10;

    //--------------资源ID-------------
    public const int RaiseStoneID = 50001;
    public const int RebornStoneID = 50002;
    public const int AwakenStoneID = 50003;
    public const int EXPBookID = 50004;
    public const int StoreDrawCardItemID = 50005;
    public const int ChallengeTicketItemID = 50006;
    public const int MysteryStoneOreID = 21;
    public const int RefreshStoneID = 22;
    public const int SoulStoneID = 23;
    public const int GuildContribution = 24;
    public const int DeathCoin = 26;
    public const int Dice = 27;
    public const int VIPCard = 28;
    public const int RelicSpirit = 31;
    public const int RelicStatue = 32;
    public const int ControlledDice = 50017;
    public const int WishStoneID = 50007;
    public const int RelicMineResetTicket = 50067;

    //----------价格--------------
    public const int equipmentRaiseStonePrice = 2;
    public const int retinueRaiseStonePrice = 2;
    public const int EXPBookPrice = 100;
    public const int EXPBookBundleQuantity = 100;

    /// <summary>
    /// Picks the loading path from GameDefine.assetbundleMode; in Resources mode a missing prefab
    /// yields null, while the asset bundle path (ABNewUI) yields an empty GameObject, so callers
    /// see different results for the same missing name depending on mode.
    /// </summary>
    public static UnityEngine.GameObject NewUI(string name)
	{
        if (GameDefine.assetbundleMode)
        {
            return ABNewUI(name);
        }

        // Resources paths are relative to a Resources folder and carry no extension.
        UnityEngine.Object prefab = UnityEngine.Resources.Load("UIPrefab/UI/" + name);
		if (prefab == null)
		{
			Debug.Log(name + " is not existed!");
			return null;
		}

		return UnityEngine.Object.Instantiate(prefab) as UnityEngine.GameObject;
	}

    /// <summary>
    /// Asset bundle lookup key is the same relative path plus ".ab", lowercased; for example "Shop"
    /// becomes "uiprefab/ui/shop.ab".
    /// </summary>
    public static UnityEngine.GameObject ABNewUI(string name)
    {
        string theName = "UIPrefab/UI/" + name + ".ab";
        theName = theName.ToLower();
        UnityEngine.Object prefab = AssetBundleMgr.LoadObjectFromFile(theName);
        if (prefab == null)
        {
            Debug.LogError(name + " is not existed!");
            // Returns a fresh empty GameObject rather than null, so callers that attach children
            // or components still get a valid object.
            return new UnityEngine.GameObject();
        }

        return UnityEngine.Object.Instantiate(prefab) as UnityEngine.GameObject;
    }

    /// <summary>
    /// Loads a skill particle prefab from Resources only; when it is missing, a named empty
    /// placeholder is returned so effect code can keep parenting and positioning it.
    /// </summary>
    public static GameObject NewSkillParticle(string name)
    {
        UnityEngine.Object prefab = UnityEngine.Resources.Load("SkillParticlePrefab/" + name);
        if (prefab == null)
        {
            Debug.Log(name + " is not existed!");
            return new GameObject("EmptySkillParticle");
        }
     

        return UnityEngine.Object.Instantiate(prefab) as UnityEngine.GameObject;
    }

    /// <summary>
    /// Resources-only loaders for UI particles, scene prefabs, equipment models and system prefabs
    /// follow the same pattern: load by folder plus name, log when absent, instantiate.
    /// </summary>
    public static UnityEngine.GameObject NewUIParticle(string name)
    {
        UnityEngine.Object prefab = UnityEngine.Resources.Load("UI_ParticlePrefab/" + name);
        if (prefab == null)
        {
            Debug.Log(name + " is not existed!");
        }

        return UnityEngine.Object.Instantiate(prefab) as UnityEngine.GameObject;
    }

    public static UnityEngine.GameObject NewScenePrefab(string name)
    {
        UnityEngine.Object prefab = UnityEngine.Resources.Load("ScenePrefab/" + name);
        if (prefab == null)
        {
            Debug.Log(name + " is not existed!");
        }

        return UnityEngine.Object.Instantiate(prefab) as UnityEngine.GameObject;
    }

    public static UnityEngine.GameObject NewEquipObj(string name)
    {
        UnityEngine.Object prefab = UnityEngine.Resources.Load("WeaponPrefab/" + name);
        if (prefab == null)
        {
            Debug.Log(name + " is not existed!");
        }

        return UnityEngine.Object.Instantiate(prefab) as UnityEngine.GameObject;
    }

    public static GameObject NewSystem(string name)
    {
        UnityEngine.Object prefab = UnityEngine.Resources.Load("System/" + name);
        if (prefab == null)
        {
            Debug.Log(name + " is not existed!");
        }

        return UnityEngine.Object.Instantiate(prefab) as UnityEngine.GameObject;
    }

    /// <summary>
    /// Guide prefabs come from their own Resources folder, and a missing one is reported as an
    /// error and returned as null.
    /// </summary>
    public static GameObject NewGuide(string name)
    {
        UnityEngine.Object prefab = UnityEngine.Resources.Load("UIPrefab/GuideUI/" + name);
        if (prefab == null)
        {
            Debug.LogError(name + " is not existed!");
            return null;
        }

        return UnityEngine.Object.Instantiate(prefab) as UnityEngine.GameObject;
    }

    /// <summary>
    /// Loads a character prefab; in Resources mode a missing name falls back to the "Chest_A"
    /// prefab after logging, so a model is still shown.
    /// </summary>
    public static GameObject NewHero(string name)
    {
        if (GameDefine.assetbundleMode)
        {
            return ABNewHero(name);
        }

        UnityEngine.Object prefab = UnityEngine.Resources.Load("CharacterPrefab/" + name);
        if (prefab == null)
        {
            Debug.LogError(name + " is not existed!");
            prefab = UnityEngine.Resources.Load("CharacterPrefab/" + "Chest_A");
        }

        return UnityEngine.Object.Instantiate(prefab) as UnityEngine.GameObject;
    }

    /// <summary>
    /// Asset bundle variant of NewHero, lowercasing the ".ab" path; it has no "Chest_A" fallback
    /// and returns an empty GameObject instead.
    /// </summary>
    public static GameObject ABNewHero(string name)
    {
        string theName = "CharacterPrefab/" + name + ".ab";
        theName = theName.ToLower();
        UnityEngine.Object prefab = AssetBundleMgr.LoadObjectFromFile(theName);
        if (prefab == null)
        {
            Debug.LogError(name + " is not existed!");
            return new UnityEngine.GameObject();
        }
        return UnityEngine.Object.Instantiate(prefab) as UnityEngine.GameObject;
    }
    /// <summary>
    /// Default overload: underscores in targetName are matched as hyphens.
    /// </summary>
    public static Transform FindChildTransform(Transform parent, string targetName)
	{
        return FindChildTransform(parent, targetName, true);
    }

    /// <summary>
    /// Depth-first, pre-order search that returns the first transform whose name matches, checking
    /// the node itself before its children in child-index order.
    /// </summary>
    public static Transform FindChildTransform(Transform parent, string targetName, bool replaceUnderLine)
    {
        if (replaceUnderLine)
        {
            // With replacement on, "Btn_Close" is searched as "Btn-Close"; re-applying it in each
            // recursive call changes nothing after the first pass.
            targetName = targetName.Replace("_", "-");
        }

        // An empty target name matches immediately, so the parent itself is returned.
        if (parent.name == targetName || targetName == string.Empty)
		{
			return parent;
		}

        int childCount = parent.childCount;
        for (int i = 0; i < childCount; i++)
        {
			// Recursion depth equals hierarchy depth; the first non-null result stops the scan of
			// remaining siblings.
			Transform result = FindChildTransform(parent.GetChild(i), targetName, replaceUnderLine);

			if (result != null)
			{
				return result;
			}
        }

        return null;
    }

    /// <summary>
    /// Returns every descendant of parent, with parent first only when contain_self is true.
    /// </summary>
    public static List<Transform> GetChildrenTransform(Transform parent, bool contain_self)
    {
        List<Transform> result = new List<Transform>();

        if (contain_self)
        {
            result.Add(parent);
        }

        GetChildrenTransform(result, parent);

        return result;
    }

    /// <summary>
    /// Post-order collection: each child's descendants are appended before the child itself. For a
    /// root A with child B that has child C, the result with contain_self is [A, C, B].
    /// </summary>
    private static void GetChildrenTransform(List<Transform> list, Transform parent)
    {
        int childCount = parent.childCount;
        for (int i = 0; i < childCount; i++)
        {
            Transform result = parent.GetChild(i);

            GetChildrenTransform(list, result);

            list.Add(result);
        }
    }

    //--------------------------GString-------------------------

    public static string TranslateDoubleToGString(double inputDouble)
    {
        // The number formatters share one scheme: count decimal digits, show values under six
        // digits with digit grouping, and otherwise divide by 1000 per group and append a unit
        // suffix chosen by the group count.
        int thousandNum = 0;
        int numLengthNum = 0;
        double numWithoutThousand = 0.0f;
        string numInString = string.Empty;
       
        // Zero and negative values skip abbreviation and use the default ToString.
        if (inputDouble <= 0.0)
        {
            return inputDouble.ToString();
        }

        if (inputDouble > 0.0f)
        {
            // Digit count from the base-10 log: 1234567 gives log 6.09, truncated to 6, plus 1
            // gives 7 digits.
            numLengthNum = (int)Math.Log10((double)inputDouble) + 1;
        }
          
        if (numLengthNum < 6)
        {
            // Up to five digits are shown in full with grouping, for example 12345 becomes
            // "12,345".
            return inputDouble.ToString("#,###");
        }

        // Number of thousand groups to strip. For 7 digits this is 7/3-1 = 1, so 1234567 becomes
        // 1234.567; for 9 digits it is 2, so 123456789 becomes 123.456789.
        thousandNum = numLengthNum / 3 - 1;
        numWithoutThousand = inputDouble / Math.Pow(10.0, (double)(thousandNum * 3));

        // When the digit count is a multiple of three, the remaining value has three integer
        // digits and one decimal is kept (123456789 gives "123.5", 100000 gives "100.0");
        // otherwise it is grouped with no decimals (1234567 gives "1,235").
        if (numLengthNum % 3 == 0)
        {
            numInString = numWithoutThousand.ToString("f1");
        }
        else
        {
            numInString = numWithoutThousand.ToString("#,###");
        }
           

        return AssembleString(numInString, thousandNum);
    }


    /// <summary>
    /// Float version of the same scheme; the non-multiple-of-three branch casts to int first, so
    /// the remainder is truncated rather than rounded (1234567 gives "1,234").
    /// </summary>
    public static string TranslateFloatToGString(float inputFloat)
    {
        int thousandNum = 0;
        int numLengthNum = 0;
        float numWithoutThousand = 0.0f;
        string numInString = string.Empty;
        if (inputFloat <= 0.0f)
        {
            return inputFloat.ToString();
        }

        if (inputFloat > 0.0f)
            numLengthNum = (int)Mathf.Log10((float)inputFloat) + 1;
        if (numLengthNum < 6)
        {
            return inputFloat.ToString("#,###");
        }

        thousandNum = numLengthNum / 3 - 1;
        numWithoutThousand = inputFloat / Mathf.Pow(10.0f, (float)thousandNum * 3);

        if (numLengthNum % 3 == 0)
        {
            numInString = numWithoutThousand.ToString("f1");
        }
        else
        {
            numInString = ((int)numWithoutThousand).ToString("#,###");
        }

        return AssembleString(numInString, thousandNum);
    }

	/// <summary>
	/// Long version of the same scheme; the digit count and the division are done in
	/// single-precision float, so very large values are scaled approximately.
	/// </summary>
	public static string TranslateLongToGString(long inputLong)
	{
		int thousandNum = 0;
		int numLengthNum = 0;
		float numWithoutThousand = 0.0f;
		string numInString = string.Empty;

		if (inputLong <= 0)
		{
			return inputLong.ToString();
		}

		if (inputLong > 0)
		{
			numLengthNum = (int)Mathf.Log10((float)inputLong) + 1;
		}

		if (numLengthNum < 6)
		{
			return inputLong.ToString("#,###");
		}

		thousandNum = numLengthNum / 3 - 1;
		numWithoutThousand = inputLong / Mathf.Pow(10.0f, (float)thousandNum * 3);

		if (numLengthNum % 3 == 0)
		{
			numInString = numWithoutThousand.ToString("f1");
		}
		else
		{
			numInString = ((int)numWithoutThousand).ToString("#,###");
		}

		return AssembleString(numInString, thousandNum);
	}

    

    /// <summary>
    /// Returns b when the two values are equal.
    /// </summary>
    public static BigDecimal Max(BigDecimal a, BigDecimal b)
    {
        return a > b ? a : b;
    }

    /// <summary>
    /// Returns a when the two values are equal.
    /// </summary>
    public static BigDecimal Min(BigDecimal a, BigDecimal b)
    {
        return a > b ? b : a;
    }
	
	/// <summary>
	/// BigDecimal version of the number scheme, for values beyond double range as well.
	/// </summary>
	public static string TranslateBigDecimalToGString(BigDecimal inputBigDecimal)
	{
		int thousandNum = 0;
		int numLengthNum = 0;
        double numWithoutThousand = 0.0f;
        string numInString = string.Empty;

        // Values at or below double.MinValue use BigDecimal's own ToString.
        if (inputBigDecimal <= new BigDecimal(double.MinValue))
        {
            return inputBigDecimal.ToString();
        }

        // Values below 1 (including zero and negatives above double.MinValue) are printed through
        // a double conversion.
        if (new BigDecimal(double.MinValue) < inputBigDecimal && inputBigDecimal < new BigDecimal(1))
        {
            return ((double)inputBigDecimal).ToString();
        }

        if (inputBigDecimal >= new BigDecimal(1))
        {
			// Digit count is the mantissa's digit count plus the exponent; for a mantissa of 12345
			// with exponent 3 this gives 5 + 3 = 8 digits.
			numLengthNum = (int)BigInteger.Log10(inputBigDecimal.Mantissa) + 1 + inputBigDecimal.Exponent;
        }

		if (numLengthNum < 6)
		{
			// Short values are truncated and cast to int before grouping, which stays in int range
			// because they have at most five integer digits.
			return ((int)inputBigDecimal.Truncate(6)).ToString("#,###");
		}

		thousandNum = numLengthNum / 3 - 1;
        // Divides by 10^(3 × thousandNum), built from BigInteger.One and that exponent, before
        // converting the quotient to double for formatting.
        BigDecimal numWithoutThousandInBigDecimal = inputBigDecimal / new BigDecimal(BigInteger.One, thousandNum * 3);
        numWithoutThousand = (double)numWithoutThousandInBigDecimal;

        if (numLengthNum % 3 == 0)
        {
            numInString = numWithoutThousand.ToString("f1");
        }
        else
        {
            numInString = numWithoutThousand.ToString("#,###");
        }

        return AssembleString(numInString, thousandNum);
    }

    /// <summary>
    /// Looks up the suffix for the given thousand-group count in the GString unit config and
    /// appends it to the formatted digits; count 1 uses the config for 1, count 2 the config for 2,
    /// and so on.
    /// </summary>
    private static string AssembleString(string numPrefix, int inputThousandNum)
    {
        string numSuffix = string.Empty; ;

        GStringUnitConfigManager.GStringUnitConfig theConfig = GStringUnitConfigManager.GetStringUnitNameConfig(inputThousandNum);
        numSuffix = theConfig.GStringUnitString;

        return numPrefix + numSuffix;
    }

    /// <summary>
    /// Groups-of-four formatter. For 6 or 7 digits it keeps two decimals (123456 becomes 12.3456,
    /// printed "12.35"), and for 8 or 9 digits it truncates (12345678 becomes 1234, 123456789
    /// becomes 12345).
    /// </summary>
    public static string OldTranslateLongToGString(long inputLong)
    {
        int wanNum = 0;
        int numLengthNum = 0;
        float numWithoutWan = 0.0f;
        string numInString = string.Empty;
        // Only negative values return early; zero leaves the digit count at 0 and is printed by
        // the short branch.
        if (inputLong < 0)
        {
            return inputLong.ToString();
        }

        if (inputLong > 0)
            numLengthNum = (int)Mathf.Log10((float)inputLong) + 1;
        if (numLengthNum < 6)
        {
            return inputLong.ToString();
        }

        if (numLengthNum % 4 == 1)
        {
            wanNum = numLengthNum / 4 - 1;
            numWithoutWan = (float)inputLong / Mathf.Pow(10.0f, (float)wanNum * 4);
            numInString = ((int)numWithoutWan).ToString();
        }
        else if (numLengthNum % 4 == 2 || numLengthNum % 4 == 3)
        {
            wanNum = numLengthNum / 4;
            numWithoutWan = (float)inputLong / Mathf.Pow(10.0f, (float)wanNum * 4);
            numInString = numWithoutWan.ToString("f2");
        }
        else if (numLengthNum % 4 == 0)
        {
            wanNum = numLengthNum / 4 - 1;
            numWithoutWan = (float)inputLong / Mathf.Pow(10.0f, (float)wanNum * 4);
            numInString = ((int)numWithoutWan).ToString();
        }

        // The group-of-four count is passed to AssembleString, so the suffix comes from the same
        // GString unit config indexed by that count.
        return AssembleString(numInString, wanNum);
    }

    /// <summary>
    /// Builds a suffix from a group-of-four count: every two groups add one LSInfo.亿 word and an
    /// odd remainder adds one LSInfo.万 word first; a count of 3 yields 万 followed by one 亿.
    /// </summary>
    private static string OldAssembleString(string numPrefix, int inputWanNum)
    {
        int huaStage = inputWanNum / 2;
        int wanStage = inputWanNum % 2;

        string numSuffix = string.Empty;
        if (wanStage > 0)
        {
            numSuffix += LSCManager.GetLS(LSInfo.万);
        }

        for (int i = 0; i < huaStage; i++)
        {
            numSuffix += LSCManager.GetLS(LSInfo.亿);
        }

        return numPrefix +  numSuffix;
    }

	//--------------------------GString-------------------------


	public static string GetGemSlotBackSpriteName(int inputColor)
	{
		// Maps gem slot color IDs 1 to 7 to sprite color names; any other value yields an empty
		// string.
		if (inputColor == 1)
		{
			return "Green";
		}
		else if (inputColor == 2)
		{
			return "Red";
		}
		else if (inputColor == 3)
		{
			return "White";
		}
		else if (inputColor == 4)
		{
			return "Yellow";
		}
		else if (inputColor == 5)
		{
			return "Orange";
		}
		else if (inputColor == 6)
		{
			return "Purple";
		}
		else if (inputColor == 7)
		{
			return "Blue";
		}
		return string.Empty;
	}

	/// <summary>
	/// Resolves the sprite through the weapon's rank, which goes through the rank config's
	/// rarityColorID.
	/// </summary>
	public static string GetEquipmentRaritySpriteName(C_Weapon targetWeapon)
	{
        return GetEquipmentRaritySpriteName(targetWeapon.rank);
    }

    /// <summary>
    /// Rarity IDs 9 to 16 reuse the color names of 1 to 8, so rarity 12 gives the same "Yellow" as
    /// rarity 4; anything outside 1 to 16 is "White".
    /// </summary>
    public static string GetRarityName(int rarity)
    {
        if (rarity == 1)
        {
            return "White";
        }
        else if (rarity == 2)
        {
            return "Green";
        }
        else if (rarity == 3)
        {
            return "Blue";
        }
        else if (rarity == 4)
        {
            return "Yellow";
        }
        else if (rarity == 5)
        {
            return "Purple";
        }
        else if (rarity == 6)
        {
            return "Orange";
        }
        else if (rarity == 7)
        {
            return "Red";
        }
        else if (rarity == 8)
        {
            return "Pink";
        }
        else if (rarity == 9)
        {
            return "White";
        }
        else if (rarity == 10)
        {
            return "Green";
        }
        else if (rarity == 11)
        {
            return "Blue";
        }
        else if (rarity == 12)
        {
            return "Yellow";
        }
        else if (rarity == 13)
        {
            return "Purple";
        }
        else if (rarity == 14)
        {
            return "Orange";
        }
        else if (rarity == 15)
        {
            return "Red";
        }
        else if (rarity == 16)
        {
            return "Pink";
        }
        else
        {
            return "White";
        }
        
    }

    /// <summary>
    /// Wraps each localized rarity word in an NGUI color tag, "[RRGGBB]" before and "[-]" after,
    /// with one hex color per rarity 1 to 16.
    /// </summary>
    public static string GetRarityChineseName(int rarity)
    {
        if (rarity == 1)
        {
            return "[FFFFFF]" + LSCManager.GetLS(LSInfo.普通) + "[-]";
        }
        else if (rarity == 2)
        {
            return "[00FF00]" + LSCManager.GetLS(LSInfo.优秀) + "[-]";
        }
        else if (rarity == 3)
        {
            return "[00DCFF]" + LSCManager.GetLS(LSInfo.精良) + "[-]";
        }
        else if (rarity == 4)
        {
            return "[FFFF00]" + LSCManager.GetLS(LSInfo.非凡) + "[-]";
        }
        else if (rarity == 5)
        {
            return "[B400FF]" + LSCManager.GetLS(LSInfo.史诗) + "[-]";
        }
        else if (rarity == 6)
        {
            return "[FF8200]" + LSCManager.GetLS(LSInfo.传奇) + "[-]";
        }
        else if (rarity == 7)
        {
            return "[FF0000]" + LSCManager.GetLS(LSInfo.无双) + "[-]";
        }
        else if (rarity == 8)
        {
            return "[FF6496]" + LSCManager.GetLS(LSInfo.绝世) + "[-]";
        }
        else if (rarity == 9)
        {
            return "[D3D4D5]" + LSCManager.GetLS(LSInfo.梦幻) + "[-]";
        }
        else if (rarity == 10)
        {
            return "[ABCD03]" + LSCManager.GetLS(LSInfo.元初) + "[-]";
        }
        else if (rarity == 11)
        {
            return "[B1EEF6]" + LSCManager.GetLS(LSInfo.混沌) + "[-]";
        }
        else if (rarity == 12)
        {
            return "[F5D96C]" + LSCManager.GetLS(LSInfo.天工) + "[-]";
        }
        else if (rarity == 13)
        {
            return "[C94E97]" + LSCManager.GetLS(LSInfo.至尊) + "[-]";
        }
        else if (rarity == 14)
        {
            return "[E59100]" + LSCManager.GetLS(LSInfo.不朽) + "[-]";
        }
        else if (rarity == 15)
        {
            return "[C21230]" + LSCManager.GetLS(LSInfo.逆天) + "[-]";
        }
        else if (rarity == 16)
        {
            return "[E8817A]" + LSCManager.GetLS(LSInfo.破界) + "[-]";
        }
        else
        {
            return "[FFFFFF]" + LSCManager.GetLS(LSInfo.未知);
        }
    }

	/// <summary>
	/// Looks up the rank config and maps its rarityColorID (not the rank itself) to an item
	/// background sprite; IDs 9 to 16 reuse the 1 to 8 backgrounds, and unknown IDs fall back to
	/// the white one.
	/// </summary>
	public static string GetEquipmentRaritySpriteName(int rank)
	{
        EquipmentConfigManger.EquipmentRankConfig config = EquipmentConfigManger.GetEquipmentRankConfig(rank);

        if (config.rarityColorID == 1)
		{
			return "ItemBack_White";
		}
		else if (config.rarityColorID == 2)
		{
			return "ItemBack_Green";
		}
		else if (config.rarityColorID == 3)
		{
			return "ItemBack_Blue";
		}
		else if (config.rarityColorID == 4)
		{
			return "ItemBack_Yellow";
		}
		else if (config.rarityColorID == 5)
		{
			return "ItemBack_Purple";
		}
		else if (config.rarityColorID == 6)
		{
			return "ItemBack_Orange";
		}
		else if (config.rarityColorID == 7)
		{
			return "ItemBack_Red";
		}
        else if (config.rarityColorID == 8)
        {
            return "ItemBack_Pink";
        }
        else if (config.rarityColorID == 9)
        {
            return "ItemBack_White";
        }
        else if (config.rarityColorID == 10)
        {
            return "ItemBack_Green";
        }
        else if (config.rarityColorID == 11)
        {
            return "ItemBack_Blue";
        }
        else if (config.rarityColorID == 12)
        {
            return "ItemBack_Yellow";
        }
        else if (config.rarityColorID == 13)
        {
            return "ItemBack_Purple";
        }
        else if (config.rarityColorID == 14)
        {
            return "ItemBack_Orange";
        }
        else if (config.rarityColorID == 15)
        {
            return "ItemBack_Red";
        }
        else if (config.rarityColorID == 16)
        {
            return "ItemBack_Pink";
        }
        return "ItemBack_White";
    }

	/// <summary>
	/// Same rarityColorID lookup, returning a localized color word; 9 to 16 have their own words,
	/// and unknown IDs use the white word.
	/// </summary>
	public static string GetRarityColorChineseName(int rank)
	{
		EquipmentConfigManger.EquipmentRankConfig config = EquipmentConfigManger.GetEquipmentRankConfig(rank);
        if (config.rarityColorID == 1)
		{
			return LSCManager.GetLS(LSInfo.白色);
		}
		else if (config.rarityColorID == 2)
		{
			return LSCManager.GetLS(LSInfo.绿色);
		}
		else if (config.rarityColorID == 3)
		{
			return LSCManager.GetLS(LSInfo.蓝色);
		}
		else if (config.rarityColorID == 4)
		{
			return LSCManager.GetLS(LSInfo.黄色);
		}
		else if (config.rarityColorID == 5)
		{
			return LSCManager.GetLS(LSInfo.紫色);
		}
		else if (config.rarityColorID == 6)
		{
			return LSCManager.GetLS(LSInfo.橙色);
		}
		else if (config.rarityColorID == 7)
		{
			return LSCManager.GetLS(LSInfo.红色);
        }
        else if (config.rarityColorID == 8)
        {
            return LSCManager.GetLS(LSInfo.粉色);
        }
        else if (config.rarityColorID == 9)
        {
            return LSCManager.GetLS(LSInfo.闪白);
        }
        else if (config.rarityColorID == 10)
        {
            return LSCManager.GetLS(LSInfo.闪绿);
        }
        else if (config.rarityColorID == 11)
        {
            return LSCManager.GetLS(LSInfo.闪蓝);
        }
        else if (config.rarityColorID == 12)
        {
            return LSCManager.GetLS(LSInfo.闪黄);
        }
        else if (config.rarityColorID == 13)
        {
            return LSCManager.GetLS(LSInfo.闪紫);
        }
        else if (config.rarityColorID == 14)
        {
            return LSCManager.GetLS(LSInfo.闪橙);
        }
        else if (config.rarityColorID == 15)
        {
            return LSCManager.GetLS(LSInfo.闪红);
        }
        else if (config.rarityColorID == 16)
        {
            return LSCManager.GetLS(LSInfo.闪粉);
        }
        return LSCManager.GetLS(LSInfo.白色);
	}

	/// <summary>
	/// Builds a colored equipment title: color tag from rarityColorID, then the name, the rank
	/// config's suffix and an awake marker.
	/// </summary>
	public static string AssembleEquimentName(int rankID, string equipmentName, int awakeLevel)
	{
        EquipmentConfigManger.EquipmentRankConfig config = EquipmentConfigManger.GetEquipmentRankConfig(rankID);
        // An awake marker is only added for positive levels; level 3 gives "(" + localized 觉 +
        // "3)".
        string awakeString = awakeLevel > 0 ? string.Format("({0}{1})", LSCManager.GetLS(LSInfo.觉), awakeLevel) : string.Empty;
        if (config.rarityColorID == 1)
        {
            return "[FFFFFF]" + equipmentName + config.suffix + awakeString;
        }
        else if (config.rarityColorID == 2)
        {
            return "[00FF00]" + equipmentName + config.suffix + awakeString;
        }
        else if (config.rarityColorID == 3)
        {
            return "[00DCFF]" + equipmentName + config.suffix + awakeString;
        }
        else if (config.rarityColorID == 4)
        {
            return "[FFFF00]" + equipmentName + config.suffix + awakeString;
        }
        else if (config.rarityColorID == 5)
        {
            return "[B400FF]" + equipmentName + config.suffix + awakeString;
        }
        else if (config.rarityColorID == 6)
        {
            return "[FF8200]" + equipmentName + config.suffix + awakeString;
        }
        else if (config.rarityColorID == 7)
        {
            return "[FF0000]" + equipmentName + config.suffix + awakeString;
        }
        else if (config.rarityColorID == 8)
        {
            return "[FF6496]" + equipmentName + config.suffix + awakeString;
        }
        else if (config.rarityColorID == 9)
        {
            return "[D3D4D5]" + equipmentName + config.suffix + awakeString;
        }
        else if (config.rarityColorID == 10)
        {
            return "[ABCD03]" + equipmentName + config.suffix + awakeString;
        }
        else if (config.rarityColorID == 11)
        {
            return "[B1EEF6]" + equipmentName + config.suffix + awakeString;
        }
        else if (config.rarityColorID == 12)
        {
            return "[F5D96C]" + equipmentName + config.suffix + awakeString;
        }
        else if (config.rarityColorID == 13)
        {
            return "[C94E97]" + equipmentName + config.suffix + awakeString;
        }
        else if (config.rarityColorID == 14)
        {
            return "[E59100]" + equipmentName + config.suffix + awakeString;
        }
        else if (config.rarityColorID == 15)
        {
            return "[C21230]" + equipmentName + config.suffix + awakeString;
        }
        else if (config.rarityColorID == 16)
        {
            return "[E8817A]" + equipmentName + config.suffix + awakeString;
        }
        // For an unknown color ID the rank suffix is replaced by a literal "+0" and white is used.
        return "[FFFFFF]" + equipmentName + "+0" + awakeString;
	}

    /// <summary>
    /// Same color table as AssembleEquimentName, but with the localized rarity word instead of an
    /// item name; an unknown color ID is logged and gives white "+0".
    /// </summary>
    public static string TranslateRankIDToAwesomeName(int rankID)
    {
        EquipmentConfigManger.EquipmentRankConfig config = EquipmentConfigManger.GetEquipmentRankConfig(rankID);
        if (config.rarityColorID == 1)
        {
            return "[FFFFFF]" + LSCManager.GetLS(LSInfo.普通) + config.suffix;
        }
        else if (config.rarityColorID == 2)
        {
            return "[00FF00]" + LSCManager.GetLS(LSInfo.优秀) + config.suffix;
        }
        else if (config.rarityColorID == 3)
        {
            return "[00DCFF]" + LSCManager.GetLS(LSInfo.精良) + config.suffix;
        }
        else if (config.rarityColorID == 4)
        {
            return "[FFFF00]" + LSCManager.GetLS(LSInfo.非凡) + config.suffix;
        }
        else if (config.rarityColorID == 5)
        {
            return "[B400FF]" + LSCManager.GetLS(LSInfo.史诗) + config.suffix;
        }
        else if (config.rarityColorID == 6)
        {
            return "[FF8200]" + LSCManager.GetLS(LSInfo.传奇) + config.suffix;
        }
        else if (config.rarityColorID == 7)
        {
            return "[FF0000]" + LSCManager.GetLS(LSInfo.无双) + config.suffix;
        }
        else if (config.rarityColorID == 8)
        {
            return "[FF6496]" + LSCManager.GetLS(LSInfo.绝世) + config.suffix;
        }
        else if (config.rarityColorID == 9)
        {
            return "[D3D4D5]" + LSCManager.GetLS(LSInfo.梦幻) + config.suffix;
        }
        else if (config.rarityColorID == 10)
        {
            return "[ABCD03]" + LSCManager.GetLS(LSInfo.元初) + config.suffix;
        }
        else if (config.rarityColorID == 11)
        {
            return "[B1EEF6]" + LSCManager.GetLS(LSInfo.混沌) + config.suffix;
        }
        else if (config.rarityColorID == 12)
        {
            return "[F5D96C]" + LSCManager.GetLS(LSInfo.天工) + config.suffix;
        }
        else if (config.rarityColorID == 13)
        {
            return "[C94E97]" + LSCManager.GetLS(LSInfo.至尊) + config.suffix;
        }
        else if (config.rarityColorID == 14)
        {
            return "[E59100]" + LSCManager.GetLS(LSInfo.不朽) + config.suffix;
        }
        else if (config.rarityColorID == 15)
        {
            return "[C21230]" + LSCManager.GetLS(LSInfo.逆天) + config.suffix;
        }
        else if (config.rarityColorID == 16)
        {
            return "[E8817A]" + LSCManager.GetLS(LSInfo.破界) + config.suffix;
        }
        Debug.LogError("equipmentConfig.rarityColorID = " + config.rarityColorID);
        return "[FFFFFF]+0";
    }

	/// <summary>
	/// Retinue counterpart of AssembleEquimentName, using RetinueConfigManger's rank table for the
	/// color ID and suffix.
	/// </summary>
	public static string AssembleRetinueName(int rankID, string retinueName, int awakeLevel)
	{
        RetinueConfigManger.RetinueRankConfig config = RetinueConfigManger.GetRetinueRankConfig(rankID);
        string awakeString = awakeLevel > 0 ? string.Format("({0}{1})", LSCManager.GetLS(LSInfo.觉), awakeLevel) : string.Empty;
        if (config.rarityColorID == 1)
        {
            return "[FFFFFF]" + retinueName + config.suffix + awakeString;
        }
        else if (config.rarityColorID == 2)
        {
            return "[00FF00]" + retinueName + config.suffix + awakeString;
        }
        else if (config.rarityColorID == 3)
        {
            return "[00DCFF]" + retinueName + config.suffix + awakeString;
        }
        else if (config.rarityColorID == 4)
        {
            return "[FFFF00]" + retinueName + config.suffix + awakeString;
        }
        else if (config.rarityColorID == 5)
        {
            return "[B400FF]" + retinueName + config.suffix + awakeString;
        }
        else if (config.rarityColorID == 6)
        {
            return "[FF8200]" + retinueName + config.suffix + awakeString;
        }
        else if (config.rarityColorID == 7)
        {
            return "[FF0000]" + retinueName + config.suffix + awakeString;
        }
        else if (config.rarityColorID == 8)
        {
            return "[FF6496]" + retinueName + config.suffix + awakeString;
        }
        else if (config.rarityColorID == 9)
        {
            return "[D3D4D5]" + retinueName + config.suffix + awakeString;
        }
        else if (config.rarityColorID == 10)
        {
            return "[ABCD03]" + retinueName + config.suffix + awakeString;
        }
        else if (config.rarityColorID == 11)
        {
            return "[B1EEF6]" + retinueName + config.suffix + awakeString;
        }
        else if (config.rarityColorID == 12)
        {
            return "[F5D96C]" + retinueName + config.suffix + awakeString;
        }
        else if (config.rarityColorID == 13)
        {
            return "[C94E97]" + retinueName + config.suffix + awakeString;
        }
        else if (config.rarityColorID == 14)
        {
            return "[E59100]" + retinueName + config.suffix + awakeString;
        }
        else if (config.rarityColorID == 15)
        {
            return "[C21230]" + retinueName + config.suffix + awakeString;
        }
        else if (config.rarityColorID == 16)
        {
            return "[E8817A]" + retinueName + config.suffix + awakeString;
        }
        return "[FFFFFF]" + retinueName + "+0" + awakeString;
    }

    /// <summary>
    /// Type 0 is the "all" filter entry; 1 to 10 are equipment categories, and other IDs are shown
    /// as their number.
    /// </summary>
    public static string GetEquipmentTypeName(int inputEquipmentTypeID)
    {
        if (inputEquipmentTypeID == 0)
        {
            return LSCManager.GetLS(LSInfo.全部);
        }
        else if (inputEquipmentTypeID == 1)
        {
            return LSCManager.GetLS(LSInfo.主武器);
        }
        else if (inputEquipmentTypeID == 2)
        {
            return LSCManager.GetLS(LSInfo.饰品);
        }
        else if (inputEquipmentTypeID == 3)
        {
            return LSCManager.GetLS(LSInfo.秘传书);
        }
        else if (inputEquipmentTypeID == 4)
        {
            return LSCManager.GetLS(LSInfo.笼手);
        }
        else if (inputEquipmentTypeID == 5)
        {
            return LSCManager.GetLS(LSInfo.远程武器);
        }
        else if (inputEquipmentTypeID == 6)
        {
            return LSCManager.GetLS(LSInfo.胸甲);
        }
        else if (inputEquipmentTypeID == 7)
        {
            return LSCManager.GetLS(LSInfo.战靴);
        }
        else if (inputEquipmentTypeID == 8)
        {
            return LSCManager.GetLS(LSInfo.马);
        }
        else if (inputEquipmentTypeID == 9)
        {
            return LSCManager.GetLS(LSInfo.头盔);
        }
        else if (inputEquipmentTypeID == 10)
        {
            return LSCManager.GetLS(LSInfo.书籍);
        }
        return inputEquipmentTypeID.ToString();
    }

    /// <summary>
    /// Type 0 is the "all" filter entry and 1 to 4 are retinue classes; other IDs are shown as
    /// their number.
    /// </summary>
    public static string GetRetinueTypeName(int inputEquipmentTypeID)
    {
        if (inputEquipmentTypeID == 0)
        {
            return LSCManager.GetLS(LSInfo.全部);
        }
        else if (inputEquipmentTypeID == 1)
        {
            return LSCManager.GetLS(LSInfo.步兵);
        }
        else if (inputEquipmentTypeID == 2)
        {
            return LSCManager.GetLS(LSInfo.弓兵);
        }
        else if (inputEquipmentTypeID == 3)
        {
            return LSCManager.GetLS(LSInfo.骑兵);
        }
        else if (inputEquipmentTypeID == 4)
        {
            return LSCManager.GetLS(LSInfo.浪人);
        } 

        return inputEquipmentTypeID.ToString();
    }

    /// <summary>
    /// A config with rankID 0 or below is treated as not found and the numeric ID is shown instead.
    /// </summary>
    public static string GetLevelDifficultName(int inputLevelDifficultID)
    {
        StageRankConfigManager.StageRankConfig theStageRankConfig = StageRankConfigManager.GetStageRankConfig(inputLevelDifficultID);

        if (theStageRankConfig.rankID > 0)
        {
            return theStageRankConfig.name;
        }
        return inputLevelDifficultID.ToString();
    }

    /// <summary>
    /// Same not-found rule as GetLevelDifficultName, returning the icon name or the number.
    /// </summary>
    public static string GetLevelDifficultIcon(int inputLevelDifficultID)
    {
        StageRankConfigManager.StageRankConfig theStageRankConfig = StageRankConfigManager.GetStageRankConfig(inputLevelDifficultID);

        if (theStageRankConfig.rankID > 0)
        {
            return theStageRankConfig.icon;
        }
        return inputLevelDifficultID.ToString();
    }

	/// <summary>
	/// Reads the gem color required by the given slot from the equipment config (slotNum indexes
	/// gemSlots directly) and derives the gem item ID as 58000 + color × 100 + rank; color 2 at
	/// rank 5 gives 58205.
	/// </summary>
	public static int GetTargetGemNeededForInsert(C_Weapon targetWeapon, int slotNum)
	{
        EquipmentConfigManger.EquipmentConfig weaponConfig = EquipmentConfigManger.GetEquipmentConfig(targetWeapon.ItemID);
		int gemColor = weaponConfig.gemSlots[slotNum];
		int gemID = 58000 + gemColor * 100 + targetWeapon.rank;
		return gemID;
	}
    /// <summary>
    /// Rank 100 and above use a wider scheme, 70000 + color × 1000 + rank, so color 3 at rank 120
    /// gives 73120; lower ranks use 58000 + color × 100 + rank.
    /// </summary>
    public static int GetTargetGemNeededForInsert(int gemColor, int rank)
    {
        int finalGemId = 0;
        if (rank >= 100)
        {
            finalGemId = 70000 + gemColor * 1000 + rank;
        }
        else
        {
            finalGemId = 58000 + gemColor * 100 + rank;
        }
        return finalGemId;
    }

    public static void SetStarSprite(UISprite targetSprite, int starValue)
    {
        String spriteName = HelperTools.GetStarSpriteFromStarValue(starValue);

        // "Star_" is the sentinel for no star, which hides the sprite instead of assigning a
        // sprite name.
        if (spriteName == "Star_")
        {
            targetSprite.gameObject.SetActive(false);
        }
        else
        {
            targetSprite.gameObject.SetActive(true);
            targetSprite.spriteName = spriteName;
        }
    }

	/// <summary>
	/// Star values 1 to 8 map to colored star sprites; 9 and above, zero and negatives all return
	/// the "Star_" sentinel.
	/// </summary>
	public static string GetStarSpriteFromStarValue(int starValue)
	{
		if (starValue == 1)
		{
			return "StarWhite";
		}
		else if (starValue == 2)
		{
			return "StarGreen";
		}
		else if (starValue == 3)
		{
			return "StarBlue";
		}
		else if (starValue == 4)
		{
			return "StarYellow";
		}
		else if (starValue == 5)
		{
			return "StarPurple";
		}
		else if (starValue == 6)
		{
			return "StarOrange";
		}
		else if (starValue == 7)
		{
			return "StarRed";
		}
		else if (starValue == 8)
		{
			return "StarPink";
		}
        else if (starValue >= 9)
        {
            return "Star_";
        }
		return "Star_";
	}

    public static int CalculateNormalStageOpenInfoLongID(int rankID, int bigStageId, int smallStageId)
    {
        // Packs the three IDs in decimal fields: 2, 3, 15 give 203015. The fields stay distinct
        // only while smallStageId is below 1000 and bigStageId below 100.
        int longID = (rankID * 100 * 1000) + bigStageId * 1000 + smallStageId;
        return longID;
    }

	/// <summary>
	/// Logs the resolved message, then shows a popup in whichever scene is current; other scene
	/// types only get the log.
	/// </summary>
	public static void HandleErrorMessge(int errorCode)
	{
		string errorMessage = ErrorCodeConfigManager.GetErrorCode(errorCode);
		Debug.LogError("HandleErrorMessge = " + errorMessage + " errorCode = " + errorCode);
		// Codes 900 and above count as severe: the popup uses a different title and hooks
		// KickBackToTitle onto its click events so that acknowledging it returns to the start
		// scene.
		if (errorCode >= 900)
		{
			if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene)
			{
				UIMain.Instance.PopUpSingelBtnMessageBox(
					 LSCManager.GetLS(LSInfo.严重错误),
					errorMessage);
				UIMain.Instance.thePopUpPanel.RegisterClickEvent(KickBackToTitle, KickBackToTitle);
                UIMain.Instance.thePopUpPanel.RegisterClickEvent(KickBackToTitle);
			}
			else if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.StageScene)
			{
				BattleManager.Instance.PopUpSingelBtnMessageBox(
					 LSCManager.GetLS(LSInfo.严重错误),
					errorMessage);
                BattleManager.Instance.thePopUpPanel.RegisterClickEvent(KickBackToTitle, KickBackToTitle);
                BattleManager.Instance.thePopUpPanel.RegisterClickEvent(KickBackToTitle);
			}
		}
		else
		{
			if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene)
			{
				UIMain.Instance.PopUpSingelBtnMessageBox(
					 LSCManager.GetLS(LSInfo.警告),
					errorMessage);
			}
			else if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.StageScene)
			{
				BattleManager.Instance.PopUpSingelBtnMessageBox(
					 LSCManager.GetLS(LSInfo.警告),
					errorMessage);
			}
		}
	}

	public static void KickBackToTitle()
	{
        GameMain.instance.BackToStartScene();
	}

    /// <summary>
    /// Returns true only when the function is unlocked; otherwise it shows either the
    /// server-forbidden notice or the unlock requirement, and returns false.
    /// </summary>
    public static bool CheckFunctionUnlocked(int targetFunctionID)
    {
        if (GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(targetFunctionID))
        {
            return true;
        }
        else
        {
            if (GameData.Instance.functionUnlock.targetFunctionIDIsForbiddenByServer(targetFunctionID))
            {
                UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.该功能暂时被禁用));
            }
            else
            {
                HandleFunctionNotUnlocked(targetFunctionID);
            }
            
            return false;
        }
        
    }
    /// <summary>
    /// Carries the function ID from HandleFunctionNotUnlocked to AddFunctionUnlock, whose callback
    /// signature takes no arguments; a later call overwrites it.
    /// </summary>
    private static int targetFunctionIDCache;
    public static void HandleFunctionNotUnlocked(int targetFunctionUnlocked)
	{
		Debug.LogError("HandleFunctionNotUnlocked targetFunctionUnlocked = " + targetFunctionUnlocked);
		
        targetFunctionIDCache = targetFunctionUnlocked;
        string unlockString = UnlockConfigManager.GetUnlockConfig(targetFunctionUnlocked).GetUnlockString();
        // In debug mode the popup offers a button that force-unlocks via AddFunctionUnlock;
        // otherwise only the unlock requirement text is shown.
        if (GameDefine.DEBUG_MODE)
        {
            UIMain.Instance.PopUpMessageBox("功能未解锁(临时3)", unlockString + "\n但你还是能强行解锁", "强行解锁", "放弃", AddFunctionUnlock, null);
        }
        else
        {
            UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.功能未解锁), unlockString);
        }
    }

    /// <summary>
    /// Reports the unlock to the server, marks it unlocked locally, and tags the player's name.
    /// </summary>
    static void AddFunctionUnlock()
    {
        NetSender.instance.SendFunctionLockChange(targetFunctionIDCache, 1);
        GameData.Instance.functionUnlock.AddNewFunctionUnlocked(targetFunctionIDCache);

        // The appended tag itself ends with the checked character, so repeated forced unlocks
        // append it only once.
        if (!GameData.Instance.playerInfo.Name.EndsWith("者"))
        {
            GameData.Instance.playerInfo.Name += "<---作弊者";
        }
    
    }

    public static String GetTimeString(long time)
    {
        // Treats time as milliseconds since the Unix epoch and formats it without any time-zone
        // conversion, since the epoch DateTime here has unspecified kind.
        DateTime dt = new DateTime(1970, 1, 1).AddMilliseconds(time);
        string dtStr = dt.ToString("yyyy-MM-dd HH:mm");
        return dtStr;
    }

    /// <summary>
    /// Formats the absolute distance between targetTime and the local game clock, so past and
    /// future times look the same.
    /// </summary>
    public static string GetTimeDistanceInChinese(long targetTime)
    {
        long tempDeltaTime = targetTime - GameTimeManager.instance.Local_MS;

        if (tempDeltaTime < 0)
        {
            tempDeltaTime = -tempDeltaTime;
        }
        string theTimeString = string.Empty;

        long tempSecondTimes = tempDeltaTime;
        // Splits milliseconds into days, hours, minutes and seconds by successive division and
        // subtraction; 90061000 ms is 1 day, 1 hour, 1 minute and 1 second.
        long dayNum = tempSecondTimes / (1000L * 60 * 60 * 24);
        tempSecondTimes -= dayNum * (1000L * 60 * 60 * 24);
        long hourNum = tempSecondTimes / (1000L * 60 * 60);
        tempSecondTimes -= hourNum * (1000L * 60 * 60);
        long minuteNum = tempSecondTimes / (1000 * 60);
        tempSecondTimes -= minuteNum * (1000 * 60);
        int secondNum = (int)(tempSecondTimes / 1000);

        theTimeString += (dayNum > 0) ? dayNum + LSCManager.GetLS(LSInfo.天) : string.Empty;

        // Hours and minutes are zero-padded to two digits with a localized unit; a zero part is
        // written as the literal "00:" instead.
        theTimeString += (hourNum > 0) ? ((hourNum > 9) ? hourNum + LSCManager.GetLS(LSInfo.小时) : "0" + hourNum + LSCManager.GetLS(LSInfo.小时)) : "00:";

        theTimeString += (minuteNum > 0) ? ((minuteNum > 9) ? minuteNum + LSCManager.GetLS(LSInfo.分钟) : "0" + minuteNum + LSCManager.GetLS(LSInfo.分钟)) : "00:";

        // Seconds are dropped once there is at least one day, so the 90061000 ms example ends with
        // the minutes.
        theTimeString += (dayNum > 0) ? string.Empty : ((secondNum > 9) ? secondNum + LSCManager.GetLS(LSInfo.秒) : "0" + secondNum + LSCManager.GetLS(LSInfo.秒));

        return theTimeString;
    }

    /// <summary>
    /// Same split as GetTimeDistanceInChinese, but zero hours and minutes are omitted; 65000 ms
    /// gives "01" + minute word + "05" + second word.
    /// </summary>
    public static string GetTimeDistanceInChineseNo0(long targetTime)
    {
        long tempDeltaTime = targetTime - GameTimeManager.instance.Local_MS;

        if (tempDeltaTime < 0)
        {
            tempDeltaTime = -tempDeltaTime;
        }
        string theTimeString = string.Empty;

        long tempSecondTimes = tempDeltaTime;
        long dayNum = tempSecondTimes / (1000L * 60 * 60 * 24);
        tempSecondTimes -= dayNum * (1000L * 60 * 60 * 24);
        long hourNum = tempSecondTimes / (1000L * 60 * 60);
        tempSecondTimes -= hourNum * (1000L * 60 * 60);
        long minuteNum = tempSecondTimes / (1000 * 60);
        tempSecondTimes -= minuteNum * (1000 * 60);
        int secondNum = (int)(tempSecondTimes / 1000);

        theTimeString += (dayNum > 0) ? dayNum + LSCManager.GetLS(LSInfo.天) : string.Empty;

        theTimeString += (hourNum > 0) ? ((hourNum > 9) ? hourNum + LSCManager.GetLS(LSInfo.小时) : "0" + hourNum + LSCManager.GetLS(LSInfo.小时)) : string.Empty;

        theTimeString += (minuteNum > 0) ? ((minuteNum > 9) ? minuteNum + LSCManager.GetLS(LSInfo.分钟) : "0" + minuteNum + LSCManager.GetLS(LSInfo.分钟)) : string.Empty;

        theTimeString += (dayNum > 0) ? string.Empty : ((secondNum > 9) ? secondNum + LSCManager.GetLS(LSInfo.秒) : "0" + secondNum + LSCManager.GetLS(LSInfo.秒));

        return theTimeString;
    }

    /// <summary>
    /// Colon-separated form of the same distance; days appear only when non-zero, so 3725000 ms
    /// gives "01:02:05" and one extra day gives "01:01:02:05".
    /// </summary>
    public static string GetTimeDistance(long targetTime)
    {
        long tempDeltaTime = targetTime - GameTimeManager.instance.Local_MS;

        if (tempDeltaTime < 0)
        {
            tempDeltaTime = -tempDeltaTime;
        }
        string theTimeString = string.Empty;

        long tempSecondTimes = tempDeltaTime;
        long dayNum = tempSecondTimes / (1000L * 60 * 60 * 24);
        tempSecondTimes -= dayNum * (1000L * 60 * 60 * 24);
        long hourNum = tempSecondTimes / (1000L * 60 * 60);
        tempSecondTimes -= hourNum * (1000L * 60 * 60);
        long minuteNum = tempSecondTimes / (1000 * 60);
        tempSecondTimes -= minuteNum * (1000 * 60);
        int secondNum = (int)(tempSecondTimes / 1000);

        theTimeString += (dayNum > 0) ? ((dayNum > 9) ? dayNum + ":" : "0" + dayNum + ":") : string.Empty;

        theTimeString += (hourNum > 0) ? ((hourNum > 9) ? hourNum + ":" : "0" + hourNum + ":") : "00:";

        theTimeString += (minuteNum > 0) ? ((minuteNum > 9) ? minuteNum + ":" : "0" + minuteNum + ":") : "00:";

        theTimeString += (secondNum > 9) ? secondNum.ToString() : "0" + secondNum;

        return theTimeString;
    }

	/// <summary>
	/// Formats a raw millisecond duration as HH:MM:SS with no day part, so hours can exceed 24
	/// (90000000 ms gives "25:00:00"); 3725000 ms gives "01:02:05".
	/// </summary>
	public static string TranslateDeltaTimeToString(long deltaTime)
	{
        long tempDeltaTime = deltaTime;
        string theTimeString = string.Empty;

        int hourNum = (int)(tempDeltaTime / (1000 * 60 * 60));
        tempDeltaTime -= hourNum * (1000 * 60 * 60);

        int minuteNum = (int)(tempDeltaTime / (1000 * 60));
        tempDeltaTime -= minuteNum * (1000 * 60);

        int secondNum = (int)(tempDeltaTime / 1000);

        theTimeString += (hourNum > 0) ? ((hourNum > 9) ? hourNum + ":" : "0" + hourNum + ":") : "00:";

        theTimeString += (minuteNum > 0) ? ((minuteNum > 9) ? minuteNum + ":" : "0" + minuteNum + ":") : "00:";

        theTimeString += (secondNum > 9) ? secondNum.ToString() : "0" + secondNum;

        return theTimeString;
	}


	/// <summary>
	/// Same categories as GetEquipmentTypeName without the "all" entry; unknown types return a
	/// debug-style "inputEquipmentType = N" string.
	/// </summary>
	public static string TranslateEquipmentTypeToString(int inputEquipmentType)
	{
		switch (inputEquipmentType)
		{
		default:
			return "inputEquipmentType = " + inputEquipmentType;
        case 1:
			    return LSCManager.GetLS(LSInfo.主武器);
        case 2:
                return LSCManager.GetLS(LSInfo.饰品);
        case 3:
                return LSCManager.GetLS(LSInfo.秘传书);
        case 4:
                return LSCManager.GetLS(LSInfo.笼手);
        case 5:
                return LSCManager.GetLS(LSInfo.远程武器);
        case 6:
                return LSCManager.GetLS(LSInfo.胸甲);
        case 7:
                return LSCManager.GetLS(LSInfo.战靴);
        case 8:
                return LSCManager.GetLS(LSInfo.马);
        case 9:
                return LSCManager.GetLS(LSInfo.头盔);
        case 10:
                return LSCManager.GetLS(LSInfo.书籍);
		}
	}

	/// <summary>
	/// Slots 1 to 5 are numbered main positions and 6 to 10 are support positions renumbered 1 to
	/// 5, so slot 8 gives the support word plus "3".
	/// </summary>
	public static string translateRetinueSlotNumToString(int inputRetinueSlotNum)
	{
		switch (inputRetinueSlotNum)
		{
		default:
			return "inputRetinueSlotNum = " + inputRetinueSlotNum;
		case 1:
			return LSCManager.GetLS(LSInfo.主力) + "1";
		case 2:
			return LSCManager.GetLS(LSInfo.主力) + "2";
		case 3:
			return LSCManager.GetLS(LSInfo.主力) + "3";
		case 4:
			return LSCManager.GetLS(LSInfo.主力) + "4";
		case 5:
			return LSCManager.GetLS(LSInfo.主力) + "5";
		case 6:
			return LSCManager.GetLS(LSInfo.辅助) + "1";
		case 7:
			return LSCManager.GetLS(LSInfo.辅助) + "2";
		case 8:
			return LSCManager.GetLS(LSInfo.辅助) + "3";
		case 9:
			return LSCManager.GetLS(LSInfo.辅助) + "4";
		case 10:
			return LSCManager.GetLS(LSInfo.辅助) + "5";
		}
	}

    /// <summary>
    /// Tool types 1 to 4 have names; any other type yields an empty string.
    /// </summary>
    public static string GetMysteryCaveToolItemName(int toolType)
    {
        string theString = string.Empty;
        switch (toolType)
        {
            case 1:
                theString = LSCManager.GetLS(LSInfo.万能钥匙);
                break;
            case 2:
                theString = LSCManager.GetLS(LSInfo.亡者提灯);
                break;
            case 3:
                theString = LSCManager.GetLS(LSInfo.远古地图);
                break;
            case 4:
                theString = LSCManager.GetLS(LSInfo.冒险之靴);
                break;
        }
        return theString;
    }

	/// <summary>
	/// Threshold grows by 5 per rebirth starting at 5 and caps at 100; 3 rebirths give 20, 19 or
	/// more give 100, and with no player info it is 10.
	/// </summary>
	public static int GetEquipmentRetinueLevelUpAlertThresold()
	{
		if (GameData.Instance.playerInfo != null)
		{
			return Mathf.Min(GameData.Instance.playerInfo.rebornTimes * 5 + 5, 100);
		}
		else
		{
			return 10;
		}

	}

	/// <summary>
	/// Routes an achievement type to the screen where it can be progressed; several branches first
	/// pass through CheckFunctionUnlocked, which shows its own popup when locked.
	/// </summary>
	public static void HandleAchivementTypeJumpTo(int achievementType)
	{
		if (achievementType == 10)
		{
            UIMain.Instance.FadeToLevelSelectState();
            UIMain.Instance.ClearUIStateStack();
        }
		else if (achievementType == 11)
		{
            UIMain.Instance.PopUpSingelBtnMessageBox("主角达到XX级", "要不去关卡?");
        }
		else if (achievementType == 12)
		{
            if (CheckFunctionUnlocked(25))
            {
                UIMain.Instance.FadeToRebornPanel();
            }
            
        }
		else if (achievementType == 13)
		{

            UIMain.Instance.PopUpSingelBtnMessageBox("战斗力达标系列成就", "没有前往目标");
        }
		else if (achievementType == MysteryStoneOreID)
		{
			UIMain.Instance.FadeToUIState(UIState.EquipmentListState);
            
        }
		else if (achievementType >= RefreshStoneID && achievementType <= RelicSpirit)
		{
			UIMain.Instance.FadeToUIState(UIState.EquipmentListState);
		}
		else if (achievementType >= 41 && achievementType <= 47)
		{
			UIMain.Instance.FadeToUIState(UIState.EquipmentListState);
		}
		else if (achievementType == 51)
		{
			UIMain.Instance.FadeToUIState(UIState.RetinueListState);
		}
		else if (achievementType >= 52 && achievementType <= 61)
		{
			UIMain.Instance.FadeToUIState(UIState.RetinueListState);
		}
		else if (achievementType >= 71 && achievementType <= 77)
		{
			UIMain.Instance.FadeToUIState(UIState.RetinueListState);
		}
		else if (achievementType >= 80 && achievementType <= 90)
		{
            UIMain.Instance.FadeToLevelSelectState();
            UIMain.Instance.ClearUIStateStack();
		}
		else if (achievementType == 91)
		{
			UIMain.Instance.FadeToArenaPanel();
		}
		else if (achievementType == 93)
		{
			if (CheckFunctionUnlocked(8))
			{
                UIMain.Instance.FadeToUIState(UIState.DamageLadderState);
            }
			
		}
        else if (achievementType == 105)
        {
            if (CheckFunctionUnlocked(26))
            {
                UIMain.Instance.FadeToUIState(UIState.BlackMarketeerState);
            }
        }
        else if (achievementType == 106)
        {
            if (CheckFunctionUnlocked(27))
            {
                UIMain.Instance.FadeToUIState(UIState.EnchantingRockCaveExplorationState);
            }
        }
        else if (achievementType == 107 || achievementType == 116)
        {
            if (CheckFunctionUnlocked(43))
            {
                // Shows the waiting panel before requesting the wish ranking from the server; the
                // screen opens when the reply arrives.
                GameMain.instance.EnterWaitServerPanel();
                NetSender.instance.SendWishRank();
            }
        }
        else if (achievementType == 117 || achievementType == 118)
        {
            if (CheckFunctionUnlocked(42))
            {
                UIMain.Instance.FadeToUIState(UIState.WantedBossState);
            }
        }
        else
		{
			// Unmapped types tell the player the jump is not available, including the numeric
			// type.
			UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.功能未实现), "请自行前往 type = " + achievementType);
		}
	}

    /// <summary>
    /// Builds a bullet line for the weapon's special effect: the bonus percent is
    /// specialEffectValue × (rarityColorID − 1), so value 2 at color 5 shows "+8%". Color 1 gives
    /// 0, which TranslateFloatToGString prints as "0".
    /// </summary>
    public static string GetWeaponSpecailEffectChineseString(C_Weapon targetWeapon, string inputColorPrefix)
    {
        EquipmentConfigManger.EquipmentConfig inputConfig = EquipmentConfigManger.GetEquipmentConfig(targetWeapon.ItemID);
        EquipmentConfigManger.EquipmentRankConfig rankConfig = EquipmentConfigManger.GetEquipmentRankConfig(targetWeapon.rank);
        int effectnum = inputConfig.specialEffectNo;
        if (effectnum == 1)
        {
            // The "[-]" closes the caller-supplied color prefix, and the trailing blank line
            // separates it from the next entry.
            return inputColorPrefix + "·  " + LSCManager.GetLS(LSInfo.生命) + " +" + TranslateFloatToGString(inputConfig.specialEffectValue * (rankConfig.rarityColorID - 1)) + "%[-]\n\n";
        }
        else if (effectnum == 2)
        {
            return inputColorPrefix + "·  " + LSCManager.GetLS(LSInfo.攻击) + " +" + TranslateFloatToGString(inputConfig.specialEffectValue * (rankConfig.rarityColorID - 1)) + "%[-]\n\n";
        }
        else if (effectnum == 3)
        {
            return inputColorPrefix + "·  " + LSCManager.GetLS(LSInfo.防御) + " +" + TranslateFloatToGString(inputConfig.specialEffectValue * (rankConfig.rarityColorID - 1)) + "%[-]\n\n";
        }
        else if (effectnum == 4)
        {
            return inputColorPrefix + "·  " + LSCManager.GetLS(LSInfo.暴击等级) + " +" + TranslateFloatToGString(inputConfig.specialEffectValue * (rankConfig.rarityColorID - 1)) + "%[-]\n\n";
        }
        else if (effectnum == 5)
        {
            return inputColorPrefix + "·  " + LSCManager.GetLS(LSInfo.暴击伤害) + " +" + TranslateFloatToGString(inputConfig.specialEffectValue * (rankConfig.rarityColorID - 1)) + "%[-]\n\n";
        }
        else if (effectnum == 6)
        {
            return inputColorPrefix + "·  " + LSCManager.GetLS(LSInfo.格挡等级) + " +" + TranslateFloatToGString(inputConfig.specialEffectValue * (rankConfig.rarityColorID - 1)) + "%[-]\n\n";
        }
        else if (effectnum == 7)
        {
            return inputColorPrefix + "·  " + LSCManager.GetLS(LSInfo.格挡减伤) + " +" + TranslateFloatToGString(inputConfig.specialEffectValue * (rankConfig.rarityColorID - 1)) + "%[-]\n\n";
        }
        else if (effectnum == 8)
        {   
            return inputColorPrefix + "·  " + LSCManager.GetLS(LSInfo.秒伤) + " +" + TranslateFloatToGString(inputConfig.specialEffectValue * (rankConfig.rarityColorID - 1)) + "%[-]\n\n";
        }
        else if (effectnum == 9)
        {
            return inputColorPrefix + "·  " + LSCManager.GetLS(LSInfo.恢复) + " +" + TranslateFloatToGString(inputConfig.specialEffectValue * (rankConfig.rarityColorID - 1)) + "%[-]\n\n";
        }
        else if (effectnum == 10)
        {
            return inputColorPrefix + "·  " + LSCManager.GetLS(LSInfo.金钱掉落) + " +" + TranslateFloatToGString(inputConfig.specialEffectValue * (rankConfig.rarityColorID - 1)) + "%[-]\n\n";
        }
        else if (effectnum == 11)
        {
            return inputColorPrefix + "·  " + LSCManager.GetLS(LSInfo.经验获取) + " +" + TranslateFloatToGString(inputConfig.specialEffectValue * (rankConfig.rarityColorID - 1)) + "%[-]\n\n";
        }
        else if (effectnum == 12)
        {
            return inputColorPrefix + "·  " + LSCManager.GetLS(LSInfo.稀有掉落) + " +" + TranslateFloatToGString(inputConfig.specialEffectValue * (rankConfig.rarityColorID - 1)) + "%[-]\n\n";
        }
        else if (effectnum == 13)
        {
            return inputColorPrefix + "·  " + LSCManager.GetLS(LSInfo.探索进度) + " +" + TranslateFloatToGString(inputConfig.specialEffectValue * (rankConfig.rarityColorID - 1)) + "%[-]\n\n";
        }
        // Unknown effect numbers are logged and return a fixed placeholder text.
        Debug.LogError("NotImplemented inputConfig.specialEffectNo = " + inputConfig.specialEffectNo);
        return "不明觉厉";
    }

    /// <summary>
    /// Two-line variant of the same effect text with fixed colors: the effect name on the first
    /// line and the white "+N%" value on the second, using the same percent formula.
    /// </summary>
    public static string GetWeaponSpecailEffectChineseString(C_Weapon targetWeapon)
    {
        EquipmentConfigManger.EquipmentConfig inputConfig = EquipmentConfigManger.GetEquipmentConfig(targetWeapon.ItemID);
        EquipmentConfigManger.EquipmentRankConfig rankConfig = EquipmentConfigManger.GetEquipmentRankConfig(targetWeapon.rank);

        int effectnum = inputConfig.specialEffectNo;
        if (effectnum == 1)
        {
            return "[FFD995]" + LSCManager.GetLS(LSInfo.生命) +"\n[FFFFFF]+" + TranslateFloatToGString(inputConfig.specialEffectValue * (rankConfig.rarityColorID - 1)) + "%";
        }
        else if (effectnum == 2)
        {
            return "[FFD995]" + LSCManager.GetLS(LSInfo.攻击) + "\n[FFFFFF]+" + TranslateFloatToGString(inputConfig.specialEffectValue * (rankConfig.rarityColorID - 1)) + "%";
        }
        else if (effectnum == 3)
        {
            return "[FFD995]" + LSCManager.GetLS(LSInfo.防御) + "\n[FFFFFF]+" + TranslateFloatToGString(inputConfig.specialEffectValue * (rankConfig.rarityColorID - 1)) + "%";
        }
        else if (effectnum == 4)
        {
            return "[FFD995]" + LSCManager.GetLS(LSInfo.暴击等级)+ "\n[FFFFFF]+" + TranslateFloatToGString(inputConfig.specialEffectValue * (rankConfig.rarityColorID - 1)) + "%";
        }
        else if (effectnum == 5)
        {
            return "[FFD995]" + LSCManager.GetLS(LSInfo.暴击伤害) + "\n[FFFFFF]+" + TranslateFloatToGString(inputConfig.specialEffectValue * (rankConfig.rarityColorID - 1)) + "%";
        }
        else if (effectnum == 6)
        {
            return "[FFD995]" + LSCManager.GetLS(LSInfo.格挡等级) + "\n[FFFFFF]+" + TranslateFloatToGString(inputConfig.specialEffectValue * (rankConfig.rarityColorID - 1)) + "%";
        }
        else if (effectnum == 7)
        {
            return "[FFD995]" + LSCManager.GetLS(LSInfo.格挡减伤) + "\n[FFFFFF]+" + TranslateFloatToGString(inputConfig.specialEffectValue * (rankConfig.rarityColorID - 1)) + "%";
        }
        else if (effectnum == 8)
        {
            return "[FFD995]" + LSCManager.GetLS(LSInfo.秒伤) + "\n[FFFFFF]+" + TranslateFloatToGString(inputConfig.specialEffectValue * (rankConfig.rarityColorID - 1)) + "%";
        }
        else if (effectnum == 9)
        {
            return "[FFD995]" + LSCManager.GetLS(LSInfo.恢复) + "\n[FFFFFF]+" + TranslateFloatToGString(inputConfig.specialEffectValue * (rankConfig.rarityColorID - 1)) + "%";
        }
        else if (effectnum == 10)
        {
            return "[FFD995]" + LSCManager.GetLS(LSInfo.金钱掉落) + "\n[FFFFFF]+" + TranslateFloatToGString(inputConfig.specialEffectValue * (rankConfig.rarityColorID - 1)) + "%";
        }
        else if (effectnum == 11)
        {
            return "[FFD995]" + LSCManager.GetLS(LSInfo.经验获取) + "\n[FFFFFF]+" + TranslateFloatToGString(inputConfig.specialEffectValue * (rankConfig.rarityColorID - 1)) + "%";
        }
        else if (effectnum == 12)
        {
            return "[FFD995]" + LSCManager.GetLS(LSInfo.稀有掉落) + "\n[FFFFFF]+" + TranslateFloatToGString(inputConfig.specialEffectValue * (rankConfig.rarityColorID - 1)) + "%";
        }
        else if (effectnum == 13)
        {
            return "[FFD995]" + LSCManager.GetLS(LSInfo.探索速度) + "\n[FFFFFF]+" + TranslateFloatToGString(inputConfig.specialEffectValue * (rankConfig.rarityColorID - 1)) + "%";
        }
        Debug.LogError("NotImplemented inputConfig.specialEffectNo = " + inputConfig.specialEffectNo);
        return "不明觉厉";
    }

    /// <summary>
    /// Rank required to open enchant slots 1 to 4 (2, 4, 7, 11); any other slot number needs rank
    /// 1.
    /// </summary>
    public static int GetRankNeededForTargetEnchantSlot(int inputNo)
    {
        if (inputNo == 1)
        {
            return 2;
        }
        else if (inputNo == 2)
        {
            return 4;
        }
        else if (inputNo == 3)
        {
            return 7;
        }
        else if (inputNo == 4)
        {
            return 11;
        }
        return 1;
    }

    /// <summary>
    /// Returns the shared material, so changes affect every renderer that uses it and no
    /// per-renderer copy is created.
    /// </summary>
    public static Material GetMaterial(Renderer render)
    {
        return render.sharedMaterial;
    }

    /// <summary>
    /// Cyclic browsing order of equipment slots; left and right neighbors are taken from positions
    /// in this list, not from the type IDs.
    /// </summary>
    static List<int> weaponTypeList = new List<int>() { WEAPON_TYPE_SHOULDER, WEAPON_TYPE_HAT, WEAPON_TYPE_NECKLACE, WEAPON_TYPE_GLOVES, WEAPON_TYPE_ARMOUR, WEAPON_TYPE_RING, WEAPON_TYPE_FIRSTWEAPON, WEAPON_TYPE_PANTS, WEAPON_TYPE_SECONDWEAPON, WEAPON_TYPE_SHOES };

    /// <summary>
    /// Steps one position left in weaponTypeList with wrap-around and keeps stepping until a slot
    /// with an equipped weapon is found; from HAT (index 1) the first candidate is SHOULDER (index
    /// 0), and from SHOULDER it wraps to SHOES (index 9).
    /// </summary>
    public static C_Weapon GetLeftWeaponOfTargetWeaponType(int targetWeaponType)
    {
        if (weaponTypeList.Contains(targetWeaponType))
        {
            int index = (weaponTypeList.IndexOf(targetWeaponType) - 1 + weaponTypeList.Count) % weaponTypeList.Count;
            int leftType = weaponTypeList[index];
            C_Weapon result = GameData.Instance.playerInfo.GetEquippedWeaponOfTargetType(leftType);

            if (result == null)
            {
                return GetLeftWeaponOfTargetWeaponType(leftType);
            }
            return result;
        }
        // Types outside the list are logged and get a new blank C_Weapon instead of null.
        Debug.LogError("EpicFail targetWeaponType = " + targetWeaponType);
        return new C_Weapon();
    }

    /// <summary>
    /// Mirror of GetLeftWeaponOfTargetWeaponType stepping right; from SHOES (the last index) it
    /// wraps to SHOULDER.
    /// </summary>
    public static C_Weapon GetRightWeaponOfTargetWeaponType(int targetWeaponType)
    {
        if (weaponTypeList.Contains(targetWeaponType)) 
        {
            int index = (weaponTypeList.IndexOf(targetWeaponType) + 1) % weaponTypeList.Count ;
            int rightType = weaponTypeList[index];
            C_Weapon result = GameData.Instance.playerInfo.GetEquippedWeaponOfTargetType(rightType);

            if (result == null)
            {
                return GetRightWeaponOfTargetWeaponType(rightType);
            }
            return result;
        }
        Debug.LogError("EpicFail targetWeaponType = " + targetWeaponType);
        return new C_Weapon();
    }

    /// <summary>
    /// Loads a background texture, falling back to the "main" background when the named one is
    /// missing.
    /// </summary>
    public static Texture2D GetBattleSceneBg(string name) 
    {
        Texture2D result = (Texture2D)LoadTexture2D("UITexture/BG/" + name);
        if (result == null) 
        {
            result = (Texture2D)LoadTexture2D("UITexture/BG/" + "main");
        }
        return result;
    }

    /// <summary>
    /// Loads by path either from Resources or, in asset bundle mode, from the lowercased path plus
    /// ".ab", matching the key format of ABNewUI.
    /// </summary>
    public static Object LoadTexture2D(string fullName)
    {
        if (GameDefine.assetbundleMode)
        {
            return AssetBundleMgr.LoadObjectFromFile((fullName + ".ab").ToLower());
        }
        else 
        {
            return Resources.Load(fullName);
        }
        
    }

    /// <summary>
    /// Loads a character texture and its alpha companion: first the name with "P"/"PA" suffixes,
    /// then the plain name with "A", then the demon005 pair. The alpha texture is tied to whichever
    /// main texture was found.
    /// </summary>
    public static Texture2D GetBattleCharacter(string enemyPrefabName, out Texture2D alphaT)
    {
        Object RT = LoadTexture2D("UITexture/Character/" + enemyPrefabName + "P");
        Object RTA = LoadTexture2D("UITexture/Character/" + enemyPrefabName + "PA");
        if (RT == null)
        {
            RT = LoadTexture2D("UITexture/Character/" + enemyPrefabName);
            RTA = LoadTexture2D("UITexture/Character/" + enemyPrefabName + "A");
        }
        if (RT == null)
        {
            RT = LoadTexture2D("UITexture/Character/" + "demon005");
            RTA = LoadTexture2D("UITexture/Character/" + "demon005A");
        }
        // alphaT is always assigned, and null when no alpha texture exists.
        if (RTA != null)
        {
            alphaT = (Texture2D)RTA;
        }
        else
        {
            alphaT = null;
        }

        return (Texture2D)RT;
    }

    /// <summary>
    /// Main and alpha textures fall back to the ent001 pair independently, so a found main texture
    /// can be paired with the fallback alpha texture.
    /// </summary>
    public static void SetRetinueTextures(string enemyPrefabName, UITexture theTexture)
    {
        string alphaTextureName = enemyPrefabName + "A";
        Object RTA = LoadTexture2D("UITexture/Character/" + alphaTextureName);
        Object RT = LoadTexture2D("UITexture/Character/" + enemyPrefabName);
        if (RT == null)
        {
            RT = LoadTexture2D("UITexture/Character/" + "ent001");
        }
        if (RTA == null)
        {
            RTA = LoadTexture2D("UITexture/Character/" + "ent001A");
        }
      
        // The material must expose the _MainTex and _AlphaTex properties; mainTexture is then
        // synced from the material.
        theTexture.material.SetTexture("_MainTex", (Texture2D)RT);
        theTexture.material.SetTexture("_AlphaTex", (Texture2D)RTA);
        theTexture.mainTexture = theTexture.material.mainTexture;
    }
     
    /// <summary>
    /// Values 3 to 8 map to letter grades; anything else, including 1 and 2, stays "Z".
    /// </summary>
    public static string GetRetinueScore(int startRaise)
    {
        string score = "Z";
        switch (startRaise)
        {
            case 3:
                score = "A";
                break;
            case 4:
                score = "A+";
                break;
            case 5:
                score = "S";
                break;
            case 6:
                score = "S+";
                break;
            case 7:
                score = "SS";
                break;
            case 8:
                score = "SSS";
                break;

        }
        return score;
    }

    /// <summary>
    /// Builds the formation's non-empty retinue IDs in formation order and returns the previous
    /// one, wrapping from the first to the last.
    /// </summary>
    public static C_Retinue GetLeftRetinueOfTargetRetinue(C_Retinue targetRetinue)
    {

        List<int> retinueList = new List<int>();
        var finalString = string.Empty;
        for (var i = 0; i < GameData.Instance.playerInfo.retinueFormationList.Count; i++)
        {
            if (GameData.Instance.playerInfo.retinueFormationList[i].retinueID > 0)
            {
                retinueList.Add(GameData.Instance.playerInfo.retinueFormationList[i].retinueID);
                finalString += GameData.Instance.playerInfo.retinueFormationList[i].retinueID + ";";
            }
        }
        Debug.LogWarning("finalString = " + finalString);
        // A retinue not in the formation is returned unchanged, as is one whose neighbor cannot be
        // resolved.
        if (retinueList.Contains(targetRetinue.ItemID))
        {
            var index = (retinueList.IndexOf(targetRetinue.ItemID) - 1 + retinueList.Count) % retinueList.Count;
            var leftRetinue = retinueList[index];
            var result = GameData.Instance.playerInfo.GetRetinue(leftRetinue);
            if (result == null)
            {
                Debug.LogError("NotExpected");
                return targetRetinue;
            }
            return result;
        }
        return targetRetinue;
    }

	/// <summary>
	/// Mirror of GetLeftRetinueOfTargetRetinue returning the next formation member, wrapping from
	/// last to first; a single member returns itself.
	/// </summary>
	public static C_Retinue GetRightRetinueOfTargetRetinue(C_Retinue targetRetinue)
	{
        List<int> retinueList = new List<int>();
        var finalString = string.Empty;
        for (var i = 0; i < GameData.Instance.playerInfo.retinueFormationList.Count; i++)
        {
            if (GameData.Instance.playerInfo.retinueFormationList[i].retinueID > 0)
            {
                retinueList.Add(GameData.Instance.playerInfo.retinueFormationList[i].retinueID);
                finalString += GameData.Instance.playerInfo.retinueFormationList[i].retinueID + ";";
            }
        }
        if (retinueList.Contains(targetRetinue.ItemID))
		{
			var index = (retinueList.IndexOf(targetRetinue.ItemID) + 1) % retinueList.Count;
			var rightRetinue = retinueList[index];
			var result = GameData.Instance.playerInfo.GetRetinue(rightRetinue);
			if (result == null)
			{
				Debug.LogError("NotExpected");
				return targetRetinue;
			}
			return result;
		}
		return targetRetinue;
	}


	/// <summary>
	/// Aptitude of 240 or more gets the animated display.
	/// </summary>
	public static bool TargetAptitudeValueNeedsAnimation(float inputAptitudeValue)
	{
		return inputAptitudeValue >= 240;
	}

	/// <summary>
	/// Aptitude of 160 or more qualifies for soul transfer.
	/// </summary>
	public static bool TargetAptitudeValueCanUseTransferSoulFunction(float inputAptitudeValue)
	{
		return inputAptitudeValue >= 160;
	}
	//---------困难模式相关---------
	public static bool CanChallengeDMode()
    {
        // Challenge is allowed only once the local clock passes the last failure time plus the
        // cooldown for today's failure count.
        return GameTimeManager.instance.Local_MS > GameData.Instance.playerInfo.hardStageLastChallengeFailTime + GetRecentDModeFailTimesNeedWaitTime();
    }
    /// <summary>
    /// Cooldown by failures today: 0 gives none, 1 gives 30 seconds, and n above 1 gives (n − 1) ×
    /// 10 minutes, so 3 failures wait 20 minutes.
    /// </summary>
    public static long GetRecentDModeFailTimesNeedWaitTime()
    {
        long returnValue = 0;

        if (GameData.Instance.playerInfo.hardStageFailTimesToday == 1)
        {
            returnValue = 30 * 1000;
        }
        else if (GameData.Instance.playerInfo.hardStageFailTimesToday > 1)
        {
            returnValue = (GameData.Instance.playerInfo.hardStageFailTimesToday - 1) * 10 * 60 * 1000;
        }

        return returnValue;
    }
    /// <summary>
    /// Cost is 10 per started ten-minute block of remaining cooldown: 25 minutes left gives 25/10 =
    /// 2, then (2 + 1) × 10 = 30. Integer division truncates toward zero, so a slightly negative
    /// remainder still costs 10.
    /// </summary>
    public static long GetDModeForceClearCost()
    {
        long deltaTime = GameData.Instance.playerInfo.hardStageLastChallengeFailTime + GetRecentDModeFailTimesNeedWaitTime() - GameTimeManager.instance.Local_MS;

        long tenMinuteExtra = deltaTime / (10 * 60 * 1000);
        return (tenMinuteExtra + 1) * 10;
    }


    

    /// <summary>
    /// Tints the shining effect with the end color of the aptitude config for the rarity; objects
    /// without a UISprite are left unchanged.
    /// </summary>
    public static void SetShinningEffectColor(GameObject targetShiningGO, int inputRarityID)
    {
        UISprite theShinningSprite = targetShiningGO.GetComponent<UISprite>();
        if (theShinningSprite != null)
        {
            AptitudeStringConfigManager.AptitudeStringConfig inputConfig = AptitudeStringConfigManager.GetTargetAptitudeStringConfigByTargetRarityID(inputRarityID);
            theShinningSprite.color = inputConfig.endColor;
        }  
    }

    /// <summary>
    /// Retinue aptitude is the sum of its HP, DPS and HPS multipliers.
    /// </summary>
    public static void SetApptitudeMarkSprite(UISprite targetApptitudeMark, RetinueConfigManger.RetinueConfig inputConfig)
    {
        SetApptitudeMarkSprite(targetApptitudeMark, inputConfig.hpMultiplier + inputConfig.dpsMultiplier + inputConfig.hpsMultiplier);
    }

    /// <summary>
    /// Equipment aptitude is the sum of its seven base stats, converted to float.
    /// </summary>
    public static void SetApptitudeMarkSprite(UISprite targetApptitudeMark, EquipmentConfigManger.EquipmentConfig inputConfig)
    {
        SetApptitudeMarkSprite(targetApptitudeMark, (float)(inputConfig.HP + inputConfig.damage + inputConfig.damageReduction + inputConfig.criticalRate + inputConfig.criticalDamage + inputConfig.parryRate + inputConfig.parryDamage));
    }

    /// <summary>
    /// Truncates the aptitude to int, finds its aptitude band and shows the matching
    /// "ApptitudeMark_" sprite; a null sprite is ignored.
    /// </summary>
    public static void SetApptitudeMarkSprite(UISprite targetApptitudeMark, float targetApptitude)
    {
        
        if (targetApptitudeMark != null)
        {
            targetApptitudeMark.gameObject.SetActive(true);
            AptitudeStringConfigManager.AptitudeStringConfig labelConfig = AptitudeStringConfigManager.GetAptitudeStringConfig((int)targetApptitude);
            targetApptitudeMark.spriteName = "ApptitudeMark_" + labelConfig.targetRarityID;   
        }
    }
   

    /// <summary>
    /// Pairs a difficulty key with a drop level, where 3 marks a match on the whole item and 1 a
    /// match on its crack item.
    /// </summary>
    public class DropDifficultyStruct
    {
        public int difficulty;
        public int dropLevel;
        public DropDifficultyStruct(int inputDifficulty, int inputDropLevel)
        {
            this.difficulty = inputDifficulty;
            this.dropLevel = inputDropLevel;
        }

        public override string ToString()
        {
            return difficulty + ":" + dropLevel;
        }
    }

    /// <summary>
    /// Finds every normal and D-mode difficulty whose drops contain the item or its crack item and
    /// turns each hit into a stage location string. Both out lists are always assigned, and they
    /// stay empty for item types other than 1 and 2.
    /// </summary>
    public static void FindOutAllDifficultyCanDropTarget(int targetItemID, out List<string> normalDropStringList, out List<string> dModeDropStringList)
    {

        normalDropStringList = new List<string>();
        dModeDropStringList = new List<string>();

        List<DropDifficultyStruct> normalList = new List<DropDifficultyStruct>();
        List<DropDifficultyStruct> dList = new List<DropDifficultyStruct>();

        ItemConfigManager.ItemConfig theItemConfig = ItemConfigManager.GetItemConfig(targetItemID);
        List<C_Item> temp = new List<C_Item>();
        if (theItemConfig.itemType == 1)
        {
            // Candidates are built as "type:id:num" items: the item itself with num 3 and its
            // crack counterpart with num 1, so the num later tells which candidate matched.
            temp.Add(new C_Item("1:" + theItemConfig.ID + ":3"));
            EquipmentConfigManger.EquipmentConfig tempConfig = EquipmentConfigManger.GetEquipmentConfigForTargetCrack(theItemConfig.ID);
            temp.Add(new C_Item("6:" + tempConfig.ID + ":1"));
            Debug.LogError("try to find 1:" + theItemConfig.ID + " 6:" + tempConfig.ID);
        }
        else if (theItemConfig.itemType == 2)
        {
            temp.Add(new C_Item("2:" + theItemConfig.ID + ":3"));
            RetinueConfigManger.RetinueConfig tempConfig = RetinueConfigManger.GetRetinueConfigForTargetCrack(theItemConfig.ID);
            temp.Add(new C_Item("7:" + tempConfig.ID + ":1"));
            Debug.LogError("try to find 2:" + theItemConfig.ID + " 7:" + tempConfig.ID);
        }
        else 
        {
            return;
        }

        foreach (KeyValuePair<int, DifficultyConfigManager.DifficultyConfig> entry in DifficultyConfigManager.difficultyConfigDic)
        {
            // Normal mode only checks the last drop group list of each difficulty; D mode checks
            // the difficulty's D-mode drop list.
            List<C_Item> inputItemListTemp = entry.Value.dropGroupIDListList[entry.Value.dropGroupIDListList.Count - 1];
            for (int i = 0; i < inputItemListTemp.Count; i++)
            {
                for (int j = 0; j < temp.Count; j++)
                {
                    // Matches compare item IDs only, and an item matching several entries produces
                    // several hits.
                    if (inputItemListTemp[i].ItemID == temp[j].ItemID)
                    {
                        normalList.Add(new DropDifficultyStruct(entry.Key, temp[j].Num == 3 ? 3 : 1));
                    }
                }
            }

            List<C_Item> inputItemListTemD = entry.Value.dropItemList_DMode;
            for (int i = 0; i < inputItemListTemD.Count; i++)
            {
                for (int j = 0; j < temp.Count; j++)
                {
                    if (inputItemListTemD[i].ItemID == temp[j].ItemID)
                    {
                        dList.Add(new DropDifficultyStruct(entry.Key, temp[j].Num == 3 ? 3 : 1));
                    }
                }
            }
        }

        string finalString = string.Empty;
        finalString += "Normal ";
        for (int i = 0; i < normalList.Count; i++)
        {
            finalString += normalList[i].ToString() + " ";
        }
        finalString += "\nDMode ";
        for (int i = 0; i < dList.Count; i++)
        {
            finalString += dList[i].ToString() + " ";
        }
        Debug.LogError("finalString = " + finalString);

        finalString = string.Empty;
        finalString += "Normal ";
        for (int i = 0; i < normalList.Count; i++)
        {
            // Each hit is resolved to a stage string through a scan of the rank and big stage
            // tables.
            normalDropStringList.Add(FindOutTargetNormalDifficultyStringFromCentainDifficulty(normalList[i]));
            finalString += FindOutTargetNormalDifficultyStringFromCentainDifficulty(normalList[i]) + " ";
        }
        finalString += "\nDMode ";
        for (int i = 0; i < dList.Count; i++)
        {
            dModeDropStringList.Add(FindOutTargetDModeDifficultyStringFromCentainDifficulty(dList[i]));

            finalString += FindOutTargetDModeDifficultyStringFromCentainDifficulty(dList[i]) + " ";
        }
        Debug.LogError("finalString = " + finalString);
    }

    /// <summary>
    /// Finds, in dictionary enumeration order, a rank and big stage whose difficulty base plus big
    /// stage difficulty equals the hit's difficulty, then the first small stage in it with drop
    /// group 8. It returns "rankKey:smallStageID:dropLevel", or "NotFound".
    /// </summary>
    static string FindOutTargetNormalDifficultyStringFromCentainDifficulty(DropDifficultyStruct inputDifficultyStruct)
    {
        foreach (KeyValuePair<int, StageRankConfigManager.StageRankConfig> rankEntry in StageRankConfigManager.stageRankConfigDic)
        {
            foreach (KeyValuePair<int, StageConfigManager.BigStageConfig> bigEntry in StageConfigManager.bigStageConfigDic)
            {
                if (rankEntry.Value.difficultyBase + bigEntry.Value.difficulty == inputDifficultyStruct.difficulty)
                {
                    for (int i = 0; i < bigEntry.Value.containingSmallStageList.Count; i++)
                    {
                        StageConfigManager.SmallStageConfig tempConfig = StageConfigManager.GetSmallStageConfig(bigEntry.Value.containingSmallStageList[i]);
                        // A big stage that matches but has no small stage with drop group 8 does
                        // not end the search; the scan continues with later entries.
                        if (tempConfig.relatedDropGroupID == 8)
                        {
                            return rankEntry.Key + ":" + tempConfig.ID + ":" + inputDifficultyStruct.dropLevel;
                        }
                    }
                }
            }
        }
        return "NotFound";
    }

    /// <summary>
    /// D-mode counterpart: uses the D-mode difficulty base, ignores big stage key 1, and returns
    /// "rankKey:bigStageKey:dropLevel" for the first match.
    /// </summary>
    static string FindOutTargetDModeDifficultyStringFromCentainDifficulty(DropDifficultyStruct inputDifficultyStruct)
    {
        foreach (KeyValuePair<int, StageRankConfigManager.StageRankConfig> rankEntry in StageRankConfigManager.stageRankConfigDic)
        {
            foreach (KeyValuePair<int, StageConfigManager.BigStageConfig> bigEntry in StageConfigManager.bigStageConfigDic)
            {
                if (bigEntry.Key == 1)
                {
                    continue;
                }
                if (rankEntry.Value.difficultyBase_DMode + bigEntry.Value.difficulty == inputDifficultyStruct.difficulty)
                {
                    return rankEntry.Key + ":" + bigEntry.Key + ":" + inputDifficultyStruct.dropLevel;
                }
            }
        }
        return "NotFound";
    }

    public static bool ContainsUsualEmoji(string targetString)
    {
        string pattern = "";
        Regex reg = new Regex(pattern);
        bool check = reg.Match(targetString).Success;
        return check;
    }

    /// <summary>
    /// Sums the enabled entries' HP, ATK and recover values into x, y and z (index 0 is not
    /// included), scales them by 0.1 and adds the base multipliers. Two enabled entries with ATK 50
    /// and 30 give y = 8 + dpsMultiplier.
    /// </summary>
    public static Vector3 GetRetinueTotalAptitudeForPeak(C_Retinue retinue)
    {
        RetinueConfigManger.RetinueConfig rankConfig = RetinueConfigManger.GetRetinueConfig(retinue.ItemID);
        Vector3 result;

        result = new Vector3();
        for (int i = 1; i < retinue.godHoodsInfo.godHoodInfoList.Count; i++)
        {
            if (retinue.godHoodsInfo.godHoodInfoList[i].enabled)
            {
                result.y += retinue.godHoodsInfo.godHoodInfoList[i].ATK;
                result.z += retinue.godHoodsInfo.godHoodInfoList[i].recover;
                result.x += retinue.godHoodsInfo.godHoodInfoList[i].HP;
            }
        }

        float multiplier = 0.1f;
        result.y = result.y * multiplier + rankConfig.dpsMultiplier;
        result.z = result.z * multiplier + rankConfig.hpsMultiplier;
        result.x = result.x * multiplier + rankConfig.hpMultiplier;

        return result;
    }

    /// <summary>
    /// Scales start size, speed and rotation of every particle system under the object, inactive
    /// ones included, and the object's local scale; repeated calls compound, so two calls with 2
    /// scale by 4.
    /// </summary>
    public static void ScaleParticleSystem(GameObject gameObj, float scale)
    {
        ParticleSystem[] particles = gameObj.GetComponentsInChildren<ParticleSystem>(true);
        foreach (ParticleSystem targetParticleSystem in particles)
        {
            targetParticleSystem.startSize *= scale;
            targetParticleSystem.startSpeed *= scale;
            targetParticleSystem.startRotation *= scale;
        }
        gameObj.transform.localScale *= scale;
    }

    /// <summary>
    /// Uses the given label, or clones the template under the template's parent at the same local
    /// position; callers should keep the returned label, since each call with a null target adds
    /// another clone.
    /// </summary>
    public static UILabel SetAwakeLevelLabel(UILabel targetAwakeLevelLabel, UILabel createFromIfAwakeLevelLabelIsNull, int inputAwakeLevel)
    {
        if (targetAwakeLevelLabel == null && createFromIfAwakeLevelLabelIsNull == null)
        {
            return null;
        }
        
        if (targetAwakeLevelLabel == null)
        {
            GameObject tempSprite = NGUITools.AddChild(createFromIfAwakeLevelLabelIsNull.transform.parent.gameObject, createFromIfAwakeLevelLabelIsNull.gameObject);
            tempSprite.name = "awakeLevelLabel";
            Vector3 targetPosition = createFromIfAwakeLevelLabelIsNull.transform.localPosition;
            tempSprite.transform.localPosition = targetPosition;
            targetAwakeLevelLabel = tempSprite.GetComponent<UILabel>();
        }

        if (targetAwakeLevelLabel != null)
        {
            // The label is hidden for level 0 or below but its text is still updated.
            targetAwakeLevelLabel.gameObject.SetActive(inputAwakeLevel > 0);
            targetAwakeLevelLabel.text = LSCManager.GetLS(LSInfo.觉) + inputAwakeLevel;
            return targetAwakeLevelLabel;
        }
        return null;
    }

    /// <summary>
    /// Alternates the awake label and the plus-value label on a 6-second cycle of the local clock;
    /// it is meant to be called repeatedly, for example every frame.
    /// </summary>
    public static void UpdateAwakeLevelLabelAndPlusValue(UILabel awakeLevelLabel, UILabel rarityPlusNumLabel)
    {
        // With the awake label inactive, the plus-value label is simply kept fully visible.
        if (!awakeLevelLabel.gameObject.activeSelf)
        {
            rarityPlusNumLabel.alpha = 1;
            return;
        }
        if (!rarityPlusNumLabel.gameObject.activeSelf || rarityPlusNumLabel.text == string.Empty)
        {
            awakeLevelLabel.alpha = 1;
        }

        if (awakeLevelLabel != null)
        {
            // Cycle phases: 0 to 2000 ms shows only the awake label, 2000 to 3000 fades to the
            // plus value (2500 gives 0.5 each), 3000 to 5000 shows only the plus value, and 5000
            // to 6000 fades back.
            long currentTime = GameTimeManager.instance.Local_MS % 6000;
            if (currentTime < 2000)
            {
                awakeLevelLabel.alpha = 1;
                rarityPlusNumLabel.alpha = 0;
            }
            else if (currentTime > 3000 && currentTime < 5000)
            {
                awakeLevelLabel.alpha = 0;
                rarityPlusNumLabel.alpha = 1;
            }
            else if (currentTime > 5000)
            {
                float deltaTime = (currentTime - 5000) / 1000.0f;
                awakeLevelLabel.alpha = deltaTime;
                rarityPlusNumLabel.alpha = 1 - deltaTime;
            }
            else 
            {
                float deltaTime = (currentTime - 2000) / 1000.0f;
                awakeLevelLabel.alpha = 1 - deltaTime;
                rarityPlusNumLabel.alpha = deltaTime;
            }
        }
    }

    /// <summary>
    /// Sprite counterpart of SetAwakeLevelLabel; a clone is placed at the template's position with
    /// y mirrored, and level 10 uses the "AwakeLevel_Max" sprite.
    /// </summary>
    public static UISprite SetAwakeSprite(UISprite targetAwakeSprite, UISprite createFromIfAwakeSpriteIsNull, int inputAwakeLevel)
    {
        if (targetAwakeSprite == null && createFromIfAwakeSpriteIsNull == null)
        {
            return null;
        }

        if (targetAwakeSprite == null)
        {
            GameObject tempSprite = NGUITools.AddChild(createFromIfAwakeSpriteIsNull.transform.parent.gameObject, createFromIfAwakeSpriteIsNull.gameObject);
            tempSprite.name = "awakeSprite";
            Vector3 targetPosition = createFromIfAwakeSpriteIsNull.transform.localPosition;
            tempSprite.transform.localPosition = new Vector3(targetPosition.x, -targetPosition.y, targetPosition.z);
            targetAwakeSprite = tempSprite.GetComponent<UISprite>();
        }

        if (targetAwakeSprite != null)
        {
            targetAwakeSprite.gameObject.SetActive(inputAwakeLevel > 0);
            if (inputAwakeLevel == 10)
            {
                targetAwakeSprite.spriteName = "AwakeLevel_Max";
            }
            else
            {
                targetAwakeSprite.spriteName = "AwakeLevel_" + inputAwakeLevel;
            }
            return targetAwakeSprite;
        }
        return null;
    }

    /// <summary>
    /// Same 6-second alternation as UpdateAwakeLevelLabelAndPlusValue, applied to the awake sprite.
    /// </summary>
    public static void UpdateAwakeLevelMarkAndPlusValue(UISprite awakelevelSprite, UILabel rarityPlusNumLabel)
    {
        if (!awakelevelSprite.gameObject.activeSelf)
        {
            rarityPlusNumLabel.alpha = 1;
            return;
        }
        if (!rarityPlusNumLabel.gameObject.activeSelf || rarityPlusNumLabel.text == string.Empty)
        {
            awakelevelSprite.alpha = 1;
        }

        if (awakelevelSprite != null)
        {
            long currentTime = GameTimeManager.instance.Local_MS % 6000;
            if (currentTime < 2000)
            {
                awakelevelSprite.alpha = 1;
                rarityPlusNumLabel.alpha = 0;
            }
            else if (currentTime > 3000 && currentTime < 5000)
            {
                awakelevelSprite.alpha = 0;
                rarityPlusNumLabel.alpha = 1;
            }
            else if (currentTime > 5000)
            {
                float deltaTime = (currentTime - 5000) / 1000.0f;
                awakelevelSprite.alpha = deltaTime;
                rarityPlusNumLabel.alpha = 1 - deltaTime;
            }
            else 
            {
                float deltaTime = (currentTime - 2000) / 1000.0f;
                awakelevelSprite.alpha = 1 - deltaTime;
                rarityPlusNumLabel.alpha = deltaTime;
            }
        }
    }
    /// <summary>
    /// Prefers the string form and falls back to the double only when the string is null or empty.
    /// </summary>
    public static BigDecimal ConstructBigDecimal(string inputString, double inputDouble)
    {
        if (string.IsNullOrEmpty(inputString))
        {
            return new BigDecimal(inputDouble);
        }
        return ConstructBigDecimal(inputString);
    }

    public static BigDecimal ConstructBigDecimal(string inputString)
    {
        string[] theNumArray = inputString.Split('E');
        try
        {
            // The mantissa is parsed with the invariant culture so a '.' decimal point works under
            // every locale.
            double retinuePower = Convert.ToDouble(theNumArray[0], CultureInfo.InvariantCulture);
            BigDecimal retinuePowerBD = new BigDecimal(retinuePower);
            int powerBase = 0;
            if (theNumArray.Length > 1)
            {
                powerBase = Convert.ToInt32(theNumArray[1]);
            }
            BigDecimal restultBD = retinuePowerBD * new BigDecimal(BigInteger.One, (int)powerBase);
            return restultBD;
        }
        catch
        {

        }

        return new BigDecimal();
    }

    /// <summary>
    /// Currently returns the plain decimal digits of the value.
    /// </summary>
    public static string GetUpperClassChineseNumString(int inputValue)
    {
        return inputValue.ToString();
    }

    /// <summary>
    /// Grades 1 to 10 have localized names; others give "not found".
    /// </summary>
    public static string GetPeakGradeName(int grade)
    {
        string result = "not found";

        switch (grade)
        {
            case 1:
                result = LSCManager.GetLS(LSInfo.稚嫩灵木);
                break;
            case 2:
                result = LSCManager.GetLS(LSInfo.坚毅磐石);
                break;
            case 3:
                result = LSCManager.GetLS(LSInfo.力战黑铁);
                break;
            case 4:
                result = LSCManager.GetLS(LSInfo.英勇青铜);
                break;
            case 5:
                result = LSCManager.GetLS(LSInfo.不屈白银);
                break;
            case 6:
                result = LSCManager.GetLS(LSInfo.辉煌黄金);
                break;
            case 7:
                result = LSCManager.GetLS(LSInfo.尊贵蓝玉);
                break;
            case 8:
                result = LSCManager.GetLS(LSInfo.王族紫晶);
                break;
            case 9:
                result = LSCManager.GetLS(LSInfo.至尊血钻);
                break;
            case 10:
                result = LSCManager.GetLS(LSInfo.不败帝王);
                break;
        }
        return result;
    }

    /// <summary>
    /// Attribute types 1 to 8 have localized names; other types fall back to a fixed literal.
    /// </summary>
    public static string GetPeak8AttributesName(int type)
    {
        switch(type)
        {
            case 1:
                return LSCManager.GetLS(LSInfo.贯穿);
            case 2:
                return LSCManager.GetLS(LSInfo.防护);
            case 3:
                return LSCManager.GetLS(LSInfo.命中);
            case 4:
                return LSCManager.GetLS(LSInfo.闪避);
            case 5:
                return LSCManager.GetLS(LSInfo.直击);
            case 6:
                return LSCManager.GetLS(LSInfo.坚韧);
            case 7:
                return LSCManager.GetLS(LSInfo.神威);
            case 8:
                return LSCManager.GetLS(LSInfo.速度);
        }
        return "未知属性";
    }
    //-----圣遗物 开始-----

    public static string TranslateRelicStarRangeNumToString(int inputStarNum)
    {
        // -1 means the full range "1-6", 0 means only "1", and n gives "1-(n+1)", so 3 gives
        // "1-4".
        if (inputStarNum == -1)
        {
            return "1-6";
        }
        else if (inputStarNum == 0)
        {
            return "1";
        }
        else
        {
            return string.Format("1-{0}", inputStarNum + 1);
        }
        
    }

	
    //-----圣遗物 结束-----
	//-----谷歌商店的评分相关-----


	public static void GuideToEvaluate()
	{
		// The PlayerPrefs key is written before the popup is shown, so the prompt appears at most
		// once per device even if the player refuses it.
		if (PlayerPrefs.HasKey("GoogleEvaluate"))
		{
			return;
		}
		else
		{
			PlayerPrefs.SetInt("GoogleEvaluate", 1);
			// Only the second button's callback opens the store page; the first has no action.
			UIMain.Instance.PopUpMessageBox("滿意度調查", "感謝將軍們對我們的支持，還請將軍們能給予無盡戰姬之百花撩亂評分。", "殘忍拒絕", "我要評分", null, GoToEvaluateUrl);
        }
	}

	/// <summary>
	/// Opens the app's store listing in the platform's browser or store app via
	/// Application.OpenURL.
	/// </summary>
	private static void GoToEvaluateUrl()
	{
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.idlegame");
	}
}
