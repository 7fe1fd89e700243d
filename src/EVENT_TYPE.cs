/// <summary>
/// The kind of a block of a stage (C_StageBlock, C_StageBlockBrief). ClientClass casts the
/// server's number straight to it and no code reads a named kind, so the server's numbers pass
/// through as they are.
/// </summary>
public enum EVENT_TYPE
{
}
