/*
 * Checks that an ID with no row yields the fallback text and an error log naming that ID.
 */
using UnityEngine;
using Xunit;

public class TextTests
{
    [Fact]
    public void AnIdWithNoRowGivesTheFallbackAndLogsIt()
    {
        Tables.Load();
        Assert.Equal("未找到语言替换文本", LSCManager.GetLS((LSInfo)987654));
        Assert.Contains(Debug.Logged(), l => l.Key == LogType.Error && l.Value == "GetLS failed ID = 987654");
    }
}
