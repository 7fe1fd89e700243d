/// <summary>
/// The screens of the main scene, one per state of UIMain's screen state machine. MainState is the
/// root the others return to.
/// </summary>
public enum UIState
{
    MainState,
    LeadingState,
    ChallengeState,
    LevelSelectState,
    RebornState,
    ArenaState,
    PeakArenaState,
    PVPFormationState,
    GuildBossState,
    EquipmentListState,
    EquipmentListStateForEnchantPanel,
    EquipmentListStateForAlchemyPanel,
    // The list that picks gear for a slot (its rows equip the gear clicked).
    EquipmentListStateForChangingEquipment,
    EquipmentDetailState,
    EnchantState,
    SmeltState,
    RetinueListState,
    RetinueDetailState,
    RechargeState,
    FirstChargeRewardState,
    SevenDayTargetState,
    CouponState,
    RelicPalaceState,
    MineState,
    BlackMarketeerState,
    GambleStoneState,
    EnchantingRockCaveExplorationState,
    // The hang-up panel (what hanging up has gathered) and the preaching board.
    OnHookState,
    PreachingState,
    DamageLadderState,
    WantedBossState,
    SecretPlaceState,
    GoblinsTreasuresState,
    GrandSecret,
    FriendState,
    ChatState,
    OptionState,
    ShopState,
    NoticeState,
    GuildState,
    SurvivorTrialState,
    EquipmentStrengthenState,
    EquipmentRaiseUpState,
    RetinueStrengthenState,
    RetinueRaiseState,
    AwakeDetailState,
    // The gear awakening screen (AwakeDetailState is the retinue's).
    EquipmentAwakeState,
    AchievementState,
    DailyTaskState,
    // The time-limited activities and VIP gifts: the panel whose data came last.
    ActivityState,
    // The rules and realm, fix-soul and talent screens (their return buttons go back to the state
    // left).
    RuleState,
    FixSoulState,
    TalentState
}
