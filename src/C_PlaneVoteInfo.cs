using System.Collections.Generic;

/// <summary>
/// One plane that guilds can vote for.
/// </summary>
public class C_PlaneVoteInfo
{
    public int planeID;
    public string planeName;
    public int planeType;
    public List<C_Item> itemList = new List<C_Item>();
    public int votes;
    public bool guildTarget;
    public int planesSqure;
    public int guardEnemy;
    public int mainEnemy;
}
