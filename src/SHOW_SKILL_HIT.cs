/// <summary>
/// Shows a skill's hit once its projectile reaches the target.
/// </summary>
public delegate void SHOW_SKILL_HIT();
