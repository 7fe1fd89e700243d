using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class TextTests
{
    private class TableProbe : ProtoBase
    {
        public static List<T> Load<T>(string name) where T : class, ProtoBuf.IExtensible
        {
            return LoadPoto<T>(name);
        }
    }

    [Fact]
    public void GetLSGivesTheShippedTextOfTheKey()
    {
        Tables.Load();
        Assert.Equal("攻击", LSCManager.GetLS(LSInfo.攻击));
        Assert.Equal("转生{0}次以解锁", LSCManager.GetLS(LSInfo.转生_次以解锁));
    }

    [Fact]
    public void AnIdWithNoRowGivesTheFallbackAndLogsIt()
    {
        Tables.Load();
        Assert.Equal("未找到语言替换文本", LSCManager.GetLS((LSInfo)987654));
        Assert.Contains(Debug.Logged(), l => l.Key == LogType.Error && l.Value == "GetLS failed ID = 987654");
    }

    [Fact]
    public void AMissingTableGivesAnEmptyListAndLogsIt()
    {
        Assert.Empty(TableProbe.Load<m.ScriptConfig>("NoSuchTable"));
        Assert.Contains(Debug.Logged(), l => l.Key == LogType.Error && l.Value.StartsWith("NoSuchTable is not exit"));
    }
}
