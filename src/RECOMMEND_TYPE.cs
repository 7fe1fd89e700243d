/// <summary>
/// Why a player is recommended (C_BriefPlayer.recommendType). ClientClass casts the server's
/// number straight to it without a range check and no code reads a named kind, so the server's
/// numbers pass through as they are.
/// </summary>
public enum RECOMMEND_TYPE
{
}
