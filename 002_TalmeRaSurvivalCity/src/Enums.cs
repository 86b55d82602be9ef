/*
 * UI and game enumerations: build and shop menu categories, purchase item kinds, leaderboard
 * response kinds, pathfinding modes, setting value types, PlayMaker FSM event names, reward kinds,
 * ad results and survivor statuses. No member sets an explicit value, so each takes its position
 * from zero in declaration order. Inserting a member therefore shifts the number of every later
 * member.
 */
using System;

namespace TalmeRa.SurvivalCity
{
    /// <summary>
    /// None is first, so a default-initialized category is None.
    /// </summary>
    public enum BuildMenuCategoryType
    {
        None,
        Housing,
        Defenses,
        Decorations,
    }
    
    public enum ConfirmPurchaseItemType
    {
        DailyOffer,
        LootCase,
        Mercenary,
        GoldPackage
    }
    
    public enum LeaderboardDataResponseType
    {
        Default,
        InvalidShortCode,
        NotSocial,
    }
    
    public enum PathfindingType
    {
        Default,
        Aggressive,
        Reactionary,
        Instinct,
        MainBuilding
    }
    
    public enum PlayerSettingsValueType
    {
        Bool,
        Int,
        String,
        Float,
    }
    
    public enum PlayMakerFsmEventType
    {
        Close,
        CloseMenue,
        GUI_ShopMenuGold,
        GUI_BuyResourcesPopUp,
        GUI_TimeSkipPopUp,
        GUI_MissionInfoPopUP,
        GUI_MissionMenu,
        GUI_MissionCompleted,
        GUI_SurvivorRemovePopUp,
    }

    public enum PurchaseProcessingResultType
    {
        Complete,
        Pending,
    }
    
    public enum RewardObjectType
    {
        Ammo,
        Food,
        Gold,
        Metal,
        PlayerXP,
        Stone,
        SurvivorXP,
        Wire,
        Wood,
        WeaponParts
    }
    
    
    /// <summary>
    /// None is first, so default(ShopMenuCategoryItemType) is None.
    /// </summary>
    public enum ShopMenuCategoryItemType
    {
        None,
        Sale,
        LootCases,
        Mercenaries,
        Treasure
    }
    
    /// <summary>
    /// Failed is first with value 0, so an unset result reads as Failed rather than Finished.
    /// </summary>
    public enum ShowAdResultType
    {
        Failed,
        Skipped,
        Finished
    }
    
    public enum SurvivorStatusType
    {
        Available,
        Building,
        Mission,
        Gathering
    }
}
