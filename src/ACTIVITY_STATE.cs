/// <summary>
/// The state of an event (C_EventBriefInfo.EventStatus). ClientClass casts the server's number
/// straight to it and no code reads a named state, so the server's numbers pass through as they
/// are.
/// </summary>
public enum ACTIVITY_STATE
{
}
