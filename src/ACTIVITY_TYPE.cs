/// <summary>
/// The kind of a stage or event (C_StageStateBrief.StageType, C_EventBriefInfo.EventType).
/// ClientClass casts the server's number straight to it and no code reads a named kind, so the
/// server's numbers pass through as they are.
/// </summary>
public enum ACTIVITY_TYPE
{
}
