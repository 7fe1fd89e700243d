/// <summary>
/// Holds the SlotID, CardID, Level and Awake values of one listed enemy.
/// </summary>
public class C_StageBattleEnemy
{
    public int ID; //在敌人列表中的序号
    public int SlotID;
    public int CardID;
    public int Level;
    public int Awake;
}
