/// <summary>
/// The result codes that the server's replies carry in their result field.
/// </summary>
public static class ResponseResult
{
    public const int RR_SUCCESS = 0;
}
