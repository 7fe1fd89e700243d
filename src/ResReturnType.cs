/// <summary>
/// Which resource-update request failed, passed with the error to UIStart_AssetBundle.ErrorHandler.
/// Req_Res is the resource version check (NetworkSys.GetResList).
/// </summary>
public enum ResReturnType
{
    Req_Res,
}
