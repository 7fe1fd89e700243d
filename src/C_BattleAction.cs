/// <summary>
/// One action of a battle that the client reports (sent as BattleActionProto; Param goes out
/// as its target).
/// </summary>
public class C_BattleAction
{
    public int ActionID;
    public int Type;
    public int Param;
}
