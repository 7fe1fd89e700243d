/// <summary>
/// Carries the current ContWinNum and the MaxContWinNum as two plain ints.
/// </summary>
public class C_ScuffleContWinChange
{
    public int ContWinNum;
    public int MaxContWinNum;
}
