/*
 * Loads aptitude display rows once into a static list and answers two lookups over it: one by an
 * aptitude value, which treats the rows as ascending thresholds, and one by target rarity ID. Each
 * row turns its pair of hex color strings into Unity Colors when it is constructed, so callers
 * read ready colors. Init must run before either lookup, because both index the list directly.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

public class AptitudeStringConfigManager : ProtoBase
{
	/// <summary>
	/// Kept in load order, and GetAptitudeStringConfig relies on that order rising by
	/// aptitudeStartFrom. ReadData only appends, so a second Init duplicates every row.
	/// </summary>
	public static List<AptitudeStringConfig> aptitudeStringConfigList = new List<AptitudeStringConfig>();
	public AptitudeStringConfigManager()
	{
	}

	public static void Init()
	{
		ReadData();
	}

	private static void ReadData()
	{
		List<m.AptitudeStringConfig> source = LoadPoto<m.AptitudeStringConfig>("AptitudeStringConfig");
		for (int i = 0; i < source.Count;i++ )
		{
			m.AptitudeStringConfig serverConfig = source[i];
			AptitudeStringConfig config = new AptitudeStringConfig(serverConfig);
			aptitudeStringConfigList.Add(config);
		}
	}

	/// <summary>
	/// Returns the last row whose aptitudeStartFrom is at most the input and stops at the first
	/// larger threshold. With starts 0, 50 and 100 and an input of 75, index 1 is kept and the loop
	/// breaks at 100. An input below the first threshold falls back to row 0, and an empty list
	/// makes the final indexing throw.
	/// </summary>
	public static AptitudeStringConfig GetAptitudeStringConfig(int inputAptitudeValue)
	{
		int outputIndex = 0;
		for (int i = 0; i < aptitudeStringConfigList.Count; i++)
		{
			if (inputAptitudeValue >= aptitudeStringConfigList[i].aptitudeStartFrom)
			{
				outputIndex = i;
			}
			else
			{
				break;
			}
		}
		return aptitudeStringConfigList[outputIndex];
	}

	/// <summary>
	/// The last matching row wins, and with no match row 0 is returned.
	/// </summary>
	public static AptitudeStringConfig GetTargetAptitudeStringConfigByTargetRarityID(int inputTargetRarityID)
	{
		int outputIndex = 0;
		for (int i = 0; i < aptitudeStringConfigList.Count; i++)
		{
			if (inputTargetRarityID == aptitudeStringConfigList[i].targetRarityID)
			{
				outputIndex = i;
			}
		}
		return aptitudeStringConfigList[outputIndex];
	}

	public class AptitudeStringConfig
	{
        public int aptitudeStartFrom;
		public string aptitudeString;
		public int targetRarityID;

		private string animationStartColor;
		private string animationEndColor;

		public bool needAnimation;
		public Color startColor;
		public Color endColor;
        public string startColorString;

        public AptitudeStringConfig(m.AptitudeStringConfig s)
        {
            aptitudeStartFrom = s.AptitudeStartFrom;
            aptitudeString = s.ApptitudeString;
            targetRarityID = s.TargetRarityID;
            animationStartColor = s.AnimationStartColor;
            animationEndColor = s.AnimationEndColor;
            // A non-empty start color switches animation on. The end color is then parsed even
            // when it is short, in which case it comes out white.
            if (animationStartColor.Length > 0)
            {
                needAnimation = true;
                startColor = GetColor(animationStartColor);
                endColor = GetColor(animationEndColor);
            }
            else
            {
                needAnimation = false;
                startColor = Color.white;
                endColor = Color.white;
            }
        }

        /// <summary>
        /// Leaves needAnimation false and targetRarityID 0, and builds both colors through GetColor
        /// from the fixed strings.
        /// </summary>
        public AptitudeStringConfig()
        {
            aptitudeStartFrom = 0;
            aptitudeString = string.Empty;
            animationStartColor = "000000";
            animationEndColor = "FFFFFF";

            startColor = GetColor(animationStartColor);
            endColor = GetColor(animationEndColor);
        }

		/// <summary>
		/// Reads the first six characters as RRGGBB hex pairs scaled to 0..1, so "FF8000" gives 1,
		/// about 0.502 and 0. Shorter strings give white, characters past six are ignored, and a
		/// non-hex pair makes Convert throw.
		/// </summary>
		private Color GetColor(string inputString)
		{
			if (inputString.Length >= 6)
			{
				string RString = inputString.Substring(0, 2);
				string GString = inputString.Substring(2, 2);
				string BString = inputString.Substring(4, 2);

				return new Color(Convert.ToInt32(RString, 16)/255f, Convert.ToInt32(GString, 16) / 255f, Convert.ToInt32(BString, 16) / 255f);
			}
			else
			{
				return Color.white;
			}
		}
	}
}
