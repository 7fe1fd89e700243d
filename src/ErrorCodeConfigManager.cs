/*
 * Maps error codes to display text loaded from the "ErrorCodeConfig" table. Init fills the static
 * dictionary, GetErrorCode turns a code into its description, and ReceiveNewData replaces the
 * descriptions for the codes it is given.
 */
using System.Collections.Generic;
using UnityEngine;

public class ErrorCodeConfigManager : ProtoBase
{

    public class ErrorCodeConfig
    {
        public int errorCode;
        public string description;


        public ErrorCodeConfig(m.ErrorCodeConfig s)
        {
            errorCode = s.ErrorCode;
            description = s.Description;
        }

        public ErrorCodeConfig()
        {

        }

    }

    public static Dictionary<int, ErrorCodeConfig> errorCodeConfigDic = new Dictionary<int, ErrorCodeConfig>();

    public static void Init()
    {
        ReadData();
    }

    static void ReadData()
    {
        List<m.ErrorCodeConfig> tmpList = LoadPoto<m.ErrorCodeConfig>("ErrorCodeConfig");

        for (int i = 0; i < tmpList.Count; ++i)
        {

            m.ErrorCodeConfig tmpErrorCodeConfigModel = tmpList[i];

            ErrorCodeConfig tmpErrorCodeConfig = new ErrorCodeConfig(tmpErrorCodeConfigModel);

            errorCodeConfigDic.Add(tmpErrorCodeConfig.errorCode, tmpErrorCodeConfig);
        }
    }

    public static string GetErrorCode(int errorCode)
    {
        if (errorCodeConfigDic.ContainsKey(errorCode))
        {
            return errorCodeConfigDic[errorCode].description;
        }
        else
        {
            Debug.LogError("GetErrorCodeConfig failed errorCode = " + errorCode);

            // After the error is logged, an unknown code still yields readable text; for example,
            // 7 becomes "ErrorCode7".
            return "ErrorCode" + errorCode.ToString();
        }
    }

    /// <summary>
    /// Removes every incoming code first and then adds them all, so existing codes are replaced. A
    /// code repeated within one batch makes the second Add throw, and a null array changes nothing.
    /// </summary>
    public static void ReceiveNewData(m.ErrorCodeConfig[] errorCodeConfig)
    {
        if (errorCodeConfig != null)
        {
            for (int i = 0; i < errorCodeConfig.Length; ++i)
            {
                m.ErrorCodeConfig tmpErrorCodeConfig = errorCodeConfig[i];
                if (errorCodeConfigDic.ContainsKey(tmpErrorCodeConfig.ErrorCode))
                {
                    errorCodeConfigDic.Remove(tmpErrorCodeConfig.ErrorCode);
                }
            }
            for (int i = 0; i < errorCodeConfig.Length; ++i)
            {
                ErrorCodeConfig tmpErrorCodeConfig = new ErrorCodeConfig(errorCodeConfig[i]);
                errorCodeConfigDic.Add(tmpErrorCodeConfig.errorCode, tmpErrorCodeConfig);
            }
        }
    }
}
