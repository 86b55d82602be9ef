/*
 * Typed lookups over Entitas entity indexes, written as extension methods on the input, tutorial,
 * action and UI contexts. Every method does the same three steps: it fetches the index registered
 * on the context under a fixed string name, casts it to the index class and key type it expects,
 * and queries it with the caller's key. A PrimaryEntityIndex query returns the one entity stored
 * under the key, while an EntityIndex query returns a HashSet of every entity that shares the key.
 * No state lives here, so each method depends on its index already being registered on that
 * context under exactly the same name with the same key type. Most methods serve the UI context
 * and key on an id from another context (CoreEntityId, MetaEntityId, StatisticsEntityId) or on a
 * UIEntityId.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity {

    /// <summary>
    /// Stateless static holder, so the methods can be called from any thread that may touch the
    /// context. The coupling to the indexes is only through string literals, so renaming an index
    /// where it is registered breaks these lookups at run time, not at compile time. The four
    /// GetEntityWithId overloads and the two GetEntitiesWithDependency overloads differ in both the
    /// context type and the key type. Overload resolution therefore picks the right index, and
    /// passing, say, a UIEntityId to an action context does not compile.
    /// </summary>
    public static class UnityContextsExtensions {

        /// <summary>
        /// Unique lookup of an input entity by its InputEntityId through the "InputId" primary
        /// index. When no entity holds the id, the primary index gives null, so callers must check
        /// before use. If the context has no index under that name, Entitas throws on
        /// GetEntityIndex. If the index is registered with another key type, the explicit cast
        /// throws InvalidCastException.
        /// </summary>
        public static InputEntity GetEntityWithId(this IContext<InputEntity> context, InputEntityId value) {
            return ((PrimaryEntityIndex<InputEntity, InputEntityId>)context.GetEntityIndex("InputId")).GetEntity(value);
        }

        /// <summary>
        /// The key is a ModifierType enum value, and the index is non-unique, so several input
        /// entities may carry the same modifier type and all of them come back together. Any enum
        /// value nobody uses, including an undefined cast integer, just finds no entities, and
        /// Entitas hands back an empty set for it rather than null.
        /// </summary>
        public static System.Collections.Generic.HashSet<InputEntity> GetEntitiesWithSimulationTimeModifier(this IContext<InputEntity> context, ModifierType type) {
            return ((EntityIndex<InputEntity, ModifierType>)context.GetEntityIndex("InputSimulationTimeModifier")).GetEntities(type);
        }

        /// <summary>
        /// Unique lookup in the tutorial context keyed on TutorialEntityId through the "TutorialId"
        /// index. A missing id yields null rather than an exception, but a missing index or a wrong
        /// key type still throws as described for the input lookup.
        /// </summary>
        public static TutorialEntity GetEntityWithId(this IContext<TutorialEntity> context, TutorialEntityId value) {
            return ((PrimaryEntityIndex<TutorialEntity, TutorialEntityId>)context.GetEntityIndex("TutorialId")).GetEntity(value);
        }

        /// <summary>
        /// Returns every action entity filed under the given parent ActionEntityId in the
        /// "ActionDependency" index, so one parent can have many dependents. The result is a set,
        /// so each entity appears once, however often it was matched.
        /// </summary>
        public static System.Collections.Generic.HashSet<ActionEntity> GetEntitiesWithDependency(this IContext<ActionEntity> context, ActionEntityId parentEntityId) {
            return ((EntityIndex<ActionEntity, ActionEntityId>)context.GetEntityIndex("ActionDependency")).GetEntities(parentEntityId);
        }

        /// <summary>
        /// Companion to the dependency lookup: with the parent id in hand, this resolves the parent
        /// entity itself through the unique "ActionId" index. With the child set from
        /// GetEntitiesWithDependency, it covers both directions of the relation. A removed or
        /// never-created id gives null.
        /// </summary>
        public static ActionEntity GetEntityWithId(this IContext<ActionEntity> context, ActionEntityId value) {
            return ((PrimaryEntityIndex<ActionEntity, ActionEntityId>)context.GetEntityIndex("ActionId")).GetEntity(value);
        }

        /// <summary>
        /// Crosses contexts: the key is a CoreEntityId, but the result is a UIEntity. Because the
        /// index is primary, at most one UI entity maps to a given core id. Trying to index a
        /// second UI entity under the same id is rejected by the primary index when it is added,
        /// not here.
        /// </summary>
        public static UIEntity GetEntityWithCorrespondingBuilding(this IContext<UIEntity> context, CoreEntityId value) {
            return ((PrimaryEntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UICorrespondingBuilding")).GetEntity(value);
        }

        /// <summary>
        /// Unique UI entity per BuildMenuCategoryType value. For example, asking with a category
        /// that has no menu item entity yet returns null, so code that runs before the menu is
        /// built must tolerate that.
        /// </summary>
        public static UIEntity GetEntityWithBuildMenuCategoryItem(this IContext<UIEntity> context, BuildMenuCategoryType type) {
            return ((PrimaryEntityIndex<UIEntity, BuildMenuCategoryType>)context.GetEntityIndex("UIBuildMenuCategoryItem")).GetEntity(type);
        }

        /// <summary>
        /// Keyed by ConsumableClass in the "UIBuyConsumableUI" index. The same ConsumableClass type
        /// also keys the gear-details indexes further down, but these are separate indexes, so an
        /// entity found here need not exist there.
        /// </summary>
        public static UIEntity GetEntityWithBuyConsumableUI(this IContext<UIEntity> context, ConsumableClass consumableClass) {
            return ((PrimaryEntityIndex<UIEntity, ConsumableClass>)context.GetEntityIndex("UIBuyConsumableUI")).GetEntity(consumableClass);
        }

        /// <summary>
        /// One UI entity per target CoreEntityId in "UIConsumableUI". The parameter is the id of
        /// the core entity, not of the UI entity, so passing a UIEntityId does not compile.
        /// </summary>
        public static UIEntity GetEntityWithConsumableUI(this IContext<UIEntity> context, CoreEntityId target) {
            return ((PrimaryEntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIConsumableUI")).GetEntity(target);
        }

        /// <summary>
        /// Plain int key with no range check. GetEntityWithDailyLoginRewardIndex(context, 3)
        /// returns the UI entity stored under 3, while a negative or too-large index simply finds
        /// nothing and yields null instead of throwing.
        /// </summary>
        public static UIEntity GetEntityWithDailyLoginRewardIndex(this IContext<UIEntity> context, int value) {
            return ((PrimaryEntityIndex<UIEntity, int>)context.GetEntityIndex("UIDailyLoginRewardIndex")).GetEntity(value);
        }

        /// <summary>
        /// Same int-keyed pattern for daily offer slots. For example, slot 0 and slot 1 are
        /// independent keys, and any slot number without an entity yields null, so a loop over
        /// expected slots must null-check each result.
        /// </summary>
        public static UIEntity GetEntityWithDailyOfferSlot(this IContext<UIEntity> context, int slotNumber) {
            return ((PrimaryEntityIndex<UIEntity, int>)context.GetEntityIndex("UIDailyOfferSlot")).GetEntity(slotNumber);
        }

        /// <summary>
        /// UI counterpart of the action dependency lookup: all UI entities indexed under the parent
        /// UIEntityId in "UIDependency". A parent with no dependents gives an empty set, so
        /// iterating the result needs no null check.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithDependency(this IContext<UIEntity> context, UIEntityId parentEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIDependency")).GetEntities(parentEntityId);
        }

        /// <summary>
        /// Unique UI entity for a CoreEntityId. The parallel method below does the same for
        /// MetaEntityId through a different index, so the caller must pick the method matching the
        /// context the dragged item's id comes from.
        /// </summary>
        public static UIEntity GetEntityWithDragDroppableCoreInfo(this IContext<UIEntity> context, CoreEntityId coreEntityId) {
            return ((PrimaryEntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIDragDroppableCoreInfo")).GetEntity(coreEntityId);
        }

        /// <summary>
        /// Meta-context twin of the core drag-drop lookup. Because the two indexes are separate,
        /// the same numeric id value in core and meta never collides.
        /// </summary>
        public static UIEntity GetEntityWithDragDroppableMetaInfo(this IContext<UIEntity> context, MetaEntityId metaEntityId) {
            return ((PrimaryEntityIndex<UIEntity, MetaEntityId>)context.GetEntityIndex("UIDragDroppableMetaInfo")).GetEntity(metaEntityId);
        }

        /// <summary>
        /// Non-unique: many UI entities can be filed under one UIEntityId in "UIDroppableElement",
        /// so this returns a set. Contrast the next method, which uses a primary index over a
        /// different name for the same key type.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithDroppableElement(this IContext<UIEntity> context, UIEntityId uiEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIDroppableElement")).GetEntities(uiEntityId);
        }

        /// <summary>
        /// Unique counterpart keyed by the same UIEntityId type. At most one UI entity is stored
        /// under each id in "UIDroppableElementValue", so the result is a single entity or null.
        /// </summary>
        public static UIEntity GetEntityWithDroppableElementValue(this IContext<UIEntity> context, UIEntityId uiEntityId) {
            return ((PrimaryEntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIDroppableElementValue")).GetEntity(uiEntityId);
        }

        /// <summary>
        /// Resolves any UI entity from its own UIEntityId through "UIId". Many set-returning
        /// methods below take a UIEntityId key, so this is how a caller turns such a key back into
        /// the entity it names.
        /// </summary>
        public static UIEntity GetEntityWithId(this IContext<UIEntity> context, UIEntityId value) {
            return ((PrimaryEntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIId")).GetEntity(value);
        }

        /// <summary>
        /// One UI entity per ConsumableClass for gear details. A class with no gear-details entity
        /// returns null.
        /// </summary>
        public static UIEntity GetEntityWithGearDetailsConsumableClass(this IContext<UIEntity> context, ConsumableClass consumableClass) {
            return ((PrimaryEntityIndex<UIEntity, ConsumableClass>)context.GetEntityIndex("UIGearDetailsConsumableClass")).GetEntity(consumableClass);
        }

        /// <summary>
        /// Same ConsumableClass key as the line above, but a non-unique index. One class can map to
        /// several upgrade UI entities, and they all return as a set.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithGearDetailsConsumableUpgradeClass(this IContext<UIEntity> context, ConsumableClass consumableClass) {
            return ((EntityIndex<UIEntity, ConsumableClass>)context.GetEntityIndex("UIGearDetailsConsumableUpgradeClass")).GetEntities(consumableClass);
        }

        /// <summary>
        /// Narrows the previous set to a single entity: upgrade UI entities are unique per
        /// TemplateId. Use this when the template is known and the set lookup by class when only
        /// the class is.
        /// </summary>
        public static UIEntity GetEntityWithGearDetailsConsumableUpgrade(this IContext<UIEntity> context, TemplateId templateId) {
            return ((PrimaryEntityIndex<UIEntity, TemplateId>)context.GetEntityIndex("UIGearDetailsConsumableUpgrade")).GetEntity(templateId);
        }

        /// <summary>
        /// Every UI entity filed under the product's MetaEntityId in "UIPurchase". Several can
        /// share a product id, and the caller receives all of them in one set.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithPurchase(this IContext<UIEntity> context, MetaEntityId productEntityId) {
            return ((EntityIndex<UIEntity, MetaEntityId>)context.GetEntityIndex("UIPurchase")).GetEntities(productEntityId);
        }

        /// <summary>
        /// Non-unique index keyed by the CoreEntityId of the building. Every UI entity registered
        /// under that id in "UIRotateBuildingCommandTargetListener" is returned, so several
        /// listeners for one building coexist.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithRotateBuildingCommandTargetListener(this IContext<UIEntity> context, CoreEntityId targetId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIRotateBuildingCommandTargetListener")).GetEntities(targetId);
        }

        /// <summary>
        /// Keyed by a MetaEntityId, not a core id, so the id must come from the meta context. Any
        /// number of UI entities can share it.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithMapLeaderboardEntryTargetListener(this IContext<UIEntity> context, MetaEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, MetaEntityId>)context.GetEntityIndex("UIMapLeaderboardEntryTargetListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Keyed by SurvivorId rather than an entity id. This listener index is non-unique, unlike
        /// the primary "UISurvivorBeingDraggedInfo" index that maps a SurvivorId to a single UI
        /// entity.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithSurvivorBeingDraggedInfoTargetListener(this IContext<UIEntity> context, SurvivorId targetSurvivorId) {
            return ((EntityIndex<UIEntity, SurvivorId>)context.GetEntityIndex("UISurvivorBeingDraggedInfoTargetListener")).GetEntities(targetSurvivorId);
        }

        /// <summary>
        /// Set of UI entities filed under the MetaEntityId in
        /// "UIUnperishedVillageOwnedByPlayerTargetListener"; an id never registered gives an empty
        /// set.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithUnperishedVillageOwnedByPlayerTargetListener(this IContext<UIEntity> context, MetaEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, MetaEntityId>)context.GetEntityIndex("UIUnperishedVillageOwnedByPlayerTargetListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// First of four parallel local-notification indexes (construction, day, mission, upgrade
        /// building). All four are non-unique and keyed by CoreEntityId, but each has its own index
        /// name, so a UI entity is found only through the index it was registered in.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithLocalNotificationConstructionTarget(this IContext<UIEntity> context, CoreEntityId value) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UILocalNotificationConstructionTarget")).GetEntities(value);
        }

        /// <summary>
        /// Day variant of the local-notification lookups. The same CoreEntityId may appear in
        /// several of the four indexes at once without conflict, since each index keeps its own key
        /// table.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithLocalNotificationDayTarget(this IContext<UIEntity> context, CoreEntityId value) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UILocalNotificationDayTarget")).GetEntities(value);
        }

        /// <summary>
        /// Mission variant; returns all UI entities under the given core id in
        /// "UILocalNotificationMissionTarget", or an empty set.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithLocalNotificationMissionTarget(this IContext<UIEntity> context, CoreEntityId value) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UILocalNotificationMissionTarget")).GetEntities(value);
        }

        /// <summary>
        /// Upgrade-building variant, the last of the four local-notification indexes. It behaves
        /// like the construction, day and mission lookups above, differing only in the index name.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithLocalNotificationUpgradeBuildingTarget(this IContext<UIEntity> context, CoreEntityId value) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UILocalNotificationUpgradeBuildingTarget")).GetEntities(value);
        }

        /// <summary>
        /// Unique UI entity per MapId. The key is a MapId value, not an entity id, so lookups work
        /// before any meta entity id is known.
        /// </summary>
        public static UIEntity GetEntityWithMapLeaderboard(this IContext<UIEntity> context, MapId mapId) {
            return ((PrimaryEntityIndex<UIEntity, MapId>)context.GetEntityIndex("UIMapLeaderboard")).GetEntity(mapId);
        }

        /// <summary>
        /// Takes the leaderboard's UIEntityId and returns its entry entities as a set. This pairs
        /// with GetEntityWithMapLeaderboard: find the leaderboard by MapId first, then pass that UI
        /// entity's id here to get its entries.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithMapLeaderboardEntry(this IContext<UIEntity> context, UIEntityId leaderboardEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIMapLeaderboardEntry")).GetEntities(leaderboardEntityId);
        }

        /// <summary>
        /// First of four string-keyed player-settings indexes, one per value type (bool, float,
        /// int, string). Each index is unique within itself, but the same key string may be stored
        /// in two of them without conflict, since they are separate indexes.
        /// </summary>
        public static UIEntity GetEntityWithPlayerSettingsBoolKey(this IContext<UIEntity> context, string value) {
            return ((PrimaryEntityIndex<UIEntity, string>)context.GetEntityIndex("UIPlayerSettingsBoolKey")).GetEntity(value);
        }

        /// <summary>
        /// Float settings index. Keys are matched with the string equality the index was built
        /// with, so a key differing only in spelling or case from the stored one finds nothing and
        /// yields null.
        /// </summary>
        public static UIEntity GetEntityWithPlayerSettingsFloatKey(this IContext<UIEntity> context, string value) {
            return ((PrimaryEntityIndex<UIEntity, string>)context.GetEntityIndex("UIPlayerSettingsFloatKey")).GetEntity(value);
        }

        /// <summary>
        /// Int settings lookup, keyed by the setting's name string. For example, asking the int
        /// index for a key that was only ever stored as a bool setting returns null, because the
        /// bool entry lives in "UIPlayerSettingsBoolKey".
        /// </summary>
        public static UIEntity GetEntityWithPlayerSettingsIntKey(this IContext<UIEntity> context, string value) {
            return ((PrimaryEntityIndex<UIEntity, string>)context.GetEntityIndex("UIPlayerSettingsIntKey")).GetEntity(value);
        }

        /// <summary>
        /// String settings lookup; the key and the stored value are both strings here, but only the
        /// key takes part in the index match.
        /// </summary>
        public static UIEntity GetEntityWithPlayerSettingsStringKey(this IContext<UIEntity> context, string value) {
            return ((PrimaryEntityIndex<UIEntity, string>)context.GetEntityIndex("UIPlayerSettingsStringKey")).GetEntity(value);
        }

        /// <summary>
        /// Unique UI entity per ShopMenuCategoryItemType value, the shop-menu analogue of the
        /// build-menu category lookup above.
        /// </summary>
        public static UIEntity GetEntityWithShopMenuCategoryItem(this IContext<UIEntity> context, ShopMenuCategoryItemType type) {
            return ((PrimaryEntityIndex<UIEntity, ShopMenuCategoryItemType>)context.GetEntityIndex("UIShopMenuCategoryItem")).GetEntity(type);
        }

        /// <summary>
        /// Unique per SurvivorId, in an index separate from the set-returning
        /// "UIAssignedSurvivorInfo" just below. One SurvivorId therefore maps to at most one entity
        /// here, but possibly to several there.
        /// </summary>
        public static UIEntity GetEntityWithAssignedSurvivorBeingDraggedInfo(this IContext<UIEntity> context, SurvivorId survivorId) {
            return ((PrimaryEntityIndex<UIEntity, SurvivorId>)context.GetEntityIndex("UIAssignedSurvivorBeingDraggedInfo")).GetEntity(survivorId);
        }

        /// <summary>
        /// Non-unique: every UI entity filed under the SurvivorId in "UIAssignedSurvivorInfo" comes
        /// back together, so the same survivor can be listed in several places.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithAssignedSurvivorInfo(this IContext<UIEntity> context, SurvivorId survivorId) {
            return ((EntityIndex<UIEntity, SurvivorId>)context.GetEntityIndex("UIAssignedSurvivorInfo")).GetEntities(survivorId);
        }

        /// <summary>
        /// Unique UI entity for a weapon-bar item, keyed by the target CoreEntityId. A core id with
        /// no such item yields null.
        /// </summary>
        public static UIEntity GetEntityWithSurvivorDetailsWeaponBarItemTarget(this IContext<UIEntity> context, CoreEntityId target) {
            return ((PrimaryEntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UISurvivorDetailsWeaponBarItemTarget")).GetEntity(target);
        }

        /// <summary>
        /// Primary index keyed by SurvivorId. At most one UI entity carries a given survivor id
        /// here, while the target-listener index for the same component name returns a set.
        /// </summary>
        public static UIEntity GetEntityWithSurvivorBeingDraggedInfo(this IContext<UIEntity> context, SurvivorId survivorId) {
            return ((PrimaryEntityIndex<UIEntity, SurvivorId>)context.GetEntityIndex("UISurvivorBeingDraggedInfo")).GetEntity(survivorId);
        }

        /// <summary>
        /// Maps a SurvivorId to the one UI entity placed in a panel spot for it. The next method
        /// keys the same area by spot id instead, so a caller can go from survivor to spot entity
        /// or from spot id to its entity.
        /// </summary>
        public static UIEntity GetEntityWithSurvivorInPanelSpot(this IContext<UIEntity> context, SurvivorId value) {
            return ((PrimaryEntityIndex<UIEntity, SurvivorId>)context.GetEntityIndex("UISurvivorInPanelSpot")).GetEntity(value);
        }

        /// <summary>
        /// Unique lookup by SurvivorPanelSpotId. Unlike the SurvivorId lookup above, this one finds
        /// the spot entity whether or not a survivor is in it, as long as it was indexed.
        /// </summary>
        public static UIEntity GetEntityWithSurvivorPanelSpot(this IContext<UIEntity> context, SurvivorPanelSpotId value) {
            return ((PrimaryEntityIndex<UIEntity, SurvivorPanelSpotId>)context.GetEntityIndex("UISurvivorPanelSpot")).GetEntity(value);
        }

        /// <summary>
        /// Unique UI entity per survivor CoreEntityId in "UILockedNewSurvivorInfo". The parameter
        /// is the survivor's core entity id, not its SurvivorId, so the two id types cannot be
        /// swapped.
        /// </summary>
        public static UIEntity GetEntityWithLockedNewSurvivorInfo(this IContext<UIEntity> context, CoreEntityId survivorEntityId) {
            return ((PrimaryEntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UILockedNewSurvivorInfo")).GetEntity(survivorEntityId);
        }

        /// <summary>
        /// Unique UI entity per WeaponType value. An enum value with no menu item gives null.
        /// </summary>
        public static UIEntity GetEntityWithWeaponDetailsTypeCategoryMenuItemUI(this IContext<UIEntity> context, WeaponType type) {
            return ((PrimaryEntityIndex<UIEntity, WeaponType>)context.GetEntityIndex("UIWeaponDetailsTypeCategoryMenuItemUI")).GetEntity(type);
        }

        /// <summary>
        /// Start of a long run of UI listener indexes keyed by the CoreEntityId of a watched core
        /// entity. Each is non-unique, returns every UI entity filed under that id in its own named
        /// index, and returns an empty set when none are.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithAccuracyDamageStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIAccuracyDamageStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Same listener pattern for "UIAccuracyProjectileStateListener". Its name differs from the
        /// damage and hit variants around it only in the middle word, so a typo in the literal
        /// would silently target a different or missing index.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithAccuracyProjectileStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIAccuracyProjectileStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Projectile-hit variant of the accuracy listener lookups. A UI entity registered only in
        /// the damage or projectile index is not returned here.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithAccuracyProjectileHitStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIAccuracyProjectileHitStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// All UI entities under the given core id in "UIActiveMissionStateListener"; several UI
        /// entities may watch one mission entity at once.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithActiveMissionStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIActiveMissionStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Survivor-state listener set keyed by CoreEntityId; the id must belong to the core
        /// context, not to UI or meta.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithActiveSurvivorStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIActiveSurvivorStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Adrenaline current-value listeners. The full and max variants below are separate indexes
        /// with the same key type, so each must be queried separately.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithAdrenalineCurrentStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIAdrenalineCurrentStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Adrenaline-full listeners for the core entity; an empty set means no UI entity is filed
        /// under that id in this index.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithAdrenalineFullStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIAdrenalineFullStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Adrenaline-max listeners; same key, separate index name from the current and full
        /// variants.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithAdrenalineMaxStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIAdrenalineMaxStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Affordable-state listener set for a core entity id; returns every matching UI entity,
        /// possibly none.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithAffordableStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIAffordableStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Aim-target listeners filed under the core id. The key is the watched entity's id, not
        /// the aim target's id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithAimTargetStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIAimTargetStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Ammo listeners. The per-night and max-ammo listener lookups elsewhere in this class use
        /// their own indexes.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithAmmoStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIAmmoStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Ammo-per-night listener set; keyed by the same CoreEntityId as the plain ammo lookup but
        /// from a different index.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithAmmoPerNightStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIAmmoPerNightStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Angry-state listeners for the given core entity id; an unknown id gives an empty set.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithAngryStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIAngryStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Listeners for the invalid-drop-position flag of a core entity, returned as a set keyed
        /// by that entity's id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithAtInvalidDropPositionStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIAtInvalidDropPositionStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Attack-range listeners. The survivor-spot attack-range multiplier has its own separate
        /// listener index further down.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithAttackRangeStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIAttackRangeStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Available-for-night listeners keyed by CoreEntityId.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithAvailableForNightStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIAvailableForNightStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Available-mission listeners; distinct from the active-mission index above even though
        /// both take a core id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithAvailableMissionStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIAvailableMissionStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Being-gathered listeners for a core entity, all returned in one set.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithBeingGatheredStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIBeingGatheredStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Bounds listeners keyed by the watched core entity's id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithBoundsStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIBoundsStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// First of four building listener indexes (building, group, prototype, template). Each is
        /// a separate name with the same key type, so they return independent sets.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithBuildingStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIBuildingStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Building-group listeners; same key as the building lookup but a separate index.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithBuildingGroupStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIBuildingGroupStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Building-prototype listeners for the given core id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithBuildingPrototypeStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIBuildingPrototypeStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Building-template listeners; the last of the four building variants.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithBuildingTemplateStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIBuildingTemplateStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Listeners for the can-afford-night-restart flag keyed by the watched core entity's id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithCanAffordNightRestartStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UICanAffordNightRestartStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Charged-attack listener set. The name differs from the two charged-state and
        /// charging-state indexes below, which are separate.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithChargedAttackStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIChargedAttackStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// "ChargedStateStateListener" repeats "State" because the watched component name already
        /// ends in State, so the literal must be kept exactly as written.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithChargedStateStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIChargedStateStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Charging-state listeners; its index name also carries a doubled "State", kept exactly as
        /// written.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithChargingStateStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIChargingStateStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Collider listeners. The input-collider listener index further down is a different index.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithColliderStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIColliderStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Construction listeners. The finished and paused variants that follow are separate
        /// indexes on the same key type.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithConstructionStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIConstructionStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Construction-finished listeners keyed by the watched core id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithConstructionFinishedStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIConstructionFinishedStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Construction-paused listeners keyed by the watched core id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithConstructionPausedStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIConstructionPausedStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Consumable-amount listeners. The max-amount variant below is separate, so a view showing
        /// both values has to appear in both indexes to be found by each lookup.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithConsumableAmountStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIConsumableAmountStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Consumable listeners for the given core id, returned as a possibly empty set.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithConsumableStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIConsumableStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// State-listener side of a pair: the next method queries a target-listener index for the
        /// same component name. Both take a CoreEntityId, but a UI entity is found only through the
        /// index it was registered in.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithConsumableEquippedInSlotStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIConsumableEquippedInSlotStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Target-listener side of the equipped-in-slot pair, in its own index.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithConsumableEquippedInSlotTargetListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIConsumableEquippedInSlotTargetListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Consumable max-amount listeners keyed by CoreEntityId.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithConsumableMaxAmountStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIConsumableMaxAmountStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Listeners for the consumable's night purchase costs, keyed by the consumable's core
        /// entity id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithConsumableNightPurchaseCostsStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIConsumableNightPurchaseCostsStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Consumable-slot listeners for the given core id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithConsumableSlotStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIConsumableSlotStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Costs listeners; the weapon-upgrade-costs and upgrade-cost listener indexes below are
        /// separate.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithCostsStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UICostsStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// First of three crit listener indexes (damage, projectile, projectile hit), mirroring the
        /// three accuracy indexes above.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithCritDamageStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UICritDamageStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Crit-projectile listeners keyed by CoreEntityId.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithCritProjectileStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UICritProjectileStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Crit-projectile-hit listeners; separate from the plain projectile-hit index further
        /// down.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithCritProjectileHitStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UICritProjectileHitStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Current-cooldown listeners. The total-cooldown index further down is separate.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithCurrentCooldownStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UICurrentCooldownStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Current weapon upgrade level listeners. The total-level variant further down uses its
        /// own index.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithCurrentWeaponUpgradeLevelStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UICurrentWeaponUpgradeLevelStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Damage target-listener set, keyed by CoreEntityId like the state listeners around it.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithDamageTargetListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIDamageTargetListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Dead-state listeners for the watched core entity.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithDeadStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIDeadStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Delayed-projectile-hit listeners keyed by core id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithDelayedProjectileHitStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIDelayedProjectileHitStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Group-event listener index whose parameter is named entityId rather than targetEntityId.
        /// The key type is still CoreEntityId and the result is still a set.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithDelayedShotFiredSingleGroupEventListener(this IContext<UIEntity> context, CoreEntityId entityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIDelayedShotFiredSingleGroupEventListener")).GetEntities(entityId);
        }

        /// <summary>
        /// Destroy-state listeners keyed by the watched core entity id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithDestroyStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIDestroyStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Detection-range listeners; a separate index from the attack-range listeners.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithDetectionRangeStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIDetectionRangeStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Effect-ready listeners. The effect-trigger-ready index a few lines down has a different
        /// name and is a different index.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithEffectReadyStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIEffectReadyStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Effect-trigger-active listeners keyed by core id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithEffectTriggerActiveStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIEffectTriggerActiveStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Target-listener set for the triggered-by component, keyed like the state listeners.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithEffectTriggeredByTargetListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIEffectTriggeredByTargetListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Effect-trigger-ready listeners, distinct from the effect-ready index above.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithEffectTriggerReadyStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIEffectTriggerReadyStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Effect-trigger-released listeners, the last of the effect trigger family.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithEffectTriggerReleasedStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIEffectTriggerReleasedStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Enrage listeners. The enraged listeners on the next method are a separate index despite
        /// the near-identical name.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithEnrageStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIEnrageStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Enraged-state listeners; keep the literal exact, since "Enrage" and "Enraged" name two
        /// different indexes.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithEnragedStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIEnragedStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// State-listener side of the equipped-by pair; the target-listener side follows.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithEquippedByStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIEquippedByStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Target-listener side of equipped-by; separate index, same CoreEntityId key.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithEquippedByTargetListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIEquippedByTargetListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Experience listeners. The max-experience and survivor experience-gain indexes are
        /// separate.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithExperienceStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIExperienceStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Listeners for the flagged-to-be-removed state, keyed by the watched core id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithFlaggedToBeRemovedStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIFlaggedToBeRemovedStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Focus-state listener set.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithFocusStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIFocusStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Food listeners. The max-food and survivor food-stat indexes elsewhere are separate.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithFoodStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIFoodStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Listeners for the gatherable-requirement-fulfilled flag.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithGatherableRequirementFulfilledStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIGatherableRequirementFulfilledStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Gather-resource-finished listeners; the paused variant follows.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithGatherResourceFinishedStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIGatherResourceFinishedStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Gather-resource-paused listeners keyed by core id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithGatherResourcePausedStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIGatherResourcePausedStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Gem listeners. The gold index on the next method is separate.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithGemStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIGemStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Gold listeners keyed by the watched core entity id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithGoldStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIGoldStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// First of four grid listener indexes (locked, movable, rotatable, size), each separate.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithGridLockedStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIGridLockedStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Grid-movable listeners keyed by the same CoreEntityId type.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithGridMovableStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIGridMovableStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Grid-rotatable listeners; a separate index from the rotated-state listeners further
        /// down.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithGridRotatableStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIGridRotatableStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Grid-size listeners keyed by core id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithGridSizeStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIGridSizeStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Growing-finished listeners; the growing and grown state indexes follow.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithGrowingFinishedStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIGrowingFinishedStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Growing-state listeners; the literal keeps the doubled "State".
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithGrowingStateStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIGrowingStateStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Grown-state listeners; the literal keeps the doubled "State".
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithGrownStateStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIGrownStateStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Harvestable listener set keyed by core id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithHarvestableStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIHarvestableStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Health-bar listeners. The health and max-health indexes are separate.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithHealthBarStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIHealthBarStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Health listeners keyed by the watched core entity id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithHealthStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIHealthStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Height listeners; the projectile-hit-height index further down is separate.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithHeightStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIHeightStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Hidden-state listeners for the given core id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithHiddenStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIHiddenStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Hitbox listener set keyed by core id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithHitboxStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIHitboxStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// In-danger listeners keyed by the watched core entity.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithInDangerStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIInDangerStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Input-collider listeners, separate from the plain collider index.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithInputColliderStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIInputColliderStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Jump-attack listeners keyed by core id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithJumpAttackStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIJumpAttackStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Killed-on-mission listeners for the given core entity.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithKilledOnMissionStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIKilledOnMissionStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Level listeners. Survivor and mercenary level indexes elsewhere are distinct names.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithLevelStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UILevelStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Lifted-state listeners keyed by core id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithLiftedStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UILiftedStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Light-area listeners keyed by the watched core entity id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithLightAreaStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UILightAreaStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Max-ammo listeners. The current-ammo index above is separate.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithMaxAmmoStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIMaxAmmoStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Max-experience listeners, the counterpart to the experience index.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithMaxExperienceStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIMaxExperienceStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Max-food listeners. Like the other max indexes below, it covers only the cap, not the
        /// current amount.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithMaxFoodStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIMaxFoodStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Max-health listeners keyed by core id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithMaxHealthStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIMaxHealthStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Max-metal listeners; the current-metal index is a few methods further on.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithMaxMetalStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIMaxMetalStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Max-stone listeners; the current-stone index appears further down.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithMaxStoneStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIMaxStoneStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Max-weapon-parts listeners; the current weapon-parts index is near the end of the
        /// core-id block.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithMaxWeaponPartsStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIMaxWeaponPartsStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Max-wire listeners; the wire index follows much later.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithMaxWireStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIMaxWireStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Max-wood listeners, the last of the resource caps.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithMaxWoodStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIMaxWoodStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Metal listeners for the current value, paired with the max-metal index above.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithMetalStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIMetalStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Mission listeners. The finished, reward and successful variants below are separate
        /// indexes.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithMissionStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIMissionStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Mission-finished listeners keyed by core id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithMissionFinishedStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIMissionFinishedStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Mission-reward listeners keyed by core id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithMissionRewardStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIMissionRewardStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Mission-successful listeners keyed by core id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithMissionSuccessfulStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIMissionSuccessfulStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Move-delay listeners. The total-move-delay index further down is separate.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithMoveDelayStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIMoveDelayStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Next-player-milestone listeners keyed by core id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithNextPlayerMilestoneStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UINextPlayerMilestoneStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Next-upgrade listeners keyed by the watched core entity.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithNextUpgradeStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UINextUpgradeStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// On-mission listeners; a separate index from the mission and active-mission ones.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithOnMissionStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIOnMissionStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Part-of-building listeners keyed by core id. The meta-keyed part-of-map index is a
        /// different family.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithPartOfBuildingStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIPartOfBuildingStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Pending milestone reward listeners keyed by core id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithPendingPlayerMilestoneRewardStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIPendingPlayerMilestoneRewardStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Longest-streak listeners keyed by the watched core entity.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithPlayerLongestStreakStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIPlayerLongestStreakStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Player-run listeners keyed by core id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithPlayerRunStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIPlayerRunStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Player-weapon listeners. The survivor-weapon and plain weapon indexes are separate.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithPlayerWeaponStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIPlayerWeaponStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Projectile listeners. The hit and hit-height variants follow.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithProjectileStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIProjectileStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Projectile-hit listeners, distinct from the delayed, crit and accuracy hit indexes.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithProjectileHitStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIProjectileHitStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Projectile-hit-height listeners keyed by core id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithProjectileHitHeightStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIProjectileHitHeightStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Purchasable listeners keyed by core id, unrelated to the UIEntityId-keyed purchase
        /// listener family further down.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithPurchasableStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIPurchasableStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// First of four remaining-time listener indexes (construction, gather resource, mission,
        /// upgrade), each with its own name.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithRemainingConstructionTimeStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIRemainingConstructionTimeStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Remaining gather-resource time listeners keyed by core id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithRemainingGatherResourceTimeStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIRemainingGatherResourceTimeStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Remaining mission time listeners keyed by core id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithRemainingMissionTimeStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIRemainingMissionTimeStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Remaining upgrade time listeners keyed by core id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithRemainingUpgradeTimeStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIRemainingUpgradeTimeStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Repairable listeners. The repair index on the next method is separate.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithRepairableStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIRepairableStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Repair listeners keyed by core id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithRepairStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIRepairStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Resource listeners. The status-effect resource index is separate.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithResourceStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIResourceStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Roll-state listeners keyed by the watched core entity.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithRollStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIRollStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Rotated-state listeners, separate from grid-rotatable.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithRotatedStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIRotatedStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Ruin listeners keyed by core id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithRuinStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIRuinStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Running-state listeners; the literal keeps the doubled "State".
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithRunningStateStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIRunningStateStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Selected-state listeners for the given core id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithSelectedStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UISelectedStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Shot-fired listeners. The delayed-shot group-event index above is separate.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithShotFiredStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIShotFiredStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// State-listener side of the stationed-in-survivor-spot pair.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithStationedInSurvivorSpotStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIStationedInSurvivorSpotStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Target-listener side of stationed-in-survivor-spot; same key type, separate index.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithStationedInSurvivorSpotTargetListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIStationedInSurvivorSpotTargetListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Status-effect resource listeners keyed by core id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithStatusEffectResourceStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIStatusEffectResourceStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Stone listeners for the current value, paired with max-stone.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithStoneStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIStoneStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Storage-building listeners keyed by core id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithStorageBuildingStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIStorageBuildingStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Stunned-state listeners keyed by the watched core entity.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithStunnedStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIStunnedStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Listeners for whether a survivor can move in its spot, keyed by core id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithSurvivorCanMoveInSpotStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UISurvivorCanMoveInSpotStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Start of many survivor-prefixed listener indexes, all keyed by CoreEntityId. Each name
        /// is a distinct index, so one query never includes another's listeners.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithSurvivorStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UISurvivorStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Crafting-stat listeners; the eyesight, food, intelligence, morale, speed and weapons
        /// stats each have their own index.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithSurvivorCraftingStatStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UISurvivorCraftingStatStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Experience-gain listeners, distinct from the plain experience index.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithSurvivorExperienceGainStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UISurvivorExperienceGainStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Eyesight-stat listeners keyed by core id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithSurvivorEyesightStatStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UISurvivorEyesightStatStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Food-stat listeners, distinct from the food and max-food indexes.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithSurvivorFoodStatStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UISurvivorFoodStatStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Intelligence-stat listeners keyed by core id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithSurvivorIntelligenceStatStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UISurvivorIntelligenceStatStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// State-listener side of the is-constructing pair; the target-listener side follows.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithSurvivorIsConstructingStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UISurvivorIsConstructingStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Target-listener side of is-constructing, in its own index.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithSurvivorIsConstructingTargetListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UISurvivorIsConstructingTargetListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// State-listener side of the is-gathering pair.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithSurvivorIsGatheringStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UISurvivorIsGatheringStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Target-listener side of is-gathering.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithSurvivorIsGatheringTargetListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UISurvivorIsGatheringTargetListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// State-listener side of the is-upgrading pair.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithSurvivorIsUpgradingStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UISurvivorIsUpgradingStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Target-listener side of is-upgrading, the last of these three paired families.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithSurvivorIsUpgradingTargetListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UISurvivorIsUpgradingTargetListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Survivor-locked listeners. The survivor-unlocked index further down is a separate index,
        /// not the inverse query.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithSurvivorLockedStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UISurvivorLockedStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Morale-stat listeners keyed by core id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithSurvivorMoraleStatStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UISurvivorMoraleStatStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// First of five skill listener indexes (activable, activation pending, active, duration,
        /// unlocked), each separate.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithSurvivorSkillActivableStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UISurvivorSkillActivableStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Skill activation pending listeners keyed by core id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithSurvivorSkillActivationPendingStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UISurvivorSkillActivationPendingStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Skill-active listeners keyed by core id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithSurvivorSkillActiveStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UISurvivorSkillActiveStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Skill-duration listeners; the total-skill-duration index is separate.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithSurvivorSkillDurationStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UISurvivorSkillDurationStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Skill-unlocked listeners, distinct from survivor-unlocked.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithSurvivorSkillUnlockedStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UISurvivorSkillUnlockedStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Speed-stat listeners, distinct from the walk-speed index.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithSurvivorSpeedStatStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UISurvivorSpeedStatStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Listeners for the spot's attack-range multiplier, separate from the attack-range index.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithSurvivorSpotAttackRangeMultiplierStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UISurvivorSpotAttackRangeMultiplierStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Survivor-spot listeners. The next method's index adds another "State" to the name and is
        /// a different index.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithSurvivorSpotStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UISurvivorSpotStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Survivor-spot-state listeners; its literal doubles "State" and must not be shortened to
        /// the previous name.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithSurvivorSpotStateStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UISurvivorSpotStateStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Survivor-status listeners keyed by core id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithSurvivorStatusStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UISurvivorStatusStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Survivor-template listeners. The building and weapon template indexes are separate.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithSurvivorTemplateStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UISurvivorTemplateStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Total-skill-duration listeners, the counterpart to the skill-duration index.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithSurvivorTotalSkillDurationStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UISurvivorTotalSkillDurationStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Survivor-unlocked listeners keyed by core id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithSurvivorUnlockedStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UISurvivorUnlockedStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Survivor-weapon listeners, separate from the player-weapon and weapon indexes.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithSurvivorWeaponStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UISurvivorWeaponStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Weapons-stat listeners, the last survivor stat index.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithSurvivorWeaponsStatStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UISurvivorWeaponsStatStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Target-state listeners keyed by the watched core entity id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithTargetStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UITargetStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Total-cooldown listeners, paired with current-cooldown above.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithTotalCooldownStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UITotalCooldownStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Total-move-delay listeners, paired with move-delay above.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithTotalMoveDelayStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UITotalMoveDelayStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Total weapon upgrade level listeners, paired with the current level index.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithTotalWeaponUpgradeLevelStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UITotalWeaponUpgradeLevelStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Transform listeners keyed by core id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithTransformStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UITransformStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Triggerable-amount listeners. The infinite-amount variant on the next method is
        /// separate.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithTriggerableAmountStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UITriggerableAmountStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Listeners for the infinite-amount flag, keyed by core id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithTriggerableInfiniteAmountStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UITriggerableInfiniteAmountStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Upgradable listeners. The upgrade, cost, finished and paused indexes below are all
        /// separate.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithUpgradableStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIUpgradableStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Upgrade listeners keyed by core id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithUpgradeStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIUpgradeStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Upgrade-cost listeners, distinct from the weapon-upgrade-costs index.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithUpgradeCostStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIUpgradeCostStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Upgrade-finished listeners keyed by core id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithUpgradeFinishedStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIUpgradeFinishedStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Upgrade-paused listeners keyed by core id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithUpgradePausedStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIUpgradePausedStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Village resource consumer listeners keyed by core id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithVillageResourceConsumerStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIVillageResourceConsumerStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Walk-direction listeners. The walk-speed index follows.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithWalkDirectionStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIWalkDirectionStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Walk-speed listeners keyed by core id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithWalkSpeedStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIWalkSpeedStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Second group-event listener index with an entityId parameter, like the delayed-shot one.
        /// It is still a CoreEntityId-keyed set.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithWeaponSingleGroupEventListener(this IContext<UIEntity> context, CoreEntityId entityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIWeaponSingleGroupEventListener")).GetEntities(entityId);
        }

        /// <summary>
        /// Weapon-state listeners, separate from the weapon group-event index just above.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithWeaponStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIWeaponStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Weapon-parts listeners for the current amount, paired with max-weapon-parts.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithWeaponPartsStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIWeaponPartsStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Weapon-template listeners keyed by core id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithWeaponTemplateStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIWeaponTemplateStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Weapon-upgrade-costs listeners, distinct from the UIEntityId-keyed weapon upgrade cost
        /// indexes near the end.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithWeaponUpgradeCostsStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIWeaponUpgradeCostsStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Weather listeners keyed by core id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithWeatherStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIWeatherStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Wire listeners for the current value, paired with max-wire.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithWireStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIWireStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Wood listeners, the last index keyed by CoreEntityId; the key type switches to
        /// MetaEntityId on the next method.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithWoodStateListener(this IContext<UIEntity> context, CoreEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, CoreEntityId>)context.GetEntityIndex("UIWoodStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Start of listener indexes keyed by MetaEntityId. A core id cannot be passed here, and an
        /// id registered under the same number in core is a different key type.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithBuildingBalanceValuesStateListener(this IContext<UIEntity> context, MetaEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, MetaEntityId>)context.GetEntityIndex("UIBuildingBalanceValuesStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Building max-count listeners keyed by meta id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithBuildingMaxCountStateListener(this IContext<UIEntity> context, MetaEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, MetaEntityId>)context.GetEntityIndex("UIBuildingMaxCountStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Currency shop item listeners keyed by the watched meta entity.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithCurrencyShopItemStateListener(this IContext<UIEntity> context, MetaEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, MetaEntityId>)context.GetEntityIndex("UICurrencyShopItemStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Display-name listeners keyed by meta id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithDisplayNameStateListener(this IContext<UIEntity> context, MetaEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, MetaEntityId>)context.GetEntityIndex("UIDisplayNameStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Gem purchase product listeners; the gold and in-app variants are separate.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithGemPurchaseProductStateListener(this IContext<UIEntity> context, MetaEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, MetaEntityId>)context.GetEntityIndex("UIGemPurchaseProductStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Gold package balance values listeners keyed by meta id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithGoldPackageBalanceValuesStateListener(this IContext<UIEntity> context, MetaEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, MetaEntityId>)context.GetEntityIndex("UIGoldPackageBalanceValuesStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Gold purchase product listeners keyed by meta id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithGoldPurchaseProductStateListener(this IContext<UIEntity> context, MetaEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, MetaEntityId>)context.GetEntityIndex("UIGoldPurchaseProductStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// In-app purchase product listeners. The shop-data and store-data variants follow.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithInAppPurchaseProductStateListener(this IContext<UIEntity> context, MetaEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, MetaEntityId>)context.GetEntityIndex("UIInAppPurchaseProductStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Listeners for in-app product shop data keyed by meta id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithInAppPurchaseProductShopDataStateListener(this IContext<UIEntity> context, MetaEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, MetaEntityId>)context.GetEntityIndex("UIInAppPurchaseProductShopDataStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// In-app purchase store data listeners keyed by meta id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithInAppPurchaseStoreDataStateListener(this IContext<UIEntity> context, MetaEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, MetaEntityId>)context.GetEntityIndex("UIInAppPurchaseStoreDataStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Listeners for the last-seen public village info, separate from the public village info
        /// index below.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithLastSeenPublicVillageInfoStateListener(this IContext<UIEntity> context, MetaEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, MetaEntityId>)context.GetEntityIndex("UILastSeenPublicVillageInfoStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Leaderboard listeners. The four leaderboard variants after it are separate indexes.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithLeaderboardStateListener(this IContext<UIEntity> context, MetaEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, MetaEntityId>)context.GetEntityIndex("UILeaderboardStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Leaderboard-entry listeners keyed by meta id; the player leaderboard entry index is
        /// separate.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithLeaderboardEntryStateListener(this IContext<UIEntity> context, MetaEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, MetaEntityId>)context.GetEntityIndex("UILeaderboardEntryStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Listeners for the invalid-short-code leaderboard state.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithLeaderboardInvalidShortCodeStateListener(this IContext<UIEntity> context, MetaEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, MetaEntityId>)context.GetEntityIndex("UILeaderboardInvalidShortCodeStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Listeners for the not-social leaderboard state.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithLeaderboardNotSocialStateListener(this IContext<UIEntity> context, MetaEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, MetaEntityId>)context.GetEntityIndex("UILeaderboardNotSocialStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Leaderboard update request listeners keyed by meta id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithLeaderboardUpdateRequestStateListener(this IContext<UIEntity> context, MetaEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, MetaEntityId>)context.GetEntityIndex("UILeaderboardUpdateRequestStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// State-listener side of the map-countdown pair; the target listener follows.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithMapCountdownStateListener(this IContext<UIEntity> context, MetaEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, MetaEntityId>)context.GetEntityIndex("UIMapCountdownStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Target-listener side of map-countdown, a separate index with the same MetaEntityId key.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithMapCountdownTargetListener(this IContext<UIEntity> context, MetaEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, MetaEntityId>)context.GetEntityIndex("UIMapCountdownTargetListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Map-countdown owner listeners, distinct from both countdown indexes above.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithMapCountdownOwnerStateListener(this IContext<UIEntity> context, MetaEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, MetaEntityId>)context.GetEntityIndex("UIMapCountdownOwnerStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Map-id listeners keyed by meta id, not by MapId; the MapId-keyed leaderboard lookup is a
        /// different index.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithMapIdStateListener(this IContext<UIEntity> context, MetaEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, MetaEntityId>)context.GetEntityIndex("UIMapIdStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Map-rewards-claimed listeners. The rewards index on the next method is separate.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithMapRewardsClaimedStateListener(this IContext<UIEntity> context, MetaEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, MetaEntityId>)context.GetEntityIndex("UIMapRewardsClaimedStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Map-rewards listeners keyed by meta id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithMapRewardsStateListener(this IContext<UIEntity> context, MetaEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, MetaEntityId>)context.GetEntityIndex("UIMapRewardsStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Map-winner listeners. The winner-of-map index near the end of this block is separate.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithMapWinnerStateListener(this IContext<UIEntity> context, MetaEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, MetaEntityId>)context.GetEntityIndex("UIMapWinnerStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Listeners for the player's most current map, separate from the past-map index.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithMostCurrentMapOfPlayerStateListener(this IContext<UIEntity> context, MetaEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, MetaEntityId>)context.GetEntityIndex("UIMostCurrentMapOfPlayerStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Part-of-map listeners keyed by meta id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithPartOfMapStateListener(this IContext<UIEntity> context, MetaEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, MetaEntityId>)context.GetEntityIndex("UIPartOfMapStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Past-map-of-player listeners keyed by meta id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithPastMapOfPlayerStateListener(this IContext<UIEntity> context, MetaEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, MetaEntityId>)context.GetEntityIndex("UIPastMapOfPlayerStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Player listeners keyed by the watched meta entity.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithPlayerStateListener(this IContext<UIEntity> context, MetaEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, MetaEntityId>)context.GetEntityIndex("UIPlayerStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Player leaderboard entry listeners keyed by meta id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithPlayerLeaderboardEntryStateListener(this IContext<UIEntity> context, MetaEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, MetaEntityId>)context.GetEntityIndex("UIPlayerLeaderboardEntryStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Public player info listeners keyed by meta id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithPublicPlayerInfoStateListener(this IContext<UIEntity> context, MetaEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, MetaEntityId>)context.GetEntityIndex("UIPublicPlayerInfoStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Public village info listeners keyed by meta id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithPublicVillageInfoStateListener(this IContext<UIEntity> context, MetaEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, MetaEntityId>)context.GetEntityIndex("UIPublicVillageInfoStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// First of three survivor-available config indexes (config, max experience, max level),
        /// each separate.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithSurvivorAvailableConfigStateListener(this IContext<UIEntity> context, MetaEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, MetaEntityId>)context.GetEntityIndex("UISurvivorAvailableConfigStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Survivor-available max-experience config listeners.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithSurvivorAvailableMaxExperienceConfigStateListener(this IContext<UIEntity> context, MetaEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, MetaEntityId>)context.GetEntityIndex("UISurvivorAvailableMaxExperienceConfigStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Survivor-available max-level config listeners.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithSurvivorAvailableMaxLevelConfigStateListener(this IContext<UIEntity> context, MetaEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, MetaEntityId>)context.GetEntityIndex("UISurvivorAvailableMaxLevelConfigStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Survivor balance values listeners; the building and gold package balance indexes are
        /// separate.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithSurvivorBalanceValuesStateListener(this IContext<UIEntity> context, MetaEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, MetaEntityId>)context.GetEntityIndex("UISurvivorBalanceValuesStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Survivor start menu item listeners keyed by meta id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithSurvivorStartMenuItemStateListener(this IContext<UIEntity> context, MetaEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, MetaEntityId>)context.GetEntityIndex("UISurvivorStartMenuItemStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Village-id listeners keyed by meta id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithVillageIdStateListener(this IContext<UIEntity> context, MetaEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, MetaEntityId>)context.GetEntityIndex("UIVillageIdStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Village-of-map listeners keyed by meta id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithVillageOfMapStateListener(this IContext<UIEntity> context, MetaEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, MetaEntityId>)context.GetEntityIndex("UIVillageOfMapStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Village-owned-by-player state listeners; the unperished target-listener index near the
        /// top is a different index.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithVillageOwnedByPlayerStateListener(this IContext<UIEntity> context, MetaEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, MetaEntityId>)context.GetEntityIndex("UIVillageOwnedByPlayerStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Village-perished listeners keyed by meta id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithVillagePerishedStateListener(this IContext<UIEntity> context, MetaEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, MetaEntityId>)context.GetEntityIndex("UIVillagePerishedStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Winner-of-map listeners, the last MetaEntityId-keyed index.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithWinnerOfMapStateListener(this IContext<UIEntity> context, MetaEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, MetaEntityId>)context.GetEntityIndex("UIWinnerOfMapStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// The only lookup keyed by StatisticsEntityId, so the id must come from the statistics
        /// context. An unknown id gives an empty set.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithNightExperienceStateListener(this IContext<UIEntity> context, StatisticsEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, StatisticsEntityId>)context.GetEntityIndex("UINightExperienceStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Start of listener indexes keyed by UIEntityId, where the watched entity is itself a UI
        /// entity. GetEntityWithId on the UI context turns such a key back into its entity.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithAssignableStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIAssignableStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Assigned-survivor-info listeners. Unlike the SurvivorId-keyed assigned-survivor-info
        /// index, this one takes the watched UI entity's id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithAssignedSurvivorInfoStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIAssignedSurvivorInfoStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Being-dragged listeners keyed by UIEntityId.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithBeingDraggedStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIBeingDraggedStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Building UI offset listeners keyed by the watched UI entity.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithBuildingUIOffsetStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIBuildingUIOffsetStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Build menu category item listeners. The selected-item index follows.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithBuildMenuCategoryItemStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIBuildMenuCategoryItemStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Build menu item selected listeners keyed by UIEntityId.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithBuildMenuItemSelectedStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIBuildMenuItemSelectedStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Buy consumable amount listeners keyed by the watched UI entity.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithBuyConsumableAmountStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIBuyConsumableAmountStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// First of four confirm-purchase info indexes (daily offer, gold package, loot case,
        /// mercenary), each separate.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithConfirmPurchaseDailyOfferInfosStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIConfirmPurchaseDailyOfferInfosStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Confirm-purchase gold package info listeners.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithConfirmPurchaseGoldPackageInfosStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIConfirmPurchaseGoldPackageInfosStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Confirm-purchase loot case info listeners.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithConfirmPurchaseLootCaseInfosStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIConfirmPurchaseLootCaseInfosStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Confirm-purchase mercenary info listeners, the last of the four.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithConfirmPurchaseMercenaryInfosStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIConfirmPurchaseMercenaryInfosStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Consumable UI listeners keyed by UIEntityId. The unique "UIConsumableUI" lookup above
        /// keys on CoreEntityId instead.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithConsumableUIStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIConsumableUIStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Currently-loading bundle listeners. The progress index follows as a separate name.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithCurrentlyLoadingBundleStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UICurrentlyLoadingBundleStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Bundle loading progress listeners keyed by the watched UI entity.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithCurrentlyLoadingBundleProgressStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UICurrentlyLoadingBundleProgressStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// First of eight daily-login-reward listener indexes keyed by UIEntityId; each name is a
        /// separate index.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithDailyLoginRewardAlreadyCollectedStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIDailyLoginRewardAlreadyCollectedStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Daily login reward display-id listeners.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithDailyLoginRewardDisplayIdStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIDailyLoginRewardDisplayIdStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Daily login reward index listeners. Unlike the int-keyed unique lookup of the same
        /// component, this takes a UIEntityId and returns a set.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithDailyLoginRewardIndexStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIDailyLoginRewardIndexStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Listeners for the reward's bag flag.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithDailyLoginRewardIsBagStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIDailyLoginRewardIsBagStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Listeners for the reward's loot flag.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithDailyLoginRewardIsLootStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIDailyLoginRewardIsLootStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Listeners for the reward's outstanding flag.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithDailyLoginRewardIsOutstandingStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIDailyLoginRewardIsOutstandingStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Listeners for the reward's not-collectable flag.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithDailyLoginRewardNotCollectableStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIDailyLoginRewardNotCollectableStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Listeners for the time until the next reward day, the last daily-login index.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithDailyLoginRewardTimeUntilNextDayStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIDailyLoginRewardTimeUntilNextDayStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Daily-offer listeners. The day, redeemed, slot and unavailable variants follow.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithDailyOfferStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIDailyOfferStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Daily offer day listeners keyed by UIEntityId.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithDailyOfferDayStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIDailyOfferDayStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Daily offer redeemed listeners keyed by UIEntityId.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithDailyOfferRedeemedStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIDailyOfferRedeemedStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Daily offer slot listeners. The int-keyed unique slot lookup near the top is a different
        /// index.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithDailyOfferSlotStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIDailyOfferSlotStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Daily offer unavailable listeners keyed by UIEntityId.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithDailyOfferUnavailableStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIDailyOfferUnavailableStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Core drag-drop info listeners. Here the key is the watched UI entity's id, not the
        /// CoreEntityId used by the unique lookup above.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithDragDroppableCoreInfoStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIDragDroppableCoreInfoStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Meta drag-drop info listeners, keyed by UIEntityId like the core variant.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithDragDroppableMetaInfoStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIDragDroppableMetaInfoStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Droppable-element listeners keyed by UIEntityId.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithDroppableElementStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIDroppableElementStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Droppable element value listeners; a separate index from the one on the previous method.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithDroppableElementValueStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIDroppableElementValueStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Listeners for enemies killed during the night, keyed by the watched UI entity.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithEnemiesKilledDuringNightStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIEnemiesKilledDuringNightStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Finished bundle size listeners keyed by UIEntityId.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithFinishedBundleSizeStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIFinishedBundleSizeStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Start of the gear-details listener indexes keyed by UIEntityId, beginning with the
        /// active slot.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithGearDetailsActiveSlotStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIGearDetailsActiveSlotStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Listeners for the amount already upgraded. The next method's index drops "Amount" and is
        /// different.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithGearDetailsConsumableAlreadyUpgradedAmountStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIGearDetailsConsumableAlreadyUpgradedAmountStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Already-upgraded listeners; keep the literal distinct from the amount variant.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithGearDetailsConsumableAlreadyUpgradedStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIGearDetailsConsumableAlreadyUpgradedStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Gear details consumable listeners keyed by UIEntityId.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithGearDetailsConsumableStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIGearDetailsConsumableStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Listeners for the maximum number of consumable upgrades.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithGearDetailsConsumableMaxAmountUpgradesStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIGearDetailsConsumableMaxAmountUpgradesStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Gear details consumable upgrade listeners. Four more upgrade indexes follow with longer
        /// names.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithGearDetailsConsumableUpgradeStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIGearDetailsConsumableUpgradeStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Upgrade-costs listeners for gear details.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithGearDetailsConsumableUpgradeCostsStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIGearDetailsConsumableUpgradeCostsStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Upgrade-is-available listeners for gear details.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithGearDetailsConsumableUpgradeIsAvailableStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIGearDetailsConsumableUpgradeIsAvailableStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Listeners for the player level an upgrade requires.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithGearDetailsConsumableUpgradeRequiredPlayerLevelStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIGearDetailsConsumableUpgradeRequiredPlayerLevelStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Upgrade-unlocked listeners for gear details.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithGearDetailsConsumableUpgradeUnlockedStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIGearDetailsConsumableUpgradeUnlockedStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Selected-consumable listeners, the last gear-details index.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithGearDetailsSelectedConsumableStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIGearDetailsSelectedConsumableStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Start of the kill-goal listener family, beginning with whether a next kill-goal level
        /// exists.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithHasNextKillGoalLevelStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIHasNextKillGoalLevelStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Kill goal chest level listeners keyed by UIEntityId.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithKillGoalChestLevelStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIKillGoalChestLevelStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Kill goal gold increase listeners.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithKillGoalGoldIncreaseStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIKillGoalGoldIncreaseStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Kill goal gold reward listeners.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithKillGoalGoldRewardStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIKillGoalGoldRewardStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Listeners for the initial kill count of a kill goal.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithKillGoalInitialKillCountStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIKillGoalInitialKillCountStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Listeners for a kill goal reaching its next level.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithKillGoalReachedNextLevelStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIKillGoalReachedNextLevelStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Loading-progress listeners. The done variant on the next method is separate.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithLoadingProgressStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UILoadingProgressStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Loading progress done listeners keyed by UIEntityId.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithLoadingProgressDoneStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UILoadingProgressDoneStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// First of five locked-info indexes (assigned survivor, drag-droppable, droppable element
        /// value, new survivor, survivor), each separate.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithLockedAssignedSurvivorStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UILockedAssignedSurvivorStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Locked drag-droppable info listeners.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithLockedDragDroppableInfoStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UILockedDragDroppableInfoStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Locked droppable element value listeners.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithLockedDroppableElementValueStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UILockedDroppableElementValueStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Locked new survivor info listeners. The unique CoreEntityId lookup of the same component
        /// is a different index.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithLockedNewSurvivorInfoStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UILockedNewSurvivorInfoStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Locked survivor info listeners, the last of the locked family.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithLockedSurvivorInfoStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UILockedSurvivorInfoStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Map leaderboard listeners keyed by the leaderboard UI entity's id.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithMapLeaderboardStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIMapLeaderboardStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Map leaderboard entry listeners; a separate index from the non-listener
        /// "UIMapLeaderboardEntry" set near the top.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithMapLeaderboardEntryStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIMapLeaderboardEntryStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// First of four mercenary info indexes (available, costs, info, level).
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithMercenaryAvailableInfoStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIMercenaryAvailableInfoStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Mercenary costs info listeners.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithMercenaryCostsInfoStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIMercenaryCostsInfoStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Mercenary info listeners.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithMercenaryInfoStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIMercenaryInfoStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Mercenary level info listeners.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithMercenaryLevelInfoStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIMercenaryLevelInfoStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Next-kill-goal listeners keyed by UIEntityId.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithNextKillGoalStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UINextKillGoalStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Listeners for the active consumable slot during night preparation, separate from the
        /// gear-details active slot index.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithNightPreparationConsumableActiveSlotStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UINightPreparationConsumableActiveSlotStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Purchase listeners. Six purchase status indexes follow, each its own name.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithPurchaseStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIPurchaseStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Purchase-confirmed listeners keyed by UIEntityId.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithPurchaseConfirmedStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIPurchaseConfirmedStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Purchase-failed listeners keyed by UIEntityId.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithPurchaseFailedStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIPurchaseFailedStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Purchase-initialized listeners. The initializing variant on the next method is separate.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithPurchaseInitializedStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIPurchaseInitializedStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Purchase-initializing listeners keyed by UIEntityId.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithPurchaseInitializingStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIPurchaseInitializingStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Purchase-pending listeners keyed by UIEntityId.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithPurchasePendingStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIPurchasePendingStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Purchase-requested listeners, the last purchase status index.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithPurchaseRequestedStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIPurchaseRequestedStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Shop loot case listeners. The costs, picks and rarity variants follow.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithShopLootCaseStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIShopLootCaseStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Shop loot case costs listeners.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithShopLootCaseCostsStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIShopLootCaseCostsStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Shop loot case picks listeners.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithShopLootCasePicksStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIShopLootCasePicksStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Shop loot case rarity listeners.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithShopLootCaseRarityStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIShopLootCaseRarityStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Shop menu category item listeners; the is-selected variant follows.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithShopMenuCategoryItemStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIShopMenuCategoryItemStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Listeners for whether a shop menu category item is selected.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithShopMenuCategoryItemIsSelectedStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIShopMenuCategoryItemIsSelectedStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Show-loading-screen listeners keyed by UIEntityId.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithShowLoadingScreenStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIShowLoadingScreenStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Survivor-being-dragged info listeners keyed by UIEntityId. The SurvivorId-keyed
        /// target-listener and primary indexes above are separate.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithSurvivorBeingDraggedInfoStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UISurvivorBeingDraggedInfoStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Survivor-details survivor listeners keyed by UIEntityId.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithSurvivorDetailsSurvivorStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UISurvivorDetailsSurvivorStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Listeners for whether the selected survivor has a weapon-bar item equipped.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithSurvivorDetailsWeaponBarIsEquippedBySelectedSurvivorStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UISurvivorDetailsWeaponBarIsEquippedBySelectedSurvivorStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Listeners for info about a survivor dragged from the panel.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithSurvivorDraggedFromPanelInfoStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UISurvivorDraggedFromPanelInfoStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Survivor-in-panel-spot listeners. The unique SurvivorId lookup of the same name is a
        /// different index.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithSurvivorInPanelSpotStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UISurvivorInPanelSpotStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Total bundles to load listeners, paired with the loading and progress indexes.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithTotalBundlesToLoadStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UITotalBundlesToLoadStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Unlocked survivor info listeners. The reward variant follows.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithUnlockedSurvivorInfoStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIUnlockedSurvivorInfoStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Unlocked survivor reward info listeners.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithUnlockedSurvivorRewardInfoStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIUnlockedSurvivorRewardInfoStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Selected weapon type category menu item listeners. The next method omits "Selected" and
        /// is a separate index.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithWeaponDetailsSelectedTypeCategoryMenuItemUIStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIWeaponDetailsSelectedTypeCategoryMenuItemUIStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Weapon type category menu item listeners. The WeaponType-keyed unique lookup of the same
        /// name is a different index.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithWeaponDetailsTypeCategoryMenuItemUIStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIWeaponDetailsTypeCategoryMenuItemUIStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Listeners for the current weapon parts shown with weapon upgrade costs.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithWeaponUpgradeCostsCurrentWeaponPartsStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIWeaponUpgradeCostsCurrentWeaponPartsStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Listeners for weapon parts in upgrade costs, the last UIEntityId-keyed index.
        /// </summary>
        public static System.Collections.Generic.HashSet<UIEntity> GetEntitiesWithWeaponUpgradeCostsWeaponPartsStateListener(this IContext<UIEntity> context, UIEntityId targetEntityId) {
            return ((EntityIndex<UIEntity, UIEntityId>)context.GetEntityIndex("UIWeaponUpgradeCostsWeaponPartsStateListener")).GetEntities(targetEntityId);
        }

        /// <summary>
        /// Unique input entity per finger id in "InputTouch". A finger id with no touch entity
        /// yields null. The int is not range-checked, so any value is accepted and simply misses.
        /// </summary>
        public static InputEntity GetEntityWithTouch(this IContext<InputEntity> context, int fingerId) {
            return ((PrimaryEntityIndex<InputEntity, int>)context.GetEntityIndex("InputTouch")).GetEntity(fingerId);
        }

    }
}
