using Entitas;
using System.Numerics;
using TalmeRa.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;

using TalmeRa.SurvivalCity.Unity.UI;
    public sealed partial class UIEntity : Entitas.Entity {
        /// <summary>
        /// Index 42 must match the slot this component type has in the UI context's component list,
        /// and the same number must be used in the Replace and Remove methods below. If one copy
        /// drifts, another component type's slot is read or written. In Entitas, AddComponent
        /// throws when the slot is already occupied. Use the Replace method when a listener may
        /// already be attached.
        /// </summary>
        public void AddBoundsStateListener(CoreEntityId newTargetEntityId, IBoundsStateListener newListener) {
            // Each Add, Replace and Remove method in this class repeats its index as a literal.
            // Renumbering a component means changing every copy for that type together.
            var index = 42;
            // CreateComponent can return a pooled instance from an earlier removal. Both fields
            // are therefore assigned before the component is attached, so no stale target or
            // listener survives.
            var component = CreateComponent<BoundsStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            AddComponent(index, component);
        }

        /// <summary>
        /// ReplaceComponent also works when the slot is empty, in which case it behaves as an add.
        /// Use it where the caller cannot know whether a listener is already attached.
        /// </summary>
        public void ReplaceBoundsStateListener(CoreEntityId newTargetEntityId, IBoundsStateListener newListener) {
            var index = 42;
            var component = CreateComponent<BoundsStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// In Entitas, removing a component that is not present throws. Check
        /// hasBoundsStateListener first when its presence is uncertain.
        /// </summary>
        public void RemoveBoundsStateListener() {
            RemoveComponent(42);
        }

        /// <summary>
        /// GetComponent throws when the component is absent, so check
        /// hasBuildingBalanceValuesEventListener before reading this property.
        /// </summary>
        public BuildingBalanceValuesEventListenerComponent buildingBalanceValuesEventListener { get { return (BuildingBalanceValuesEventListenerComponent)GetComponent(43); } }
        public bool hasBuildingBalanceValuesEventListener { get { return HasComponent(43); } }

        /// <summary>
        /// Event listeners with no target id carry only the listener. State listeners also carry
        /// the id of the entity they observe.
        /// </summary>
        public void AddBuildingBalanceValuesEventListener(IBuildingBalanceValuesEventListener newListener) {
            var index = 43;
            var component = CreateComponent<BuildingBalanceValuesEventListenerComponent>(index);
            component.listener = newListener;
            AddComponent(index, component);
        }

        public void ReplaceBuildingBalanceValuesEventListener(IBuildingBalanceValuesEventListener newListener) {
            var index = 43;
            var component = CreateComponent<BuildingBalanceValuesEventListenerComponent>(index);
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        public void RemoveBuildingBalanceValuesEventListener() {
            RemoveComponent(43);
        }

        public BuildingBalanceValuesStateListenerComponent buildingBalanceValuesStateListener { get { return (BuildingBalanceValuesStateListenerComponent)GetComponent(44); } }
        public bool hasBuildingBalanceValuesStateListener { get { return HasComponent(44); } }

        /// <summary>
        /// This target is a MetaEntityId, while the bounds, group, prototype, state and template
        /// listeners take a CoreEntityId. The two id types are not interchangeable, so the target
        /// must come from the matching context.
        /// </summary>
        public void AddBuildingBalanceValuesStateListener(MetaEntityId newTargetEntityId, IBuildingBalanceValuesStateListener newListener) {
            var index = 44;
            var component = CreateComponent<BuildingBalanceValuesStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            AddComponent(index, component);
        }

        public void ReplaceBuildingBalanceValuesStateListener(MetaEntityId newTargetEntityId, IBuildingBalanceValuesStateListener newListener) {
            var index = 44;
            var component = CreateComponent<BuildingBalanceValuesStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        public void RemoveBuildingBalanceValuesStateListener() {
            RemoveComponent(44);
        }

        public BuildingEventListenerComponent buildingEventListener { get { return (BuildingEventListenerComponent)GetComponent(45); } }
        public bool hasBuildingEventListener { get { return HasComponent(45); } }

        public void AddBuildingEventListener(IBuildingEventListener newListener) {
            var index = 45;
            var component = CreateComponent<BuildingEventListenerComponent>(index);
            component.listener = newListener;
            AddComponent(index, component);
        }

        public void ReplaceBuildingEventListener(IBuildingEventListener newListener) {
            var index = 45;
            var component = CreateComponent<BuildingEventListenerComponent>(index);
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        public void RemoveBuildingEventListener() {
            RemoveComponent(45);
        }

        public BuildingGroupStateListenerComponent buildingGroupStateListener { get { return (BuildingGroupStateListenerComponent)GetComponent(46); } }
        public bool hasBuildingGroupStateListener { get { return HasComponent(46); } }

        public void AddBuildingGroupStateListener(CoreEntityId newTargetEntityId, IBuildingGroupStateListener newListener) {
            var index = 46;
            var component = CreateComponent<BuildingGroupStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            AddComponent(index, component);
        }

        public void ReplaceBuildingGroupStateListener(CoreEntityId newTargetEntityId, IBuildingGroupStateListener newListener) {
            var index = 46;
            var component = CreateComponent<BuildingGroupStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        public void RemoveBuildingGroupStateListener() {
            RemoveComponent(46);
        }

        public BuildingMaxCountStateListenerComponent buildingMaxCountStateListener { get { return (BuildingMaxCountStateListenerComponent)GetComponent(47); } }
        public bool hasBuildingMaxCountStateListener { get { return HasComponent(47); } }

        /// <summary>
        /// Like the balance-values state listener, this one targets a MetaEntityId rather than a
        /// CoreEntityId.
        /// </summary>
        public void AddBuildingMaxCountStateListener(MetaEntityId newTargetEntityId, IBuildingMaxCountStateListener newListener) {
            var index = 47;
            var component = CreateComponent<BuildingMaxCountStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            AddComponent(index, component);
        }

        public void ReplaceBuildingMaxCountStateListener(MetaEntityId newTargetEntityId, IBuildingMaxCountStateListener newListener) {
            var index = 47;
            var component = CreateComponent<BuildingMaxCountStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        public void RemoveBuildingMaxCountStateListener() {
            RemoveComponent(47);
        }

        public BuildingPrototypeEventListenerComponent buildingPrototypeEventListener { get { return (BuildingPrototypeEventListenerComponent)GetComponent(48); } }
        public bool hasBuildingPrototypeEventListener { get { return HasComponent(48); } }

        public void AddBuildingPrototypeEventListener(IBuildingPrototypeEventListener newListener) {
            var index = 48;
            var component = CreateComponent<BuildingPrototypeEventListenerComponent>(index);
            component.listener = newListener;
            AddComponent(index, component);
        }

        public void ReplaceBuildingPrototypeEventListener(IBuildingPrototypeEventListener newListener) {
            var index = 48;
            var component = CreateComponent<BuildingPrototypeEventListenerComponent>(index);
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        public void RemoveBuildingPrototypeEventListener() {
            RemoveComponent(48);
        }

        public BuildingPrototypeStateListenerComponent buildingPrototypeStateListener { get { return (BuildingPrototypeStateListenerComponent)GetComponent(49); } }
        public bool hasBuildingPrototypeStateListener { get { return HasComponent(49); } }

        public void AddBuildingPrototypeStateListener(CoreEntityId newTargetEntityId, IBuildingPrototypeStateListener newListener) {
            var index = 49;
            var component = CreateComponent<BuildingPrototypeStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            AddComponent(index, component);
        }

        public void ReplaceBuildingPrototypeStateListener(CoreEntityId newTargetEntityId, IBuildingPrototypeStateListener newListener) {
            var index = 49;
            var component = CreateComponent<BuildingPrototypeStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        public void RemoveBuildingPrototypeStateListener() {
            RemoveComponent(49);
        }

        public BuildingStateListenerComponent buildingStateListener { get { return (BuildingStateListenerComponent)GetComponent(50); } }
        public bool hasBuildingStateListener { get { return HasComponent(50); } }

        public void AddBuildingStateListener(CoreEntityId newTargetEntityId, IBuildingStateListener newListener) {
            var index = 50;
            var component = CreateComponent<BuildingStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            AddComponent(index, component);
        }

        public void ReplaceBuildingStateListener(CoreEntityId newTargetEntityId, IBuildingStateListener newListener) {
            var index = 50;
            var component = CreateComponent<BuildingStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        public void RemoveBuildingStateListener() {
            RemoveComponent(50);
        }

        public BuildingTemplateStateListenerComponent buildingTemplateStateListener { get { return (BuildingTemplateStateListenerComponent)GetComponent(51); } }
        public bool hasBuildingTemplateStateListener { get { return HasComponent(51); } }

        public void AddBuildingTemplateStateListener(CoreEntityId newTargetEntityId, IBuildingTemplateStateListener newListener) {
            var index = 51;
            var component = CreateComponent<BuildingTemplateStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            AddComponent(index, component);
        }

        public void ReplaceBuildingTemplateStateListener(CoreEntityId newTargetEntityId, IBuildingTemplateStateListener newListener) {
            var index = 51;
            var component = CreateComponent<BuildingTemplateStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        public void RemoveBuildingTemplateStateListener() {
            RemoveComponent(51);
        }

        /// <summary>
        /// The offset is a System.Numerics.Vector2 from the using list, not UnityEngine.Vector2.
        /// Values from Unity APIs must be converted before they are stored here.
        /// </summary>
        public BuildingUIOffsetComponent buildingUIOffset { get { return (BuildingUIOffsetComponent)GetComponent(52); } }
        public bool hasBuildingUIOffset { get { return HasComponent(52); } }

        /// <summary>
        /// No range is enforced on the offset. Any float pair, including NaN, is stored as given.
        /// </summary>
        public void AddBuildingUIOffset(Vector2 newValue) {
            var index = 52;
            var component = CreateComponent<BuildingUIOffsetComponent>(index);
            component.value = newValue;
            AddComponent(index, component);
        }

        /// <summary>
        /// Replacing the offset, even with an equal value, goes through ReplaceComponent. That
        /// raises the entity's replace event, which the offset state listener at index 53 can react
        /// to.
        /// </summary>
        public void ReplaceBuildingUIOffset(Vector2 newValue) {
            var index = 52;
            var component = CreateComponent<BuildingUIOffsetComponent>(index);
            component.value = newValue;
            ReplaceComponent(index, component);
        }

        public void RemoveBuildingUIOffset() {
            RemoveComponent(52);
        }

        public BuildingUIOffsetStateListenerComponent buildingUIOffsetStateListener { get { return (BuildingUIOffsetStateListenerComponent)GetComponent(53); } }
        public bool hasBuildingUIOffsetStateListener { get { return HasComponent(53); } }

        /// <summary>
        /// This listener's target is a UIEntityId, so it observes another entity in this same UI
        /// context rather than a core or meta entity.
        /// </summary>
        public void AddBuildingUIOffsetStateListener(UIEntityId newTargetEntityId, IBuildingUIOffsetStateListener newListener) {
            var index = 53;
            var component = CreateComponent<BuildingUIOffsetStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            AddComponent(index, component);
        }

        public void ReplaceBuildingUIOffsetStateListener(UIEntityId newTargetEntityId, IBuildingUIOffsetStateListener newListener) {
            var index = 53;
            var component = CreateComponent<BuildingUIOffsetStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        public void RemoveBuildingUIOffsetStateListener() {
            RemoveComponent(53);
        }

        public BuildMenuCategoryItemComponent buildMenuCategoryItem { get { return (BuildMenuCategoryItemComponent)GetComponent(54); } }
        public bool hasBuildMenuCategoryItem { get { return HasComponent(54); } }

        /// <summary>
        /// The category type is stored as given, without validation against the defined
        /// BuildMenuCategoryType values.
        /// </summary>
        public void AddBuildMenuCategoryItem(BuildMenuCategoryType newType) {
            var index = 54;
            var component = CreateComponent<BuildMenuCategoryItemComponent>(index);
            component.type = newType;
            AddComponent(index, component);
        }

        public void ReplaceBuildMenuCategoryItem(BuildMenuCategoryType newType) {
            var index = 54;
            var component = CreateComponent<BuildMenuCategoryItemComponent>(index);
            component.type = newType;
            ReplaceComponent(index, component);
        }

        public void RemoveBuildMenuCategoryItem() {
            RemoveComponent(54);
        }

        public BuildMenuCategoryItemEventListenerComponent buildMenuCategoryItemEventListener { get { return (BuildMenuCategoryItemEventListenerComponent)GetComponent(55); } }
        public bool hasBuildMenuCategoryItemEventListener { get { return HasComponent(55); } }

        public void AddBuildMenuCategoryItemEventListener(IBuildMenuCategoryItemEventListener newListener) {
            var index = 55;
            var component = CreateComponent<BuildMenuCategoryItemEventListenerComponent>(index);
            component.listener = newListener;
            AddComponent(index, component);
        }

        public void ReplaceBuildMenuCategoryItemEventListener(IBuildMenuCategoryItemEventListener newListener) {
            var index = 55;
            var component = CreateComponent<BuildMenuCategoryItemEventListenerComponent>(index);
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        public void RemoveBuildMenuCategoryItemEventListener() {
            RemoveComponent(55);
        }

        public BuildMenuCategoryItemStateListenerComponent buildMenuCategoryItemStateListener { get { return (BuildMenuCategoryItemStateListenerComponent)GetComponent(56); } }
        public bool hasBuildMenuCategoryItemStateListener { get { return HasComponent(56); } }

        public void AddBuildMenuCategoryItemStateListener(UIEntityId newTargetEntityId, IBuildMenuCategoryItemStateListener newListener) {
            var index = 56;
            var component = CreateComponent<BuildMenuCategoryItemStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            AddComponent(index, component);
        }

        public void ReplaceBuildMenuCategoryItemStateListener(UIEntityId newTargetEntityId, IBuildMenuCategoryItemStateListener newListener) {
            var index = 56;
            var component = CreateComponent<BuildMenuCategoryItemStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        public void RemoveBuildMenuCategoryItemStateListener() {
            RemoveComponent(56);
        }

        /// <summary>
        /// A flag component holds no data, so its presence alone is the value: true when slot 57 is
        /// occupied, false when it is empty.
        /// </summary>
        public bool isBuildMenuItemSelected {
            get { return HasComponent(57); }
            set {
                // Setting the flag to its current value does nothing. Without this check, setting
                // true twice would call AddComponent on an occupied slot and throw, and setting
                // false twice would remove an absent component and throw.
                if (value != isBuildMenuItemSelected) {
                    if (value) {
                        // The buildMenuItemSelectedComponent field is attached as it is. No new
                        // component is created from the pool for a flag.
                        AddComponent(57, buildMenuItemSelectedComponent);
                    } else {
                        RemoveComponent(57);
                    }
                }
            }
        }

        public BuildMenuItemSelectedStateListenerComponent buildMenuItemSelectedStateListener { get { return (BuildMenuItemSelectedStateListenerComponent)GetComponent(58); } }
        public bool hasBuildMenuItemSelectedStateListener { get { return HasComponent(58); } }

        public void AddBuildMenuItemSelectedStateListener(UIEntityId newTargetEntityId, IBuildMenuItemSelectedStateListener newListener) {
            var index = 58;
            var component = CreateComponent<BuildMenuItemSelectedStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            AddComponent(index, component);
        }

        public void ReplaceBuildMenuItemSelectedStateListener(UIEntityId newTargetEntityId, IBuildMenuItemSelectedStateListener newListener) {
            var index = 58;
            var component = CreateComponent<BuildMenuItemSelectedStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        public void RemoveBuildMenuItemSelectedStateListener() {
            RemoveComponent(58);
        }

        /// <summary>
        /// The last selected category is kept separately from the category item at index 54. The
        /// two are independent slots, and changing one does not update the other.
        /// </summary>
        public BuildMenuLastSelectedCategoryComponent buildMenuLastSelectedCategory { get { return (BuildMenuLastSelectedCategoryComponent)GetComponent(59); } }
        public bool hasBuildMenuLastSelectedCategory { get { return HasComponent(59); } }

        public void AddBuildMenuLastSelectedCategory(BuildMenuCategoryType newType) {
            var index = 59;
            var component = CreateComponent<BuildMenuLastSelectedCategoryComponent>(index);
            component.type = newType;
            AddComponent(index, component);
        }

        public void ReplaceBuildMenuLastSelectedCategory(BuildMenuCategoryType newType) {
            var index = 59;
            var component = CreateComponent<BuildMenuLastSelectedCategoryComponent>(index);
            component.type = newType;
            ReplaceComponent(index, component);
        }

        public void RemoveBuildMenuLastSelectedCategory() {
            RemoveComponent(59);
        }

        /// <summary>
        /// The same rule as isBuildMenuItemSelected applies. Presence of slot 60 is the value, and
        /// the getter never throws.
        /// </summary>
        public bool isBuildMenuUI {
            get { return HasComponent(60); }
            set {
                // This guard keeps a repeated assignment from adding an occupied slot or removing
                // an empty one, either of which would throw.
                if (value != isBuildMenuUI) {
                    if (value) {
                        AddComponent(60, buildMenuUIComponent);
                    } else {
                        RemoveComponent(60);
                    }
                }
            }
        }

        /// <summary>
        /// The unique listener takes no target id, unlike the other state listeners in this class.
        /// </summary>
        public BuildMenuUIUniqueStateListenerComponent buildMenuUIUniqueStateListener { get { return (BuildMenuUIUniqueStateListenerComponent)GetComponent(61); } }
        public bool hasBuildMenuUIUniqueStateListener { get { return HasComponent(61); } }

        public void AddBuildMenuUIUniqueStateListener(IBuildMenuUIUniqueStateListener newListener) {
            var index = 61;
            var component = CreateComponent<BuildMenuUIUniqueStateListenerComponent>(index);
            component.listener = newListener;
            AddComponent(index, component);
        }

        public void ReplaceBuildMenuUIUniqueStateListener(IBuildMenuUIUniqueStateListener newListener) {
            var index = 61;
            var component = CreateComponent<BuildMenuUIUniqueStateListenerComponent>(index);
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        public void RemoveBuildMenuUIUniqueStateListener() {
            RemoveComponent(61);
        }

        public BuyConsumableAmountComponent buyConsumableAmount { get { return (BuyConsumableAmountComponent)GetComponent(62); } }
        public bool hasBuyConsumableAmount { get { return HasComponent(62); } }

        /// <summary>
        /// The amount is a plain int with no range check here. Zero, negative and very large values
        /// are stored unchanged, so callers must bound the amount before a purchase uses it.
        /// </summary>
        public void AddBuyConsumableAmount(int newValue) {
            var index = 62;
            var component = CreateComponent<BuyConsumableAmountComponent>(index);
            component.value = newValue;
            AddComponent(index, component);
        }

        /// <summary>
        /// Each replace pulls a component from the pool and overwrites its value. The previous
        /// instance is returned to the pool by Entitas, so references held to it must not be kept.
        /// </summary>
        public void ReplaceBuyConsumableAmount(int newValue) {
            var index = 62;
            var component = CreateComponent<BuyConsumableAmountComponent>(index);
            component.value = newValue;
            ReplaceComponent(index, component);
        }

        public void RemoveBuyConsumableAmount() {
            RemoveComponent(62);
        }

        public BuyConsumableAmountStateListenerComponent buyConsumableAmountStateListener { get { return (BuyConsumableAmountStateListenerComponent)GetComponent(63); } }
        public bool hasBuyConsumableAmountStateListener { get { return HasComponent(63); } }

        /// <summary>
        /// The target is a UIEntityId, so the observed amount lives on an entity of this same
        /// context. The listener is stored together with the id and does not look the entity up
        /// here.
        /// </summary>
        public void AddBuyConsumableAmountStateListener(UIEntityId newTargetEntityId, IBuyConsumableAmountStateListener newListener) {
            var index = 63;
            var component = CreateComponent<BuyConsumableAmountStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            AddComponent(index, component);
        }

        public void ReplaceBuyConsumableAmountStateListener(UIEntityId newTargetEntityId, IBuyConsumableAmountStateListener newListener) {
            var index = 63;
            var component = CreateComponent<BuyConsumableAmountStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            ReplaceComponent(index, component);
        }
    }
