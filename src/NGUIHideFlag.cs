/// <summary>
/// Reasons for UIFxHideFlagManager to hide the UI effects, one bit each. The panels that pass a
/// bare number use others (2 for the notice panel, 64 for the stage detail).
/// </summary>
public static class NGUIHideFlag
{
    // The black loading screen covers the UI.
    public const int LoadingCover = 1;
}
