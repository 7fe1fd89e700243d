/*
 * Weekly gift tiers, held as a list of C_WeeklyGiftItem entries.
 */
using System.Collections.Generic;

public class C_WeeklyGift
{
    public List<C_WeeklyGiftItem> itemList = new List<C_WeeklyGiftItem>();
}
