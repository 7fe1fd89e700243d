using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The parts random player names are made of: titles, male and female names and first names. A
/// row of the table may fill only some of its columns; each list keeps the filled cells, in table
/// order.
/// </summary>
public class NameConfigManager : ProtoBase
{
    public static List<string> titleList = new List<string>();
    public static List<string> maleNameList = new List<string>();
    public static List<string> femaleNameList = new List<string>();
    public static List<string> firstNameList = new List<string>();

    public static void Init()
    {
        ReadData();
    }

    private static void ReadData()
    {
        List<m.NameConfig> source = LoadPoto<m.NameConfig>("NameConfig");
        for (int i = 0; i < source.Count; i++)
        {
            m.NameConfig s = source[i];
            AddFilledCell(titleList, s.Title);
            AddFilledCell(maleNameList, s.MaleName);
            AddFilledCell(femaleNameList, s.FemaleName);
            AddFilledCell(firstNameList, s.FirstName);
        }
    }

    static void AddFilledCell(List<string> list, string cell)
    {
        if (!string.IsNullOrEmpty(cell))
        {
            list.Add(cell);
        }
    }
}
