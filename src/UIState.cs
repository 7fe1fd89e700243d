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
    DamageLadderState,
    WantedBossState,
    SecretPlaceState,
    GoblinsTreasuresState,
    GrandSecret,
    FriendState,
    ChatState,
    OptionState
}
