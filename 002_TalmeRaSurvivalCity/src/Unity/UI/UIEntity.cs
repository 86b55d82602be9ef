/*
 * Gives the UI entity typed members that read, add, replace and remove components kept in the
 * Entitas component slots numbered by UIComponentsLookup. Most members follow one pattern. A
 * getter casts whatever sits in the slot, and a has-check tests the slot. Add and Replace methods
 * take an instance from CreateComponent for that slot's index, fill its fields, and pass it to
 * AddComponent or ReplaceComponent. Two boolean properties instead switch a flag component on or
 * off. Listener components hold an interface callback, and many also hold the id of the entity
 * they follow, typed as CoreEntityId, MetaEntityId or UIEntityId.
 */
using Entitas;
using System.Numerics;
using TalmeRa.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;

using TalmeRa.SurvivalCity.Unity.UI;
    public sealed partial class UIEntity : Entitas.Entity {
        /// <summary>
        /// Attaches a bounds-state listener paired with a CoreEntityId target. Entitas AddComponent
        /// throws when the entity already holds a component at this index. A caller that may run
        /// more than once should use ReplaceBoundsStateListener or check for the component first.
        /// </summary>
        public void AddBoundsStateListener(CoreEntityId newTargetEntityId, IBoundsStateListener newListener) {
            // The index is read once so that CreateComponent and AddComponent address the same
            // slot. CreateComponent draws from the pool kept for this index, so the instance
            // matches the slot's component type.
            var index = UIComponentsLookup.BoundsStateListener;
            // CreateComponent may hand back a recycled instance that still carries the target and
            // listener from its last use. Both fields are overwritten before the component is
            // attached, so stale values never reach the entity.
            var component = CreateComponent<BoundsStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            AddComponent(index, component);
        }

        /// <summary>
        /// Works whether the slot is empty or filled. When empty, it acts like Add. When filled,
        /// the previous instance is swapped out and pushed back to its pool, and the entity raises
        /// its component-replaced event, which reactive systems and groups observe.
        /// </summary>
        public void ReplaceBoundsStateListener(CoreEntityId newTargetEntityId, IBoundsStateListener newListener) {
            var index = UIComponentsLookup.BoundsStateListener;
            var component = CreateComponent<BoundsStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            // A reference kept to the previous component may be handed out again by a later
            // CreateComponent on this index. Read the current one through the accessor rather than
            // holding the old object.
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Entitas RemoveComponent throws when the slot is empty. Callers unsure of the state
        /// should test the matching has-property first. The removed instance returns to the pool
        /// for reuse.
        /// </summary>
        public void RemoveBoundsStateListener() {
            RemoveComponent(UIComponentsLookup.BoundsStateListener);
        }

        /// <summary>
        /// GetComponent throws in Entitas when the slot is empty, so read this only after
        /// hasBuildingBalanceValuesEventListener is true. It returns the live instance. Assigning
        /// its fields directly changes the entity without raising a replaced event, so use Replace
        /// when reactive systems must notice.
        /// </summary>
        public BuildingBalanceValuesEventListenerComponent buildingBalanceValuesEventListener { get { return (BuildingBalanceValuesEventListenerComponent)GetComponent(UIComponentsLookup.BuildingBalanceValuesEventListener); } }
        /// <summary>
        /// Only tests the slot, so it is the cheap guard before the getter or Remove, both of which
        /// throw on an empty slot.
        /// </summary>
        public bool hasBuildingBalanceValuesEventListener { get { return HasComponent(UIComponentsLookup.BuildingBalanceValuesEventListener); } }

        /// <summary>
        /// Event-listener components hold only the listener and no target id. The state-listener
        /// variants additionally store targetEntityId.
        /// </summary>
        public void AddBuildingBalanceValuesEventListener(IBuildingBalanceValuesEventListener newListener) {
            var index = UIComponentsLookup.BuildingBalanceValuesEventListener;
            var component = CreateComponent<BuildingBalanceValuesEventListenerComponent>(index);
            component.listener = newListener;
            AddComponent(index, component);
        }

        /// <summary>
        /// Replacing with the same listener object still builds a fresh pooled instance and raises
        /// the replaced event, so reactive systems see a change even when nothing differs.
        /// </summary>
        public void ReplaceBuildingBalanceValuesEventListener(IBuildingBalanceValuesEventListener newListener) {
            var index = UIComponentsLookup.BuildingBalanceValuesEventListener;
            var component = CreateComponent<BuildingBalanceValuesEventListenerComponent>(index);
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        public void RemoveBuildingBalanceValuesEventListener() {
            RemoveComponent(UIComponentsLookup.BuildingBalanceValuesEventListener);
        }

        public BuildingBalanceValuesStateListenerComponent buildingBalanceValuesStateListener { get { return (BuildingBalanceValuesStateListenerComponent)GetComponent(UIComponentsLookup.BuildingBalanceValuesStateListener); } }
        public bool hasBuildingBalanceValuesStateListener { get { return HasComponent(UIComponentsLookup.BuildingBalanceValuesStateListener); } }

        /// <summary>
        /// The target here is a MetaEntityId, whereas the bounds listener takes a CoreEntityId. The
        /// argument type fixes which id space the stored target belongs to.
        /// </summary>
        public void AddBuildingBalanceValuesStateListener(MetaEntityId newTargetEntityId, IBuildingBalanceValuesStateListener newListener) {
            var index = UIComponentsLookup.BuildingBalanceValuesStateListener;
            var component = CreateComponent<BuildingBalanceValuesStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            AddComponent(index, component);
        }

        /// <summary>
        /// Both fields are written before ReplaceComponent runs. Anything reacting to the replaced
        /// event therefore already sees the new target and listener together, never a half-updated
        /// pair.
        /// </summary>
        public void ReplaceBuildingBalanceValuesStateListener(MetaEntityId newTargetEntityId, IBuildingBalanceValuesStateListener newListener) {
            var index = UIComponentsLookup.BuildingBalanceValuesStateListener;
            var component = CreateComponent<BuildingBalanceValuesStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        public void RemoveBuildingBalanceValuesStateListener() {
            RemoveComponent(UIComponentsLookup.BuildingBalanceValuesStateListener);
        }

        public BuildingEventListenerComponent buildingEventListener { get { return (BuildingEventListenerComponent)GetComponent(UIComponentsLookup.BuildingEventListener); } }
        public bool hasBuildingEventListener { get { return HasComponent(UIComponentsLookup.BuildingEventListener); } }

        /// <summary>
        /// Adds a building-event listener that holds only a callback. A second Add on an entity
        /// that already has one throws, so use the Replace method to swap listeners.
        /// </summary>
        public void AddBuildingEventListener(IBuildingEventListener newListener) {
            var index = UIComponentsLookup.BuildingEventListener;
            var component = CreateComponent<BuildingEventListenerComponent>(index);
            component.listener = newListener;
            AddComponent(index, component);
        }

        public void ReplaceBuildingEventListener(IBuildingEventListener newListener) {
            var index = UIComponentsLookup.BuildingEventListener;
            var component = CreateComponent<BuildingEventListenerComponent>(index);
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        public void RemoveBuildingEventListener() {
            RemoveComponent(UIComponentsLookup.BuildingEventListener);
        }

        public BuildingGroupStateListenerComponent buildingGroupStateListener { get { return (BuildingGroupStateListenerComponent)GetComponent(UIComponentsLookup.BuildingGroupStateListener); } }
        public bool hasBuildingGroupStateListener { get { return HasComponent(UIComponentsLookup.BuildingGroupStateListener); } }

        /// <summary>
        /// Attaches a building-group state listener tied to a CoreEntityId target. Like every Add
        /// here, it fails if this slot is already occupied.
        /// </summary>
        public void AddBuildingGroupStateListener(CoreEntityId newTargetEntityId, IBuildingGroupStateListener newListener) {
            var index = UIComponentsLookup.BuildingGroupStateListener;
            var component = CreateComponent<BuildingGroupStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            AddComponent(index, component);
        }

        /// <summary>
        /// Changing only the target still needs the listener passed again, because the fresh
        /// instance has both fields assigned from the arguments.
        /// </summary>
        public void ReplaceBuildingGroupStateListener(CoreEntityId newTargetEntityId, IBuildingGroupStateListener newListener) {
            var index = UIComponentsLookup.BuildingGroupStateListener;
            var component = CreateComponent<BuildingGroupStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        public void RemoveBuildingGroupStateListener() {
            RemoveComponent(UIComponentsLookup.BuildingGroupStateListener);
        }

        public BuildingMaxCountStateListenerComponent buildingMaxCountStateListener { get { return (BuildingMaxCountStateListenerComponent)GetComponent(UIComponentsLookup.BuildingMaxCountStateListener); } }
        public bool hasBuildingMaxCountStateListener { get { return HasComponent(UIComponentsLookup.BuildingMaxCountStateListener); } }

        /// <summary>
        /// The max-count state listener targets a MetaEntityId, the same id type as the
        /// balance-values state listener.
        /// </summary>
        public void AddBuildingMaxCountStateListener(MetaEntityId newTargetEntityId, IBuildingMaxCountStateListener newListener) {
            var index = UIComponentsLookup.BuildingMaxCountStateListener;
            var component = CreateComponent<BuildingMaxCountStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            AddComponent(index, component);
        }

        /// <summary>
        /// Replaces target and listener together. Passing the current listener with a new
        /// MetaEntityId effectively retargets the subscription.
        /// </summary>
        public void ReplaceBuildingMaxCountStateListener(MetaEntityId newTargetEntityId, IBuildingMaxCountStateListener newListener) {
            var index = UIComponentsLookup.BuildingMaxCountStateListener;
            var component = CreateComponent<BuildingMaxCountStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        public void RemoveBuildingMaxCountStateListener() {
            RemoveComponent(UIComponentsLookup.BuildingMaxCountStateListener);
        }

        public BuildingPrototypeEventListenerComponent buildingPrototypeEventListener { get { return (BuildingPrototypeEventListenerComponent)GetComponent(UIComponentsLookup.BuildingPrototypeEventListener); } }
        public bool hasBuildingPrototypeEventListener { get { return HasComponent(UIComponentsLookup.BuildingPrototypeEventListener); } }

        /// <summary>
        /// The prototype event listener carries only its callback, matching the other
        /// event-listener components in this type.
        /// </summary>
        public void AddBuildingPrototypeEventListener(IBuildingPrototypeEventListener newListener) {
            var index = UIComponentsLookup.BuildingPrototypeEventListener;
            var component = CreateComponent<BuildingPrototypeEventListenerComponent>(index);
            component.listener = newListener;
            AddComponent(index, component);
        }

        public void ReplaceBuildingPrototypeEventListener(IBuildingPrototypeEventListener newListener) {
            var index = UIComponentsLookup.BuildingPrototypeEventListener;
            var component = CreateComponent<BuildingPrototypeEventListenerComponent>(index);
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        public void RemoveBuildingPrototypeEventListener() {
            RemoveComponent(UIComponentsLookup.BuildingPrototypeEventListener);
        }

        public BuildingPrototypeStateListenerComponent buildingPrototypeStateListener { get { return (BuildingPrototypeStateListenerComponent)GetComponent(UIComponentsLookup.BuildingPrototypeStateListener); } }
        public bool hasBuildingPrototypeStateListener { get { return HasComponent(UIComponentsLookup.BuildingPrototypeStateListener); } }

        /// <summary>
        /// The prototype state listener targets a CoreEntityId. Callers must supply an id of that
        /// type, not a MetaEntityId or UIEntityId.
        /// </summary>
        public void AddBuildingPrototypeStateListener(CoreEntityId newTargetEntityId, IBuildingPrototypeStateListener newListener) {
            var index = UIComponentsLookup.BuildingPrototypeStateListener;
            var component = CreateComponent<BuildingPrototypeStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            AddComponent(index, component);
        }

        public void ReplaceBuildingPrototypeStateListener(CoreEntityId newTargetEntityId, IBuildingPrototypeStateListener newListener) {
            var index = UIComponentsLookup.BuildingPrototypeStateListener;
            var component = CreateComponent<BuildingPrototypeStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Throws if no prototype state listener is attached. Removing frees the slot so a later
        /// Add succeeds.
        /// </summary>
        public void RemoveBuildingPrototypeStateListener() {
            RemoveComponent(UIComponentsLookup.BuildingPrototypeStateListener);
        }

        public BuildingStateListenerComponent buildingStateListener { get { return (BuildingStateListenerComponent)GetComponent(UIComponentsLookup.BuildingStateListener); } }
        public bool hasBuildingStateListener { get { return HasComponent(UIComponentsLookup.BuildingStateListener); } }

        /// <summary>
        /// Building state listener with a CoreEntityId target. Its Add, Replace and Remove behave
        /// like the bounds listener's.
        /// </summary>
        public void AddBuildingStateListener(CoreEntityId newTargetEntityId, IBuildingStateListener newListener) {
            var index = UIComponentsLookup.BuildingStateListener;
            var component = CreateComponent<BuildingStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            AddComponent(index, component);
        }

        public void ReplaceBuildingStateListener(CoreEntityId newTargetEntityId, IBuildingStateListener newListener) {
            var index = UIComponentsLookup.BuildingStateListener;
            var component = CreateComponent<BuildingStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        public void RemoveBuildingStateListener() {
            RemoveComponent(UIComponentsLookup.BuildingStateListener);
        }

        public BuildingTemplateStateListenerComponent buildingTemplateStateListener { get { return (BuildingTemplateStateListenerComponent)GetComponent(UIComponentsLookup.BuildingTemplateStateListener); } }
        public bool hasBuildingTemplateStateListener { get { return HasComponent(UIComponentsLookup.BuildingTemplateStateListener); } }

        /// <summary>
        /// Template state listener with a CoreEntityId target. The fields are filled on a pooled
        /// instance before AddComponent, so the entity never holds a partially set listener.
        /// </summary>
        public void AddBuildingTemplateStateListener(CoreEntityId newTargetEntityId, IBuildingTemplateStateListener newListener) {
            var index = UIComponentsLookup.BuildingTemplateStateListener;
            var component = CreateComponent<BuildingTemplateStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            AddComponent(index, component);
        }

        public void ReplaceBuildingTemplateStateListener(CoreEntityId newTargetEntityId, IBuildingTemplateStateListener newListener) {
            var index = UIComponentsLookup.BuildingTemplateStateListener;
            var component = CreateComponent<BuildingTemplateStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// After removal the getter throws until a new listener is added or replaced in.
        /// </summary>
        public void RemoveBuildingTemplateStateListener() {
            RemoveComponent(UIComponentsLookup.BuildingTemplateStateListener);
        }

        /// <summary>
        /// Holds a plain value component rather than a listener. Its Vector2 comes from
        /// System.Numerics, not the engine's vector type, so callers must convert between the two
        /// where needed.
        /// </summary>
        public BuildingUIOffsetComponent buildingUIOffset { get { return (BuildingUIOffsetComponent)GetComponent(UIComponentsLookup.BuildingUIOffset); } }
        public bool hasBuildingUIOffset { get { return HasComponent(UIComponentsLookup.BuildingUIOffset); } }

        /// <summary>
        /// Vector2 is a struct, so the value is copied into the component. For example, after
        /// AddBuildingUIOffset(new Vector2(0, 1.5f)), buildingUIOffset.value reads (0, 1.5), and
        /// later changes to the caller's variable do not affect it.
        /// </summary>
        public void AddBuildingUIOffset(Vector2 newValue) {
            var index = UIComponentsLookup.BuildingUIOffset;
            var component = CreateComponent<BuildingUIOffsetComponent>(index);
            component.value = newValue;
            AddComponent(index, component);
        }

        /// <summary>
        /// A replace with an equal vector still counts as a change for reactive systems, because
        /// ReplaceComponent raises its event regardless of whether the value differs.
        /// </summary>
        public void ReplaceBuildingUIOffset(Vector2 newValue) {
            var index = UIComponentsLookup.BuildingUIOffset;
            var component = CreateComponent<BuildingUIOffsetComponent>(index);
            component.value = newValue;
            ReplaceComponent(index, component);
        }

        public void RemoveBuildingUIOffset() {
            RemoveComponent(UIComponentsLookup.BuildingUIOffset);
        }

        public BuildingUIOffsetStateListenerComponent buildingUIOffsetStateListener { get { return (BuildingUIOffsetStateListenerComponent)GetComponent(UIComponentsLookup.BuildingUIOffsetStateListener); } }
        public bool hasBuildingUIOffsetStateListener { get { return HasComponent(UIComponentsLookup.BuildingUIOffsetStateListener); } }

        /// <summary>
        /// This state listener targets a UIEntityId, so it follows a UI entity's offset rather than
        /// a core or meta entity.
        /// </summary>
        public void AddBuildingUIOffsetStateListener(UIEntityId newTargetEntityId, IBuildingUIOffsetStateListener newListener) {
            var index = UIComponentsLookup.BuildingUIOffsetStateListener;
            var component = CreateComponent<BuildingUIOffsetStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            AddComponent(index, component);
        }

        /// <summary>
        /// Retargets or swaps the offset listener in one step. If none is attached yet, this adds
        /// it.
        /// </summary>
        public void ReplaceBuildingUIOffsetStateListener(UIEntityId newTargetEntityId, IBuildingUIOffsetStateListener newListener) {
            var index = UIComponentsLookup.BuildingUIOffsetStateListener;
            var component = CreateComponent<BuildingUIOffsetStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        public void RemoveBuildingUIOffsetStateListener() {
            RemoveComponent(UIComponentsLookup.BuildingUIOffsetStateListener);
        }

        public BuildMenuCategoryItemComponent buildMenuCategoryItem { get { return (BuildMenuCategoryItemComponent)GetComponent(UIComponentsLookup.BuildMenuCategoryItem); } }
        public bool hasBuildMenuCategoryItem { get { return HasComponent(UIComponentsLookup.BuildMenuCategoryItem); } }

        /// <summary>
        /// Stores which BuildMenuCategoryType a UI entity represents as a category item. The value
        /// is copied as given, with no check of its range.
        /// </summary>
        public void AddBuildMenuCategoryItem(BuildMenuCategoryType newType) {
            var index = UIComponentsLookup.BuildMenuCategoryItem;
            var component = CreateComponent<BuildMenuCategoryItemComponent>(index);
            component.type = newType;
            AddComponent(index, component);
        }

        /// <summary>
        /// Switching an item's category goes through Replace, so anything watching this component
        /// is notified.
        /// </summary>
        public void ReplaceBuildMenuCategoryItem(BuildMenuCategoryType newType) {
            var index = UIComponentsLookup.BuildMenuCategoryItem;
            var component = CreateComponent<BuildMenuCategoryItemComponent>(index);
            component.type = newType;
            ReplaceComponent(index, component);
        }

        public void RemoveBuildMenuCategoryItem() {
            RemoveComponent(UIComponentsLookup.BuildMenuCategoryItem);
        }

        public BuildMenuCategoryItemEventListenerComponent buildMenuCategoryItemEventListener { get { return (BuildMenuCategoryItemEventListenerComponent)GetComponent(UIComponentsLookup.BuildMenuCategoryItemEventListener); } }
        public bool hasBuildMenuCategoryItemEventListener { get { return HasComponent(UIComponentsLookup.BuildMenuCategoryItemEventListener); } }

        /// <summary>
        /// A category-item event listener with only a callback. A second Add throws while one is
        /// present.
        /// </summary>
        public void AddBuildMenuCategoryItemEventListener(IBuildMenuCategoryItemEventListener newListener) {
            var index = UIComponentsLookup.BuildMenuCategoryItemEventListener;
            var component = CreateComponent<BuildMenuCategoryItemEventListenerComponent>(index);
            component.listener = newListener;
            AddComponent(index, component);
        }

        public void ReplaceBuildMenuCategoryItemEventListener(IBuildMenuCategoryItemEventListener newListener) {
            var index = UIComponentsLookup.BuildMenuCategoryItemEventListener;
            var component = CreateComponent<BuildMenuCategoryItemEventListenerComponent>(index);
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        public void RemoveBuildMenuCategoryItemEventListener() {
            RemoveComponent(UIComponentsLookup.BuildMenuCategoryItemEventListener);
        }

        public BuildMenuCategoryItemStateListenerComponent buildMenuCategoryItemStateListener { get { return (BuildMenuCategoryItemStateListenerComponent)GetComponent(UIComponentsLookup.BuildMenuCategoryItemStateListener); } }
        public bool hasBuildMenuCategoryItemStateListener { get { return HasComponent(UIComponentsLookup.BuildMenuCategoryItemStateListener); } }

        /// <summary>
        /// A category-item state listener targeting a UIEntityId, the same id type as the other
        /// build-menu listeners.
        /// </summary>
        public void AddBuildMenuCategoryItemStateListener(UIEntityId newTargetEntityId, IBuildMenuCategoryItemStateListener newListener) {
            var index = UIComponentsLookup.BuildMenuCategoryItemStateListener;
            var component = CreateComponent<BuildMenuCategoryItemStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            AddComponent(index, component);
        }

        public void ReplaceBuildMenuCategoryItemStateListener(UIEntityId newTargetEntityId, IBuildMenuCategoryItemStateListener newListener) {
            var index = UIComponentsLookup.BuildMenuCategoryItemStateListener;
            var component = CreateComponent<BuildMenuCategoryItemStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        public void RemoveBuildMenuCategoryItemStateListener() {
            RemoveComponent(UIComponentsLookup.BuildMenuCategoryItemStateListener);
        }

        /// <summary>
        /// A flag: the entity counts as selected exactly when a component sits at this index, and
        /// the getter only tests presence.
        /// </summary>
        public bool isBuildMenuItemSelected {
            get { return HasComponent(UIComponentsLookup.BuildMenuItemSelected); }
            set {
                // Setting the value the entity already has does nothing. Without this guard,
                // setting true twice would make AddComponent throw, and setting false on an
                // unselected entity would make RemoveComponent throw.
                if (value != isBuildMenuItemSelected) {
                    if (value) {
                        // Adds the instance held in buildMenuItemSelectedComponent instead of one
                        // from CreateComponent, since a flag has no fields to fill.
                        AddComponent(UIComponentsLookup.BuildMenuItemSelected, buildMenuItemSelectedComponent);
                    } else {
                        // Clearing the flag removes the component, which reactive systems observe
                        // as a removal.
                        RemoveComponent(UIComponentsLookup.BuildMenuItemSelected);
                    }
                }
            }
        }

        public BuildMenuItemSelectedStateListenerComponent buildMenuItemSelectedStateListener { get { return (BuildMenuItemSelectedStateListenerComponent)GetComponent(UIComponentsLookup.BuildMenuItemSelectedStateListener); } }
        public bool hasBuildMenuItemSelectedStateListener { get { return HasComponent(UIComponentsLookup.BuildMenuItemSelectedStateListener); } }

        /// <summary>
        /// A selection state listener pointing at a UIEntityId. Each entity has only one slot for
        /// it, so one entity holds at most one such listener at a time.
        /// </summary>
        public void AddBuildMenuItemSelectedStateListener(UIEntityId newTargetEntityId, IBuildMenuItemSelectedStateListener newListener) {
            var index = UIComponentsLookup.BuildMenuItemSelectedStateListener;
            var component = CreateComponent<BuildMenuItemSelectedStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            AddComponent(index, component);
        }

        public void ReplaceBuildMenuItemSelectedStateListener(UIEntityId newTargetEntityId, IBuildMenuItemSelectedStateListener newListener) {
            var index = UIComponentsLookup.BuildMenuItemSelectedStateListener;
            var component = CreateComponent<BuildMenuItemSelectedStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        public void RemoveBuildMenuItemSelectedStateListener() {
            RemoveComponent(UIComponentsLookup.BuildMenuItemSelectedStateListener);
        }

        /// <summary>
        /// Holds the last chosen BuildMenuCategoryType as a value component. The getter throws when
        /// nothing has been recorded yet, so check hasBuildMenuLastSelectedCategory first.
        /// </summary>
        public BuildMenuLastSelectedCategoryComponent buildMenuLastSelectedCategory { get { return (BuildMenuLastSelectedCategoryComponent)GetComponent(UIComponentsLookup.BuildMenuLastSelectedCategory); } }
        public bool hasBuildMenuLastSelectedCategory { get { return HasComponent(UIComponentsLookup.BuildMenuLastSelectedCategory); } }

        public void AddBuildMenuLastSelectedCategory(BuildMenuCategoryType newType) {
            var index = UIComponentsLookup.BuildMenuLastSelectedCategory;
            var component = CreateComponent<BuildMenuLastSelectedCategoryComponent>(index);
            component.type = newType;
            AddComponent(index, component);
        }

        /// <summary>
        /// Replace suits recording each new choice, since it succeeds whether or not a previous
        /// category was stored.
        /// </summary>
        public void ReplaceBuildMenuLastSelectedCategory(BuildMenuCategoryType newType) {
            var index = UIComponentsLookup.BuildMenuLastSelectedCategory;
            var component = CreateComponent<BuildMenuLastSelectedCategoryComponent>(index);
            component.type = newType;
            ReplaceComponent(index, component);
        }

        public void RemoveBuildMenuLastSelectedCategory() {
            RemoveComponent(UIComponentsLookup.BuildMenuLastSelectedCategory);
        }

        /// <summary>
        /// Build-menu UI flag. Its presence is the whole state, and the setter follows the same
        /// guarded add/remove as the selection flag.
        /// </summary>
        public bool isBuildMenuUI {
            get { return HasComponent(UIComponentsLookup.BuildMenuUI); }
            set {
                if (value != isBuildMenuUI) {
                    if (value) {
                        // Uses the single instance in buildMenuUIComponent. The guard above keeps
                        // a repeated true from throwing.
                        AddComponent(UIComponentsLookup.BuildMenuUI, buildMenuUIComponent);
                    } else {
                        RemoveComponent(UIComponentsLookup.BuildMenuUI);
                    }
                }
            }
        }

        public BuildMenuUIUniqueStateListenerComponent buildMenuUIUniqueStateListener { get { return (BuildMenuUIUniqueStateListenerComponent)GetComponent(UIComponentsLookup.BuildMenuUIUniqueStateListener); } }
        public bool hasBuildMenuUIUniqueStateListener { get { return HasComponent(UIComponentsLookup.BuildMenuUIUniqueStateListener); } }

        /// <summary>
        /// A listener with no target id, attached directly to the entity that owns it. Add throws
        /// if one already exists.
        /// </summary>
        public void AddBuildMenuUIUniqueStateListener(IBuildMenuUIUniqueStateListener newListener) {
            var index = UIComponentsLookup.BuildMenuUIUniqueStateListener;
            var component = CreateComponent<BuildMenuUIUniqueStateListenerComponent>(index);
            component.listener = newListener;
            AddComponent(index, component);
        }

        public void ReplaceBuildMenuUIUniqueStateListener(IBuildMenuUIUniqueStateListener newListener) {
            var index = UIComponentsLookup.BuildMenuUIUniqueStateListener;
            var component = CreateComponent<BuildMenuUIUniqueStateListenerComponent>(index);
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        public void RemoveBuildMenuUIUniqueStateListener() {
            RemoveComponent(UIComponentsLookup.BuildMenuUIUniqueStateListener);
        }

        /// <summary>
        /// The purchase amount is a plain int held in a value component.
        /// </summary>
        public BuyConsumableAmountComponent buyConsumableAmount { get { return (BuyConsumableAmountComponent)GetComponent(UIComponentsLookup.BuyConsumableAmount); } }
        public bool hasBuyConsumableAmount { get { return HasComponent(UIComponentsLookup.BuyConsumableAmount); } }

        /// <summary>
        /// The value is stored without a range check: zero and negative numbers are kept as passed.
        /// For example, AddBuyConsumableAmount(0) leaves buyConsumableAmount.value at 0.
        /// </summary>
        public void AddBuyConsumableAmount(int newValue) {
            var index = UIComponentsLookup.BuyConsumableAmount;
            var component = CreateComponent<BuyConsumableAmountComponent>(index);
            component.value = newValue;
            AddComponent(index, component);
        }

        /// <summary>
        /// Each call installs a fresh instance, so step-by-step changes, such as raising the amount
        /// from 3 to 4, raise one replaced event per call.
        /// </summary>
        public void ReplaceBuyConsumableAmount(int newValue) {
            var index = UIComponentsLookup.BuyConsumableAmount;
            var component = CreateComponent<BuyConsumableAmountComponent>(index);
            component.value = newValue;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Throws if no amount is stored. After removal, hasBuyConsumableAmount is false.
        /// </summary>
        public void RemoveBuyConsumableAmount() {
            RemoveComponent(UIComponentsLookup.BuyConsumableAmount);
        }

        public BuyConsumableAmountStateListenerComponent buyConsumableAmountStateListener { get { return (BuyConsumableAmountStateListenerComponent)GetComponent(UIComponentsLookup.BuyConsumableAmountStateListener); } }
        public bool hasBuyConsumableAmountStateListener { get { return HasComponent(UIComponentsLookup.BuyConsumableAmountStateListener); } }

        /// <summary>
        /// An amount state listener targeting a UIEntityId. The target and listener are written to
        /// the pooled instance before it is attached.
        /// </summary>
        public void AddBuyConsumableAmountStateListener(UIEntityId newTargetEntityId, IBuyConsumableAmountStateListener newListener) {
            var index = UIComponentsLookup.BuyConsumableAmountStateListener;
            var component = CreateComponent<BuyConsumableAmountStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            AddComponent(index, component);
        }

        /// <summary>
        /// Adds the listener if missing and otherwise swaps in the new target and listener. The
        /// previous instance goes back to the pool for reuse.
        /// </summary>
        public void ReplaceBuyConsumableAmountStateListener(UIEntityId newTargetEntityId, IBuyConsumableAmountStateListener newListener) {
            var index = UIComponentsLookup.BuyConsumableAmountStateListener;
            var component = CreateComponent<BuyConsumableAmountStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            ReplaceComponent(index, component);
        }
    }
