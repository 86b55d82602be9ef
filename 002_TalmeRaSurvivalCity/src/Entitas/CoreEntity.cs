// ReSharper disable ArrangeStaticMemberQualifier
// ReSharper disable CheckNamespace
// ReSharper disable ConvertToAutoProperty
// ReSharper disable ConvertToAutoPropertyWithPrivateSetter
// ReSharper disable ConvertToAutoPropertyWhenPossible
// ReSharper disable DisableFormatItemTest
// ReSharper disable DoNotCallOverridableMethodsInConstructor
// ReSharper disable EntityNameProblem
// ReSharper disable InconsistentNaming
// ReSharper disable MergeConditionalExpression
// ReSharper disable PartialClassWithSinglePart
// ReSharper disable PartialMethodWithSinglePart
// ReSharper disable RedundantArrayCreationExpression
// ReSharper disable RedundantEmptyObjectOrCollectionInitializer
// ReSharper disable RedundantTypeArgumentsOfMethod
// ReSharper disable TooManyDeclarations
// ReSharper disable UseObjectOrCollectionInitializer

using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;
using Entitas;

    public sealed partial class CoreEntity : Entitas.Entity {

        public void ReplaceLocalCollider(TalmeRa.SurvivalCity.SVShared.Shape2D newShape) {
            // 221 is this component's slot in the entity's component array. Every accessor of this
            // component must use the same number. A mismatch reads or writes another component's
            // slot, and the cast in the getter then fails at run time.
            var index = 221;
            // CreateComponent reuses a free instance from this index's pool when there is one, so
            // it may still hold values from an earlier owner. Every field must be assigned before
            // the instance is attached, as done on the next line.
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.LocalColliderComponent>(index);
            component.shape = newShape;
            // ReplaceComponent also adds the component when the entity lacks it. When the entity
            // already has one, it fires a replace event and returns the old instance to the pool.
            // Code still holding the old instance may later see it reused with other values.
            ReplaceComponent(index, component);
        }

        public void RemoveLocalCollider() {
            // Throws when the entity has no component at 221, so check the has-property first when
            // absence is possible. The removed instance goes back to the pool and must not be used
            // afterwards.
            RemoveComponent(221);
        }

        /// <summary>
        /// GetComponent throws when the component is absent, so guard with hasLocalDetectionRange.
        /// Writing to fields of the returned instance fires no event. Use
        /// ReplaceLocalDetectionRange so groups and reactive systems see the change.
        /// </summary>
        public TalmeRa.SurvivalCity.SVShared.Core.LocalDetectionRangeComponent localDetectionRange { get { return (TalmeRa.SurvivalCity.SVShared.Core.LocalDetectionRangeComponent)GetComponent(222); } }
        public bool hasLocalDetectionRange { get { return HasComponent(222); } }

        /// <summary>
        /// Like every add, replace and remove in this class, this fails on an entity that is no
        /// longer enabled, for example one already destroyed.
        /// </summary>
        public void AddLocalDetectionRange(TalmeRa.SurvivalCity.SVShared.Shape2D newShape) {
            var index = 222;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.LocalDetectionRangeComponent>(index);
            component.shape = newShape;
            // Throws if the entity already has this component; use the Replace method for
            // add-or-update. The field is filled before this call because groups and listeners are
            // notified during it and must see the final value.
            AddComponent(index, component);
        }

        public void ReplaceLocalDetectionRange(TalmeRa.SurvivalCity.SVShared.Shape2D newShape) {
            var index = 222;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.LocalDetectionRangeComponent>(index);
            component.shape = newShape;
            ReplaceComponent(index, component);
        }

        public void RemoveLocalDetectionRange() {
            RemoveComponent(222);
        }

        public TalmeRa.SurvivalCity.SVShared.Core.LocalHeight localHeight { get { return (TalmeRa.SurvivalCity.SVShared.Core.LocalHeight)GetComponent(223); } }
        public bool hasLocalHeight { get { return HasComponent(223); } }

        public void AddLocalHeight(float newValue) {
            var index = 223;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.LocalHeight>(index);
            component.value = newValue;
            AddComponent(index, component);
        }

        public void ReplaceLocalHeight(float newValue) {
            var index = 223;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.LocalHeight>(index);
            component.value = newValue;
            ReplaceComponent(index, component);
        }

        public void RemoveLocalHeight() {
            RemoveComponent(223);
        }

        public TalmeRa.SurvivalCity.SVShared.Core.LocalHitboxComponent localHitbox { get { return (TalmeRa.SurvivalCity.SVShared.Core.LocalHitboxComponent)GetComponent(224); } }
        public bool hasLocalHitbox { get { return HasComponent(224); } }

        public void AddLocalHitbox(TalmeRa.SurvivalCity.SVShared.Shape2D newShape) {
            var index = 224;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.LocalHitboxComponent>(index);
            component.shape = newShape;
            AddComponent(index, component);
        }

        public void ReplaceLocalHitbox(TalmeRa.SurvivalCity.SVShared.Shape2D newShape) {
            var index = 224;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.LocalHitboxComponent>(index);
            component.shape = newShape;
            ReplaceComponent(index, component);
        }

        public void RemoveLocalHitbox() {
            RemoveComponent(224);
        }

        public TalmeRa.SurvivalCity.SVShared.Core.LocalInputColliderComponent localInputCollider { get { return (TalmeRa.SurvivalCity.SVShared.Core.LocalInputColliderComponent)GetComponent(225); } }
        public bool hasLocalInputCollider { get { return HasComponent(225); } }

        /// <summary>
        /// The tolerance is stored as given, with no check for negative or zero values.
        /// </summary>
        public void AddLocalInputCollider(TalmeRa.SurvivalCity.SVShared.Shape2D newInputShape, float newTolerance) {
            var index = 225;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.LocalInputColliderComponent>(index);
            component.inputShape = newInputShape;
            component.tolerance = newTolerance;
            AddComponent(index, component);
        }

        /// <summary>
        /// Shape and tolerance travel together. A replace that should change only the tolerance
        /// must still pass the current input shape, or the shape is overwritten.
        /// </summary>
        public void ReplaceLocalInputCollider(TalmeRa.SurvivalCity.SVShared.Shape2D newInputShape, float newTolerance) {
            var index = 225;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.LocalInputColliderComponent>(index);
            component.inputShape = newInputShape;
            component.tolerance = newTolerance;
            ReplaceComponent(index, component);
        }

        public void RemoveLocalInputCollider() {
            RemoveComponent(225);
        }

        public TalmeRa.SurvivalCity.SVShared.Core.LocalLightAreaComponent localLightArea { get { return (TalmeRa.SurvivalCity.SVShared.Core.LocalLightAreaComponent)GetComponent(226); } }
        public bool hasLocalLightArea { get { return HasComponent(226); } }

        public void AddLocalLightArea(TalmeRa.SurvivalCity.SVShared.Shape2D newShape) {
            var index = 226;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.LocalLightAreaComponent>(index);
            component.shape = newShape;
            AddComponent(index, component);
        }

        public void ReplaceLocalLightArea(TalmeRa.SurvivalCity.SVShared.Shape2D newShape) {
            var index = 226;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.LocalLightAreaComponent>(index);
            component.shape = newShape;
            ReplaceComponent(index, component);
        }

        public void RemoveLocalLightArea() {
            RemoveComponent(226);
        }

        public TalmeRa.SurvivalCity.SVShared.Core.LocalShapeEffectTriggerComponent localShapeEffectTrigger { get { return (TalmeRa.SurvivalCity.SVShared.Core.LocalShapeEffectTriggerComponent)GetComponent(227); } }
        public bool hasLocalShapeEffectTrigger { get { return HasComponent(227); } }

        public void AddLocalShapeEffectTrigger(TalmeRa.SurvivalCity.SVShared.Shape2D newShape) {
            var index = 227;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.LocalShapeEffectTriggerComponent>(index);
            component.shape = newShape;
            AddComponent(index, component);
        }

        public void ReplaceLocalShapeEffectTrigger(TalmeRa.SurvivalCity.SVShared.Shape2D newShape) {
            var index = 227;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.LocalShapeEffectTriggerComponent>(index);
            component.shape = newShape;
            ReplaceComponent(index, component);
        }

        public void RemoveLocalShapeEffectTrigger() {
            RemoveComponent(227);
        }

        public TalmeRa.SurvivalCity.SVShared.Core.LocalTransformComponent localTransform { get { return (TalmeRa.SurvivalCity.SVShared.Core.LocalTransformComponent)GetComponent(228); } }
        public bool hasLocalTransform { get { return HasComponent(228); } }

        /// <summary>
        /// The transform is stored as passed. A replace swaps in a new component instance rather
        /// than updating the stored value in place, so observers see a replace event.
        /// </summary>
        public void AddLocalTransform(System.Numerics.Transform2D newValue) {
            var index = 228;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.LocalTransformComponent>(index);
            component.value = newValue;
            AddComponent(index, component);
        }

        public void ReplaceLocalTransform(System.Numerics.Transform2D newValue) {
            var index = 228;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.LocalTransformComponent>(index);
            component.value = newValue;
            ReplaceComponent(index, component);
        }

        public void RemoveLocalTransform() {
            RemoveComponent(228);
        }

        public TalmeRa.SurvivalCity.SVShared.Core.MagazineComponent magazine { get { return (TalmeRa.SurvivalCity.SVShared.Core.MagazineComponent)GetComponent(229); } }
        public bool hasMagazine { get { return HasComponent(229); } }

        /// <summary>
        /// Capacity, ammo and reload time are stored exactly as passed, with no range check. Any
        /// relation between ammo and capacity has to be kept by the caller.
        /// </summary>
        public void AddMagazine(int newCapacity, int newAmmo, int newReloadTime) {
            var index = 229;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MagazineComponent>(index);
            component.capacity = newCapacity;
            component.ammo = newAmmo;
            component.reloadTime = newReloadTime;
            AddComponent(index, component);
        }

        /// <summary>
        /// Each call builds a whole new magazine state. To change only the ammo, read the other two
        /// values from magazine first and pass them back unchanged.
        /// </summary>
        public void ReplaceMagazine(int newCapacity, int newAmmo, int newReloadTime) {
            var index = 229;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MagazineComponent>(index);
            component.capacity = newCapacity;
            component.ammo = newAmmo;
            component.reloadTime = newReloadTime;
            ReplaceComponent(index, component);
        }

        public void RemoveMagazine() {
            RemoveComponent(229);
        }

        /// <summary>
        /// Flag property: reading it only tests for the component at 230, and writing it adds or
        /// removes that component.
        /// </summary>
        public bool isMainBuildingDestroyed {
            get { return HasComponent(230); }
            set {
                // Compare with the current state first. Entitas throws when adding a component the
                // entity already has, or when removing one it lacks. This guard makes setting the
                // flag to its present value a no-op that fires no events.
                if (value != isMainBuildingDestroyed) {
                    if (value) {
                        // The instance comes from the member rather than from CreateComponent, so
                        // no field is set on it before it is attached.
                        AddComponent(230, mainBuildingDestroyedComponent);
                    } else {
                        // The guard above ensures the component is present, so this removal cannot
                        // throw for a missing component. Removing it notifies groups and listeners
                        // just like an add does.
                        RemoveComponent(230);
                    }
                }
            }
        }

        public TalmeRa.SurvivalCity.SVShared.Core.MainBuildingListenerComponent mainBuildingListener { get { return (TalmeRa.SurvivalCity.SVShared.Core.MainBuildingListenerComponent)GetComponent(231); } }
        public bool hasMainBuildingListener { get { return HasComponent(231); } }

        /// <summary>
        /// The listener is held by reference. Replacing or removing this component drops the
        /// entity's reference to the previous listener, without any call on it here.
        /// </summary>
        public void AddMainBuildingListener(TalmeRa.SurvivalCity.SVShared.Core.IMainBuildingListener newValue) {
            var index = 231;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MainBuildingListenerComponent>(index);
            component.value = newValue;
            AddComponent(index, component);
        }

        public void ReplaceMainBuildingListener(TalmeRa.SurvivalCity.SVShared.Core.IMainBuildingListener newValue) {
            var index = 231;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MainBuildingListenerComponent>(index);
            component.value = newValue;
            ReplaceComponent(index, component);
        }

        public void RemoveMainBuildingListener() {
            RemoveComponent(231);
        }

        public TalmeRa.SurvivalCity.SVShared.Core.MainTargetComponent mainTarget { get { return (TalmeRa.SurvivalCity.SVShared.Core.MainTargetComponent)GetComponent(232); } }
        public bool hasMainTarget { get { return HasComponent(232); } }

        /// <summary>
        /// Holds an id value, not an entity reference. Nothing here clears or updates it when the
        /// entity with that id changes or goes away.
        /// </summary>
        public void AddMainTarget(TalmeRa.SurvivalCity.SVShared.CoreEntityId newEntityId) {
            var index = 232;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MainTargetComponent>(index);
            component.entityId = newEntityId;
            AddComponent(index, component);
        }

        public void ReplaceMainTarget(TalmeRa.SurvivalCity.SVShared.CoreEntityId newEntityId) {
            var index = 232;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MainTargetComponent>(index);
            component.entityId = newEntityId;
            ReplaceComponent(index, component);
        }

        public void RemoveMainTarget() {
            RemoveComponent(232);
        }

        /// <summary>
        /// isMakeNoise and makeNoiseShape live in separate slots. Setting the flag does not add a
        /// shape, and removing the shape does not clear the flag.
        /// </summary>
        public bool isMakeNoise {
            get { return HasComponent(233); }
            set {
                if (value != isMakeNoise) {
                    if (value) {
                        AddComponent(233, makeNoiseComponent);
                    } else {
                        RemoveComponent(233);
                    }
                }
            }
        }

        public TalmeRa.SurvivalCity.SVShared.Core.MakeNoiseShapeComponent makeNoiseShape { get { return (TalmeRa.SurvivalCity.SVShared.Core.MakeNoiseShapeComponent)GetComponent(234); } }
        public bool hasMakeNoiseShape { get { return HasComponent(234); } }

        public void AddMakeNoiseShape(TalmeRa.SurvivalCity.SVShared.Shape2D newValue) {
            var index = 234;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MakeNoiseShapeComponent>(index);
            component.value = newValue;
            AddComponent(index, component);
        }

        public void ReplaceMakeNoiseShape(TalmeRa.SurvivalCity.SVShared.Shape2D newValue) {
            var index = 234;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MakeNoiseShapeComponent>(index);
            component.value = newValue;
            ReplaceComponent(index, component);
        }

        public void RemoveMakeNoiseShape() {
            RemoveComponent(234);
        }

        /// <summary>
        /// The caps at 235 to 244 are separate components. Adding one never adds the others, so
        /// check each has-property on its own before reading.
        /// </summary>
        public TalmeRa.SurvivalCity.SVShared.Core.MaxAmmoComponent maxAmmo { get { return (TalmeRa.SurvivalCity.SVShared.Core.MaxAmmoComponent)GetComponent(235); } }
        public bool hasMaxAmmo { get { return HasComponent(235); } }

        public void AddMaxAmmo(int newAmount) {
            var index = 235;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MaxAmmoComponent>(index);
            component.amount = newAmount;
            AddComponent(index, component);
        }

        public void ReplaceMaxAmmo(int newAmount) {
            var index = 235;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MaxAmmoComponent>(index);
            component.amount = newAmount;
            ReplaceComponent(index, component);
        }

        public void RemoveMaxAmmo() {
            RemoveComponent(235);
        }

        public TalmeRa.SurvivalCity.SVShared.Core.MaxExperienceComponent maxExperience { get { return (TalmeRa.SurvivalCity.SVShared.Core.MaxExperienceComponent)GetComponent(236); } }
        public bool hasMaxExperience { get { return HasComponent(236); } }

        /// <summary>
        /// Experience and health caps take floats, while the resource caps take ints. Keep that
        /// difference in mind when comparing caps with current amounts.
        /// </summary>
        public void AddMaxExperience(float newValue) {
            var index = 236;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MaxExperienceComponent>(index);
            component.value = newValue;
            AddComponent(index, component);
        }

        public void ReplaceMaxExperience(float newValue) {
            var index = 236;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MaxExperienceComponent>(index);
            component.value = newValue;
            ReplaceComponent(index, component);
        }

        public void RemoveMaxExperience() {
            RemoveComponent(236);
        }

        public TalmeRa.SurvivalCity.SVShared.Core.MaxFoodComponent maxFood { get { return (TalmeRa.SurvivalCity.SVShared.Core.MaxFoodComponent)GetComponent(237); } }
        public bool hasMaxFood { get { return HasComponent(237); } }

        public void AddMaxFood(int newAmount) {
            var index = 237;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MaxFoodComponent>(index);
            component.amount = newAmount;
            AddComponent(index, component);
        }

        public void ReplaceMaxFood(int newAmount) {
            var index = 237;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MaxFoodComponent>(index);
            component.amount = newAmount;
            ReplaceComponent(index, component);
        }

        public void RemoveMaxFood() {
            RemoveComponent(237);
        }

        public TalmeRa.SurvivalCity.SVShared.Core.MaxHealthComponent maxHealth { get { return (TalmeRa.SurvivalCity.SVShared.Core.MaxHealthComponent)GetComponent(238); } }
        public bool hasMaxHealth { get { return HasComponent(238); } }

        public void AddMaxHealth(float newValue) {
            var index = 238;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MaxHealthComponent>(index);
            component.value = newValue;
            AddComponent(index, component);
        }

        public void ReplaceMaxHealth(float newValue) {
            var index = 238;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MaxHealthComponent>(index);
            component.value = newValue;
            ReplaceComponent(index, component);
        }

        public void RemoveMaxHealth() {
            RemoveComponent(238);
        }

        public TalmeRa.SurvivalCity.SVShared.Core.MaxMetalComponent maxMetal { get { return (TalmeRa.SurvivalCity.SVShared.Core.MaxMetalComponent)GetComponent(239); } }
        public bool hasMaxMetal { get { return HasComponent(239); } }

        public void AddMaxMetal(int newAmount) {
            var index = 239;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MaxMetalComponent>(index);
            component.amount = newAmount;
            AddComponent(index, component);
        }

        public void ReplaceMaxMetal(int newAmount) {
            var index = 239;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MaxMetalComponent>(index);
            component.amount = newAmount;
            ReplaceComponent(index, component);
        }

        public void RemoveMaxMetal() {
            RemoveComponent(239);
        }

        public TalmeRa.SurvivalCity.SVShared.Core.MaxStoneComponent maxStone { get { return (TalmeRa.SurvivalCity.SVShared.Core.MaxStoneComponent)GetComponent(240); } }
        public bool hasMaxStone { get { return HasComponent(240); } }

        public void AddMaxStone(int newAmount) {
            var index = 240;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MaxStoneComponent>(index);
            component.amount = newAmount;
            AddComponent(index, component);
        }

        public void ReplaceMaxStone(int newAmount) {
            var index = 240;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MaxStoneComponent>(index);
            component.amount = newAmount;
            ReplaceComponent(index, component);
        }

        public void RemoveMaxStone() {
            RemoveComponent(240);
        }

        public TalmeRa.SurvivalCity.SVShared.Core.MaxWeaponPartsComponent maxWeaponParts { get { return (TalmeRa.SurvivalCity.SVShared.Core.MaxWeaponPartsComponent)GetComponent(241); } }
        public bool hasMaxWeaponParts { get { return HasComponent(241); } }

        public void AddMaxWeaponParts(int newAmount) {
            var index = 241;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MaxWeaponPartsComponent>(index);
            component.amount = newAmount;
            AddComponent(index, component);
        }

        public void ReplaceMaxWeaponParts(int newAmount) {
            var index = 241;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MaxWeaponPartsComponent>(index);
            component.amount = newAmount;
            ReplaceComponent(index, component);
        }

        public void RemoveMaxWeaponParts() {
            RemoveComponent(241);
        }

        public TalmeRa.SurvivalCity.SVShared.Core.MaxWeaponUpgradeLevelComponent maxWeaponUpgradeLevel { get { return (TalmeRa.SurvivalCity.SVShared.Core.MaxWeaponUpgradeLevelComponent)GetComponent(242); } }
        public bool hasMaxWeaponUpgradeLevel { get { return HasComponent(242); } }

        public void AddMaxWeaponUpgradeLevel(int newValue) {
            var index = 242;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MaxWeaponUpgradeLevelComponent>(index);
            component.value = newValue;
            AddComponent(index, component);
        }

        public void ReplaceMaxWeaponUpgradeLevel(int newValue) {
            var index = 242;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MaxWeaponUpgradeLevelComponent>(index);
            component.value = newValue;
            ReplaceComponent(index, component);
        }

        public void RemoveMaxWeaponUpgradeLevel() {
            RemoveComponent(242);
        }

        public TalmeRa.SurvivalCity.SVShared.Core.MaxWireComponent maxWire { get { return (TalmeRa.SurvivalCity.SVShared.Core.MaxWireComponent)GetComponent(243); } }
        public bool hasMaxWire { get { return HasComponent(243); } }

        public void AddMaxWire(int newAmount) {
            var index = 243;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MaxWireComponent>(index);
            component.amount = newAmount;
            AddComponent(index, component);
        }

        public void ReplaceMaxWire(int newAmount) {
            var index = 243;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MaxWireComponent>(index);
            component.amount = newAmount;
            ReplaceComponent(index, component);
        }

        public void RemoveMaxWire() {
            RemoveComponent(243);
        }

        public TalmeRa.SurvivalCity.SVShared.Core.MaxWoodComponent maxWood { get { return (TalmeRa.SurvivalCity.SVShared.Core.MaxWoodComponent)GetComponent(244); } }
        public bool hasMaxWood { get { return HasComponent(244); } }

        public void AddMaxWood(int newAmount) {
            var index = 244;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MaxWoodComponent>(index);
            component.amount = newAmount;
            AddComponent(index, component);
        }

        public void ReplaceMaxWood(int newAmount) {
            var index = 244;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MaxWoodComponent>(index);
            component.amount = newAmount;
            ReplaceComponent(index, component);
        }

        public void RemoveMaxWood() {
            RemoveComponent(244);
        }

        /// <summary>
        /// Each flag has its own slot, so isMercenary and isMercenaryHired are independent. Setting
        /// one never sets or clears the other.
        /// </summary>
        public bool isMercenary {
            get { return HasComponent(245); }
            set {
                if (value != isMercenary) {
                    if (value) {
                        AddComponent(245, mercenaryComponent);
                    } else {
                        RemoveComponent(245);
                    }
                }
            }
        }

        /// <summary>
        /// Setting this flag does not set isMercenary. Any code that needs both must set both.
        /// </summary>
        public bool isMercenaryHired {
            get { return HasComponent(246); }
            set {
                if (value != isMercenaryHired) {
                    if (value) {
                        AddComponent(246, mercenaryHiredComponent);
                    } else {
                        RemoveComponent(246);
                    }
                }
            }
        }

        public TalmeRa.SurvivalCity.SVShared.Core.MetalComponent metal { get { return (TalmeRa.SurvivalCity.SVShared.Core.MetalComponent)GetComponent(247); } }
        public bool hasMetal { get { return HasComponent(247); } }

        /// <summary>
        /// The current amount at 247 and the cap at 239 are independent components. Nothing here
        /// clamps amount to maxMetal.
        /// </summary>
        public void AddMetal(int newAmount) {
            var index = 247;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MetalComponent>(index);
            component.amount = newAmount;
            AddComponent(index, component);
        }

        public void ReplaceMetal(int newAmount) {
            var index = 247;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MetalComponent>(index);
            component.amount = newAmount;
            ReplaceComponent(index, component);
        }

        public void RemoveMetal() {
            RemoveComponent(247);
        }

        /// <summary>
        /// True means the component at 248 is present. Setting it true twice is harmless because of
        /// the guard below.
        /// </summary>
        public bool isMiss {
            get { return HasComponent(248); }
            set {
                if (value != isMiss) {
                    if (value) {
                        AddComponent(248, missComponent);
                    } else {
                        RemoveComponent(248);
                    }
                }
            }
        }

        public TalmeRa.SurvivalCity.SVShared.Core.MissionBonusRewardComponent missionBonusReward { get { return (TalmeRa.SurvivalCity.SVShared.Core.MissionBonusRewardComponent)GetComponent(249); } }
        public bool hasMissionBonusReward { get { return HasComponent(249); } }

        /// <summary>
        /// The array is stored by reference, not copied. Later writes to the caller's array change
        /// the component without any replace event. A null or empty array is stored as given, and
        /// chance is not range-checked here.
        /// </summary>
        public void AddMissionBonusReward(string[] newRewardLootIds, float newChance) {
            var index = 249;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MissionBonusRewardComponent>(index);
            component.rewardLootIds = newRewardLootIds;
            component.chance = newChance;
            AddComponent(index, component);
        }

        /// <summary>
        /// Both fields are rewritten on every replace. Passing only a new chance is not possible,
        /// so the current loot ids must be passed again to keep them.
        /// </summary>
        public void ReplaceMissionBonusReward(string[] newRewardLootIds, float newChance) {
            var index = 249;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MissionBonusRewardComponent>(index);
            component.rewardLootIds = newRewardLootIds;
            component.chance = newChance;
            ReplaceComponent(index, component);
        }

        public void RemoveMissionBonusReward() {
            RemoveComponent(249);
        }

        public TalmeRa.SurvivalCity.SVShared.Core.MissionComponent mission { get { return (TalmeRa.SurvivalCity.SVShared.Core.MissionComponent)GetComponent(250); } }
        public bool hasMission { get { return HasComponent(250); } }

        /// <summary>
        /// All three fields are written on every add and replace. Updating only the difficulty
        /// means calling ReplaceMission with the current missionId and missionTemplateId.
        /// </summary>
        public void AddMission(TalmeRa.SurvivalCity.SVShared.MissionId newMissionId, TalmeRa.SurvivalCity.SVShared.TemplateId newMissionTemplateId, TalmeRa.SurvivalCity.SVShared.TemplateId newDifficulty) {
            var index = 250;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MissionComponent>(index);
            component.missionId = newMissionId;
            component.missionTemplateId = newMissionTemplateId;
            component.difficulty = newDifficulty;
            AddComponent(index, component);
        }

        /// <summary>
        /// Replacing fires the replace event even when all three values equal the stored ones.
        /// Listeners reacting to mission changes must tolerate repeats.
        /// </summary>
        public void ReplaceMission(TalmeRa.SurvivalCity.SVShared.MissionId newMissionId, TalmeRa.SurvivalCity.SVShared.TemplateId newMissionTemplateId, TalmeRa.SurvivalCity.SVShared.TemplateId newDifficulty) {
            var index = 250;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MissionComponent>(index);
            component.missionId = newMissionId;
            component.missionTemplateId = newMissionTemplateId;
            component.difficulty = newDifficulty;
            ReplaceComponent(index, component);
        }

        public void RemoveMission() {
            RemoveComponent(250);
        }
    }
