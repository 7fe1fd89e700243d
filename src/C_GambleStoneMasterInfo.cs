/// <summary>
/// One stone master of the gamble stone game and whether it is unlocked.
/// </summary>
public class C_GambleStoneMasterInfo
{
    public int ID;
    public bool isUnlock;
}
