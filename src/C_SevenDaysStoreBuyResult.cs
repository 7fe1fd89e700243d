/// <summary>
/// Carries an int result code and one C_Item, with no logic.
/// </summary>
public class C_SevenDaysStoreBuyResult
{
    public int result; //购买结果0成功1失败
    public C_Item item;
}
