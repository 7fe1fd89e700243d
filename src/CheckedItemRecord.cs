using System.Collections.Generic;

/// <summary>
/// The items picked for the next smelt: up to six, each with the count to melt in the same place
/// of itemCount.
/// </summary>
public static class CheckedItemRecord
{
    public const int MaxCheckedItemNum = 6;

    public static List<C_Item> checkedItemList = new List<C_Item>();

    public static int[] itemCount = new int[MaxCheckedItemNum];
}
