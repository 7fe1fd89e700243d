/*
 * A single shared instance loads a keyword list and a symbol list from config and uses them to
 * test or mask text. ContainIllegalityWords reports text as illegal if it holds any symbol or any
 * keyword. FilterIllegalityWords takes symbol characters out, replaces each keyword with stars,
 * then puts the symbols back. Keyword matching ignores case.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;

public class KeywordsFilterManager : ProtoBase
{
	private static KeywordsFilterManager sInstance = new KeywordsFilterManager();

	private List<string> m_keywords = new List<string>();

	private List<string> m_symbols = new List<string>();

	public static KeywordsFilterManager Instance
	{
		get
		{
			return sInstance;
		}
	}

	/// <summary>
	/// Builds new lists rather than adding to the old ones, so calling this again replaces the
	/// loaded data.
	/// </summary>
	public void InitData()
	{
		m_keywords = new List<string>();
		List<m.KeywordsFilterConfig> list = LoadPoto<m.KeywordsFilterConfig>("KeywordsFilterConfig");
		for (int i = 0; i < list.Count; i++)
		{
			string keyword = list[i].keyword;
			m_keywords.Add(keyword);
		}
		m_symbols = new List<string>();
		List<m.SymbolsConfig> list2 = LoadPoto<m.SymbolsConfig>("SymbolsConfig");
		for (int j = 0; j < list2.Count; j++)
		{
			string symbol = list2[j].symbol;
			m_symbols.Add(symbol);
		}
	}

	public bool ContainIllegalityWords(string str)
	{
		// Any non-empty symbol found anywhere in the text is enough to return true; keywords are
		// checked only after that.
		foreach (string symbol in m_symbols)
		{
			if (symbol.Length > 0 && str.Contains(symbol))
			{
				str = str.Replace(symbol, string.Empty);
				return true;
			}
		}
		foreach (string keyword in m_keywords)
		{
			// Empty keywords are skipped because IndexOf with an empty string returns 0, which
			// would flag every input.
			if (keyword.Length > 0 && str.IndexOf(keyword, 0, System.StringComparison.CurrentCultureIgnoreCase) != -1)
			{
				return true;
			}
		}
		return false;
	}

	public string FilterIllegalityWords(string inputString)
	{
		string outStr = string.Empty;
		FilterIllegalityWords(inputString, out outStr);
		return outStr;
	}

	/// <summary>
	/// Example with symbol "." and keyword "ab": "a.b" is stored as index 1 → '.', leaving "ab",
	/// which becomes "**" and then "*.*". Each mask has the same length as its keyword, so the
	/// saved indices still line up when the symbols are put back.
	/// </summary>
	public bool FilterIllegalityWords(string str, out string outStr)
	{
		Dictionary<int, char> dictionary = new Dictionary<int, char>();
		char[] array = str.ToCharArray();
		List<char> list = new List<char>();
		for (int i = 0; i < array.Length; i++)
		{
			// Each character is compared as a one-character string, so only single-character
			// symbol entries can match here.
			if (m_symbols.Contains(array[i].ToString()))
			{
				dictionary.Add(i, array[i]);
			}
			else
			{
				list.Add(array[i]);
			}
		}
		bool result = false;
		outStr = new string(list.ToArray());
		foreach (string keyword in m_keywords)
		{
			if (keyword.Length > 0 && outStr.IndexOf(keyword, 0, System.StringComparison.CurrentCultureIgnoreCase) != -1)
			{
				// Regex.Escape makes characters in the keyword match literally, and the match is
				// case-insensitive.
				outStr = Regex.Replace(outStr, Regex.Escape(keyword), GetStarString(keyword.Length), RegexOptions.IgnoreCase);
				result = true;
			}
		}
		foreach (KeyValuePair<int, char> item in dictionary)
		{
			outStr = outStr.Insert(item.Key, item.Value.ToString());
		}
		return result;
	}

	private string GetStarString(int len)
	{
		string text = string.Empty;
		for (int i = 0; i < len; i++)
		{
			text += "*";
		}
		return text;
	}
}
