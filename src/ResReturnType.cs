/// <summary>
/// Which resource-update request failed, passed with the error to UIStart_AssetBundle.ErrorHandler.
/// Req_Res is the resource version check (NetworkSys.GetResList), Req_ResList the resource list
/// it names (NetworkSys.GetResConfig).
/// </summary>
public enum ResReturnType
{
    Req_Res,
    Req_ResList,
}
