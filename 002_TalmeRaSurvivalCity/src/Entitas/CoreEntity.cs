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

        /// <summary>
        /// Gives each entity typed accessors for a run of components: a typed getter, a has-check
        /// and Add, Replace and Remove methods for each data component, and a bool property for
        /// each flag component. Each component is identified by its index in CoreComponentsLookup,
        /// and every method passes that index to the base Entitas entity. Add and Replace take a
        /// pooled instance from CreateComponent, overwrite each of its fields from the arguments,
        /// and then attach it. Flag properties attach one shared flag instance instead of taking
        /// one from the pool. ReplaceLocalCollider attaches a new collider shape whether or not the
        /// entity already has one.
        /// </summary>
        public void ReplaceLocalCollider(TalmeRa.SurvivalCity.SVShared.Shape2D newShape) {
            // Reading the index once keeps the CreateComponent pool slot and the ReplaceComponent
            // slot the same, so a pooled instance goes back into the slot it came from.
            var index = CoreComponentsLookup.LocalCollider;
            // CreateComponent can return a recycled instance that still holds the shape of an
            // earlier owner. The next line must overwrite that field before the component is
            // attached.
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.LocalColliderComponent>(index);
            component.shape = newShape;
            // Replace works on a present or an absent component: if absent it behaves like Add, if
            // present the previous instance is swapped out. The old instance is not edited in
            // place, so a replace notification can carry both the old and the new shape.
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Entitas throws when the entity has no component at this index, so callers that are
        /// unsure should check first or use Replace with a new shape.
        /// </summary>
        public void RemoveLocalCollider() {
            RemoveComponent(CoreComponentsLookup.LocalCollider);
        }

        /// <summary>
        /// GetComponent throws when the component is missing, so check hasLocalDetectionRange
        /// before reading. The cast depends on CoreComponentsLookup.LocalDetectionRange pointing at
        /// this component type; a mismatched index would fail with an invalid cast here.
        /// </summary>
        public TalmeRa.SurvivalCity.SVShared.Core.LocalDetectionRangeComponent localDetectionRange { get { return (TalmeRa.SurvivalCity.SVShared.Core.LocalDetectionRangeComponent)GetComponent(CoreComponentsLookup.LocalDetectionRange); } }
        /// <summary>
        /// Only tests whether a component is present at the index; it reads no field of the
        /// component.
        /// </summary>
        public bool hasLocalDetectionRange { get { return HasComponent(CoreComponentsLookup.LocalDetectionRange); } }

        /// <summary>
        /// AddComponent throws if the entity already has a detection range, so a second Add on the
        /// same entity fails. Use ReplaceLocalDetectionRange when a shape may already be set.
        /// </summary>
        public void AddLocalDetectionRange(TalmeRa.SurvivalCity.SVShared.Shape2D newShape) {
            var index = CoreComponentsLookup.LocalDetectionRange;
            // The pooled instance may carry a shape from a component removed earlier; the next
            // line overwrites that shape.
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.LocalDetectionRangeComponent>(index);
            component.shape = newShape;
            AddComponent(index, component);
        }

        /// <summary>
        /// Same steps as Add except the last call. If a detection range is present, the previous
        /// instance is released and this new one takes its slot.
        /// </summary>
        public void ReplaceLocalDetectionRange(TalmeRa.SurvivalCity.SVShared.Shape2D newShape) {
            var index = CoreComponentsLookup.LocalDetectionRange;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.LocalDetectionRangeComponent>(index);
            component.shape = newShape;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Throws if no detection range is attached; removing it makes localDetectionRange throw on
        /// the next read.
        /// </summary>
        public void RemoveLocalDetectionRange() {
            RemoveComponent(CoreComponentsLookup.LocalDetectionRange);
        }

        /// <summary>
        /// LocalHeight does not end in Component like its neighbours, but it is read and cast
        /// through the same lookup index as every other accessor here.
        /// </summary>
        public TalmeRa.SurvivalCity.SVShared.Core.LocalHeight localHeight { get { return (TalmeRa.SurvivalCity.SVShared.Core.LocalHeight)GetComponent(CoreComponentsLookup.LocalHeight); } }
        public bool hasLocalHeight { get { return HasComponent(CoreComponentsLookup.LocalHeight); } }

        /// <summary>
        /// Stores a single float. Any float is accepted, including zero, negative values and NaN;
        /// no range check is made here.
        /// </summary>
        public void AddLocalHeight(float newValue) {
            var index = CoreComponentsLookup.LocalHeight;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.LocalHeight>(index);
            component.value = newValue;
            AddComponent(index, component);
        }

        /// <summary>
        /// Creates a new instance from the pool rather than writing value on the current one.
        /// Writing localHeight.value directly would change the data without going through
        /// ReplaceComponent.
        /// </summary>
        public void ReplaceLocalHeight(float newValue) {
            var index = CoreComponentsLookup.LocalHeight;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.LocalHeight>(index);
            component.value = newValue;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Throws when no height is attached.
        /// </summary>
        public void RemoveLocalHeight() {
            RemoveComponent(CoreComponentsLookup.LocalHeight);
        }

        /// <summary>
        /// Throws when no hitbox is attached; guard with hasLocalHitbox.
        /// </summary>
        public TalmeRa.SurvivalCity.SVShared.Core.LocalHitboxComponent localHitbox { get { return (TalmeRa.SurvivalCity.SVShared.Core.LocalHitboxComponent)GetComponent(CoreComponentsLookup.LocalHitbox); } }
        public bool hasLocalHitbox { get { return HasComponent(CoreComponentsLookup.LocalHitbox); } }

        /// <summary>
        /// The shape is attached as given; whether it is empty or degenerate is left to whatever
        /// code reads localHitbox.
        /// </summary>
        public void AddLocalHitbox(TalmeRa.SurvivalCity.SVShared.Shape2D newShape) {
            var index = CoreComponentsLookup.LocalHitbox;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.LocalHitboxComponent>(index);
            component.shape = newShape;
            AddComponent(index, component);
        }

        /// <summary>
        /// Safe to call whether or not a hitbox exists: with none it adds one, with one it swaps in
        /// a new instance holding newShape.
        /// </summary>
        public void ReplaceLocalHitbox(TalmeRa.SurvivalCity.SVShared.Shape2D newShape) {
            var index = CoreComponentsLookup.LocalHitbox;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.LocalHitboxComponent>(index);
            component.shape = newShape;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Removing a hitbox that is not present throws, unlike setting a flag property to false.
        /// </summary>
        public void RemoveLocalHitbox() {
            RemoveComponent(CoreComponentsLookup.LocalHitbox);
        }

        /// <summary>
        /// The cast fails if the LocalInputCollider index were ever mapped to a different component
        /// type.
        /// </summary>
        public TalmeRa.SurvivalCity.SVShared.Core.LocalInputColliderComponent localInputCollider { get { return (TalmeRa.SurvivalCity.SVShared.Core.LocalInputColliderComponent)GetComponent(CoreComponentsLookup.LocalInputCollider); } }
        public bool hasLocalInputCollider { get { return HasComponent(CoreComponentsLookup.LocalInputCollider); } }

        /// <summary>
        /// Both fields are written before AddComponent. If one were skipped, a pooled instance
        /// would keep the old value for that field, for example a tolerance from an entity removed
        /// earlier.
        /// </summary>
        public void AddLocalInputCollider(TalmeRa.SurvivalCity.SVShared.Shape2D newInputShape, float newTolerance) {
            var index = CoreComponentsLookup.LocalInputCollider;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.LocalInputColliderComponent>(index);
            component.inputShape = newInputShape;
            // The tolerance is stored as given; zero and negative values pass through unchanged.
            component.tolerance = newTolerance;
            AddComponent(index, component);
        }

        /// <summary>
        /// Replaces both fields together; there is no overload that changes only the tolerance, so
        /// pass the current inputShape to keep it.
        /// </summary>
        public void ReplaceLocalInputCollider(TalmeRa.SurvivalCity.SVShared.Shape2D newInputShape, float newTolerance) {
            var index = CoreComponentsLookup.LocalInputCollider;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.LocalInputColliderComponent>(index);
            component.inputShape = newInputShape;
            component.tolerance = newTolerance;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Throws when the component is absent.
        /// </summary>
        public void RemoveLocalInputCollider() {
            RemoveComponent(CoreComponentsLookup.LocalInputCollider);
        }

        /// <summary>
        /// Read only after hasLocalLightArea is true, or GetComponent throws.
        /// </summary>
        public TalmeRa.SurvivalCity.SVShared.Core.LocalLightAreaComponent localLightArea { get { return (TalmeRa.SurvivalCity.SVShared.Core.LocalLightAreaComponent)GetComponent(CoreComponentsLookup.LocalLightArea); } }
        public bool hasLocalLightArea { get { return HasComponent(CoreComponentsLookup.LocalLightArea); } }

        /// <summary>
        /// Throws if the entity already has a light area; Replace is the idempotent choice.
        /// </summary>
        public void AddLocalLightArea(TalmeRa.SurvivalCity.SVShared.Shape2D newShape) {
            var index = CoreComponentsLookup.LocalLightArea;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.LocalLightAreaComponent>(index);
            component.shape = newShape;
            AddComponent(index, component);
        }

        /// <summary>
        /// Replaces the whole light area component; the previous instance is released rather than
        /// edited.
        /// </summary>
        public void ReplaceLocalLightArea(TalmeRa.SurvivalCity.SVShared.Shape2D newShape) {
            var index = CoreComponentsLookup.LocalLightArea;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.LocalLightAreaComponent>(index);
            component.shape = newShape;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Throws when no light area is attached.
        /// </summary>
        public void RemoveLocalLightArea() {
            RemoveComponent(CoreComponentsLookup.LocalLightArea);
        }

        /// <summary>
        /// Same typed-getter pattern: throws when missing, and the cast relies on the lookup index.
        /// </summary>
        public TalmeRa.SurvivalCity.SVShared.Core.LocalShapeEffectTriggerComponent localShapeEffectTrigger { get { return (TalmeRa.SurvivalCity.SVShared.Core.LocalShapeEffectTriggerComponent)GetComponent(CoreComponentsLookup.LocalShapeEffectTrigger); } }
        public bool hasLocalShapeEffectTrigger { get { return HasComponent(CoreComponentsLookup.LocalShapeEffectTrigger); } }

        /// <summary>
        /// Adding twice throws; a trigger shape is changed through ReplaceLocalShapeEffectTrigger.
        /// </summary>
        public void AddLocalShapeEffectTrigger(TalmeRa.SurvivalCity.SVShared.Shape2D newShape) {
            var index = CoreComponentsLookup.LocalShapeEffectTrigger;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.LocalShapeEffectTriggerComponent>(index);
            component.shape = newShape;
            AddComponent(index, component);
        }

        /// <summary>
        /// Adds the trigger when absent, otherwise swaps in a fresh instance holding newShape.
        /// </summary>
        public void ReplaceLocalShapeEffectTrigger(TalmeRa.SurvivalCity.SVShared.Shape2D newShape) {
            var index = CoreComponentsLookup.LocalShapeEffectTrigger;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.LocalShapeEffectTriggerComponent>(index);
            component.shape = newShape;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Throws if there is no trigger to remove.
        /// </summary>
        public void RemoveLocalShapeEffectTrigger() {
            RemoveComponent(CoreComponentsLookup.LocalShapeEffectTrigger);
        }

        /// <summary>
        /// Returns the component instance, not a copy of the transform; its value field is read
        /// from the current instance.
        /// </summary>
        public TalmeRa.SurvivalCity.SVShared.Core.LocalTransformComponent localTransform { get { return (TalmeRa.SurvivalCity.SVShared.Core.LocalTransformComponent)GetComponent(CoreComponentsLookup.LocalTransform); } }
        public bool hasLocalTransform { get { return HasComponent(CoreComponentsLookup.LocalTransform); } }

        /// <summary>
        /// Transform2D is written into the pooled component's value field. Whether that copies the
        /// transform or shares a reference depends on whether Transform2D is a struct or a class.
        /// </summary>
        public void AddLocalTransform(System.Numerics.Transform2D newValue) {
            var index = CoreComponentsLookup.LocalTransform;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.LocalTransformComponent>(index);
            component.value = newValue;
            AddComponent(index, component);
        }

        /// <summary>
        /// Moving an entity through this method, not by writing localTransform.value, is what
        /// routes the change through ReplaceComponent.
        /// </summary>
        public void ReplaceLocalTransform(System.Numerics.Transform2D newValue) {
            var index = CoreComponentsLookup.LocalTransform;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.LocalTransformComponent>(index);
            component.value = newValue;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Throws when the entity has no transform.
        /// </summary>
        public void RemoveLocalTransform() {
            RemoveComponent(CoreComponentsLookup.LocalTransform);
        }

        /// <summary>
        /// Throws when no magazine is attached; check hasMagazine first.
        /// </summary>
        public TalmeRa.SurvivalCity.SVShared.Core.MagazineComponent magazine { get { return (TalmeRa.SurvivalCity.SVShared.Core.MagazineComponent)GetComponent(CoreComponentsLookup.Magazine); } }
        public bool hasMagazine { get { return HasComponent(CoreComponentsLookup.Magazine); } }

        /// <summary>
        /// All three ints are written before attach, so no stale ammo or reload value from a pooled
        /// instance survives. For example, AddMagazine(30, 30, 2) stores capacity 30, ammo 30 and
        /// reloadTime 2 exactly as given.
        /// </summary>
        public void AddMagazine(int newCapacity, int newAmmo, int newReloadTime) {
            var index = CoreComponentsLookup.Magazine;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MagazineComponent>(index);
            component.capacity = newCapacity;
            // The ammo count is not compared with capacity here, and neither value is checked for
            // being negative.
            component.ammo = newAmmo;
            component.reloadTime = newReloadTime;
            AddComponent(index, component);
        }

        /// <summary>
        /// Changing only ammo still needs all three arguments. To go from 30 to 29 rounds, pass
        /// (magazine.capacity, 29, magazine.reloadTime). The current instance is replaced, not
        /// edited.
        /// </summary>
        public void ReplaceMagazine(int newCapacity, int newAmmo, int newReloadTime) {
            var index = CoreComponentsLookup.Magazine;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MagazineComponent>(index);
            component.capacity = newCapacity;
            component.ammo = newAmmo;
            component.reloadTime = newReloadTime;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Throws when no magazine is attached.
        /// </summary>
        public void RemoveMagazine() {
            RemoveComponent(CoreComponentsLookup.Magazine);
        }

        /// <summary>
        /// A flag component carries no data, so presence alone is the value: true means the
        /// component is attached.
        /// </summary>
        public bool isMainBuildingDestroyed {
            get { return HasComponent(CoreComponentsLookup.MainBuildingDestroyed); }
            set {
                // Comparing with the current state first makes repeated sets a no-op. Setting true
                // twice would otherwise call AddComponent on an existing component and throw, and
                // setting false on an absent flag would throw in RemoveComponent.
                if (value != isMainBuildingDestroyed) {
                    if (value) {
                        // The same mainBuildingDestroyedComponent instance is passed on every add
                        // instead of a pooled one from CreateComponent; with no fields there is no
                        // per-entity state to overwrite.
                        AddComponent(CoreComponentsLookup.MainBuildingDestroyed, mainBuildingDestroyedComponent);
                    } else {
                        RemoveComponent(CoreComponentsLookup.MainBuildingDestroyed);
                    }
                }
            }
        }

        /// <summary>
        /// Throws when no listener component is attached.
        /// </summary>
        public TalmeRa.SurvivalCity.SVShared.Core.MainBuildingListenerComponent mainBuildingListener { get { return (TalmeRa.SurvivalCity.SVShared.Core.MainBuildingListenerComponent)GetComponent(CoreComponentsLookup.MainBuildingListener); } }
        public bool hasMainBuildingListener { get { return HasComponent(CoreComponentsLookup.MainBuildingListener); } }

        /// <summary>
        /// Stores a reference to the listener object; the listener is not copied, so it is the same
        /// object the caller passed in, and a null value is not rejected here.
        /// </summary>
        public void AddMainBuildingListener(TalmeRa.SurvivalCity.SVShared.Core.IMainBuildingListener newValue) {
            var index = CoreComponentsLookup.MainBuildingListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MainBuildingListenerComponent>(index);
            component.value = newValue;
            AddComponent(index, component);
        }

        /// <summary>
        /// Swaps the listener by attaching a new component instance; the old instance, not the
        /// listener object, is what gets released.
        /// </summary>
        public void ReplaceMainBuildingListener(TalmeRa.SurvivalCity.SVShared.Core.IMainBuildingListener newValue) {
            var index = CoreComponentsLookup.MainBuildingListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MainBuildingListenerComponent>(index);
            component.value = newValue;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Throws when absent; the listener object itself is not disposed by this call.
        /// </summary>
        public void RemoveMainBuildingListener() {
            RemoveComponent(CoreComponentsLookup.MainBuildingListener);
        }

        /// <summary>
        /// GetComponent throws when there is no main target; check hasMainTarget first.
        /// </summary>
        public TalmeRa.SurvivalCity.SVShared.Core.MainTargetComponent mainTarget { get { return (TalmeRa.SurvivalCity.SVShared.Core.MainTargetComponent)GetComponent(CoreComponentsLookup.MainTarget); } }
        public bool hasMainTarget { get { return HasComponent(CoreComponentsLookup.MainTarget); } }

        /// <summary>
        /// Stores the target's CoreEntityId, not an entity reference, so the target must be looked
        /// up by id when it is needed.
        /// </summary>
        public void AddMainTarget(TalmeRa.SurvivalCity.SVShared.CoreEntityId newEntityId) {
            var index = CoreComponentsLookup.MainTarget;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MainTargetComponent>(index);
            component.entityId = newEntityId;
            AddComponent(index, component);
        }

        /// <summary>
        /// Retargeting goes through here; with no target attached it behaves like AddMainTarget.
        /// </summary>
        public void ReplaceMainTarget(TalmeRa.SurvivalCity.SVShared.CoreEntityId newEntityId) {
            var index = CoreComponentsLookup.MainTarget;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MainTargetComponent>(index);
            component.entityId = newEntityId;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Throws if no main target is attached.
        /// </summary>
        public void RemoveMainTarget() {
            RemoveComponent(CoreComponentsLookup.MainTarget);
        }

        /// <summary>
        /// Presence of the MakeNoise component is the whole value.
        /// </summary>
        public bool isMakeNoise {
            get { return HasComponent(CoreComponentsLookup.MakeNoise); }
            set {
                // The guard makes isMakeNoise = true on a noisy entity do nothing, and likewise
                // false on a quiet one, so neither AddComponent nor RemoveComponent runs.
                if (value != isMakeNoise) {
                    if (value) {
                        // Attaches the shared makeNoiseComponent instance; no fields are written
                        // because the flag has none.
                        AddComponent(CoreComponentsLookup.MakeNoise, makeNoiseComponent);
                    } else {
                        RemoveComponent(CoreComponentsLookup.MakeNoise);
                    }
                }
            }
        }

        /// <summary>
        /// Kept in a separate component from the isMakeNoise flag, so the flag and this shape can
        /// each be present or absent on their own.
        /// </summary>
        public TalmeRa.SurvivalCity.SVShared.Core.MakeNoiseShapeComponent makeNoiseShape { get { return (TalmeRa.SurvivalCity.SVShared.Core.MakeNoiseShapeComponent)GetComponent(CoreComponentsLookup.MakeNoiseShape); } }
        public bool hasMakeNoiseShape { get { return HasComponent(CoreComponentsLookup.MakeNoiseShape); } }

        /// <summary>
        /// Throws if a noise shape is already attached.
        /// </summary>
        public void AddMakeNoiseShape(TalmeRa.SurvivalCity.SVShared.Shape2D newValue) {
            var index = CoreComponentsLookup.MakeNoiseShape;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MakeNoiseShapeComponent>(index);
            component.value = newValue;
            AddComponent(index, component);
        }

        /// <summary>
        /// Adds or swaps the noise shape; isMakeNoise is not touched by this call.
        /// </summary>
        public void ReplaceMakeNoiseShape(TalmeRa.SurvivalCity.SVShared.Shape2D newValue) {
            var index = CoreComponentsLookup.MakeNoiseShape;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MakeNoiseShapeComponent>(index);
            component.value = newValue;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Throws when no noise shape is attached.
        /// </summary>
        public void RemoveMakeNoiseShape() {
            RemoveComponent(CoreComponentsLookup.MakeNoiseShape);
        }

        /// <summary>
        /// Throws when absent.
        /// </summary>
        public TalmeRa.SurvivalCity.SVShared.Core.MaxAmmoComponent maxAmmo { get { return (TalmeRa.SurvivalCity.SVShared.Core.MaxAmmoComponent)GetComponent(CoreComponentsLookup.MaxAmmo); } }
        public bool hasMaxAmmo { get { return HasComponent(CoreComponentsLookup.MaxAmmo); } }

        /// <summary>
        /// One int limit is stored as given; zero or negative amounts are not rejected here.
        /// </summary>
        public void AddMaxAmmo(int newAmount) {
            var index = CoreComponentsLookup.MaxAmmo;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MaxAmmoComponent>(index);
            component.amount = newAmount;
            AddComponent(index, component);
        }

        /// <summary>
        /// Replaces the whole limit component; to raise the limit from 100 to 150, call
        /// ReplaceMaxAmmo(150).
        /// </summary>
        public void ReplaceMaxAmmo(int newAmount) {
            var index = CoreComponentsLookup.MaxAmmo;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MaxAmmoComponent>(index);
            component.amount = newAmount;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Throws if there is no ammo limit to remove.
        /// </summary>
        public void RemoveMaxAmmo() {
            RemoveComponent(CoreComponentsLookup.MaxAmmo);
        }

        /// <summary>
        /// Throws when absent; unlike the resource limits nearby this value is a float.
        /// </summary>
        public TalmeRa.SurvivalCity.SVShared.Core.MaxExperienceComponent maxExperience { get { return (TalmeRa.SurvivalCity.SVShared.Core.MaxExperienceComponent)GetComponent(CoreComponentsLookup.MaxExperience); } }
        public bool hasMaxExperience { get { return HasComponent(CoreComponentsLookup.MaxExperience); } }

        /// <summary>
        /// Stored as a float named value, where most other limits here use an int named amount.
        /// </summary>
        public void AddMaxExperience(float newValue) {
            var index = CoreComponentsLookup.MaxExperience;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MaxExperienceComponent>(index);
            component.value = newValue;
            AddComponent(index, component);
        }

        /// <summary>
        /// Adds the experience limit when absent, otherwise swaps in a new instance.
        /// </summary>
        public void ReplaceMaxExperience(float newValue) {
            var index = CoreComponentsLookup.MaxExperience;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MaxExperienceComponent>(index);
            component.value = newValue;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Throws when absent.
        /// </summary>
        public void RemoveMaxExperience() {
            RemoveComponent(CoreComponentsLookup.MaxExperience);
        }

        /// <summary>
        /// Throws when no food limit is attached.
        /// </summary>
        public TalmeRa.SurvivalCity.SVShared.Core.MaxFoodComponent maxFood { get { return (TalmeRa.SurvivalCity.SVShared.Core.MaxFoodComponent)GetComponent(CoreComponentsLookup.MaxFood); } }
        public bool hasMaxFood { get { return HasComponent(CoreComponentsLookup.MaxFood); } }

        /// <summary>
        /// Adding a second food limit throws; ReplaceMaxFood changes it.
        /// </summary>
        public void AddMaxFood(int newAmount) {
            var index = CoreComponentsLookup.MaxFood;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MaxFoodComponent>(index);
            component.amount = newAmount;
            AddComponent(index, component);
        }

        /// <summary>
        /// Swaps in a fresh limit instance rather than editing maxFood.amount.
        /// </summary>
        public void ReplaceMaxFood(int newAmount) {
            var index = CoreComponentsLookup.MaxFood;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MaxFoodComponent>(index);
            component.amount = newAmount;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Throws when absent.
        /// </summary>
        public void RemoveMaxFood() {
            RemoveComponent(CoreComponentsLookup.MaxFood);
        }

        /// <summary>
        /// Throws when no health limit is attached; the value is a float.
        /// </summary>
        public TalmeRa.SurvivalCity.SVShared.Core.MaxHealthComponent maxHealth { get { return (TalmeRa.SurvivalCity.SVShared.Core.MaxHealthComponent)GetComponent(CoreComponentsLookup.MaxHealth); } }
        public bool hasMaxHealth { get { return HasComponent(CoreComponentsLookup.MaxHealth); } }

        /// <summary>
        /// Any float is accepted here, including zero.
        /// </summary>
        public void AddMaxHealth(float newValue) {
            var index = CoreComponentsLookup.MaxHealth;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MaxHealthComponent>(index);
            component.value = newValue;
            AddComponent(index, component);
        }

        /// <summary>
        /// Replaces the limit only; no other component is changed by this call, including any
        /// current health value.
        /// </summary>
        public void ReplaceMaxHealth(float newValue) {
            var index = CoreComponentsLookup.MaxHealth;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MaxHealthComponent>(index);
            component.value = newValue;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Throws when absent.
        /// </summary>
        public void RemoveMaxHealth() {
            RemoveComponent(CoreComponentsLookup.MaxHealth);
        }

        /// <summary>
        /// Throws when absent.
        /// </summary>
        public TalmeRa.SurvivalCity.SVShared.Core.MaxMetalComponent maxMetal { get { return (TalmeRa.SurvivalCity.SVShared.Core.MaxMetalComponent)GetComponent(CoreComponentsLookup.MaxMetal); } }
        public bool hasMaxMetal { get { return HasComponent(CoreComponentsLookup.MaxMetal); } }

        /// <summary>
        /// Throws if a metal limit already exists.
        /// </summary>
        public void AddMaxMetal(int newAmount) {
            var index = CoreComponentsLookup.MaxMetal;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MaxMetalComponent>(index);
            component.amount = newAmount;
            AddComponent(index, component);
        }

        /// <summary>
        /// Adds or swaps the metal limit.
        /// </summary>
        public void ReplaceMaxMetal(int newAmount) {
            var index = CoreComponentsLookup.MaxMetal;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MaxMetalComponent>(index);
            component.amount = newAmount;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Throws when absent.
        /// </summary>
        public void RemoveMaxMetal() {
            RemoveComponent(CoreComponentsLookup.MaxMetal);
        }

        /// <summary>
        /// Throws when absent.
        /// </summary>
        public TalmeRa.SurvivalCity.SVShared.Core.MaxStoneComponent maxStone { get { return (TalmeRa.SurvivalCity.SVShared.Core.MaxStoneComponent)GetComponent(CoreComponentsLookup.MaxStone); } }
        public bool hasMaxStone { get { return HasComponent(CoreComponentsLookup.MaxStone); } }

        /// <summary>
        /// Throws if a stone limit already exists.
        /// </summary>
        public void AddMaxStone(int newAmount) {
            var index = CoreComponentsLookup.MaxStone;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MaxStoneComponent>(index);
            component.amount = newAmount;
            AddComponent(index, component);
        }

        /// <summary>
        /// Adds or swaps the stone limit.
        /// </summary>
        public void ReplaceMaxStone(int newAmount) {
            var index = CoreComponentsLookup.MaxStone;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MaxStoneComponent>(index);
            component.amount = newAmount;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Throws when absent.
        /// </summary>
        public void RemoveMaxStone() {
            RemoveComponent(CoreComponentsLookup.MaxStone);
        }

        /// <summary>
        /// Throws when absent.
        /// </summary>
        public TalmeRa.SurvivalCity.SVShared.Core.MaxWeaponPartsComponent maxWeaponParts { get { return (TalmeRa.SurvivalCity.SVShared.Core.MaxWeaponPartsComponent)GetComponent(CoreComponentsLookup.MaxWeaponParts); } }
        public bool hasMaxWeaponParts { get { return HasComponent(CoreComponentsLookup.MaxWeaponParts); } }

        /// <summary>
        /// Throws if a weapon parts limit already exists.
        /// </summary>
        public void AddMaxWeaponParts(int newAmount) {
            var index = CoreComponentsLookup.MaxWeaponParts;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MaxWeaponPartsComponent>(index);
            component.amount = newAmount;
            AddComponent(index, component);
        }

        /// <summary>
        /// Adds or swaps the weapon parts limit.
        /// </summary>
        public void ReplaceMaxWeaponParts(int newAmount) {
            var index = CoreComponentsLookup.MaxWeaponParts;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MaxWeaponPartsComponent>(index);
            component.amount = newAmount;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Throws when absent.
        /// </summary>
        public void RemoveMaxWeaponParts() {
            RemoveComponent(CoreComponentsLookup.MaxWeaponParts);
        }

        /// <summary>
        /// Throws when absent; the field is named value, not amount.
        /// </summary>
        public TalmeRa.SurvivalCity.SVShared.Core.MaxWeaponUpgradeLevelComponent maxWeaponUpgradeLevel { get { return (TalmeRa.SurvivalCity.SVShared.Core.MaxWeaponUpgradeLevelComponent)GetComponent(CoreComponentsLookup.MaxWeaponUpgradeLevel); } }
        public bool hasMaxWeaponUpgradeLevel { get { return HasComponent(CoreComponentsLookup.MaxWeaponUpgradeLevel); } }

        /// <summary>
        /// The level is stored as given, with no bounds check.
        /// </summary>
        public void AddMaxWeaponUpgradeLevel(int newValue) {
            var index = CoreComponentsLookup.MaxWeaponUpgradeLevel;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MaxWeaponUpgradeLevelComponent>(index);
            component.value = newValue;
            AddComponent(index, component);
        }

        /// <summary>
        /// Adds or swaps the upgrade level limit.
        /// </summary>
        public void ReplaceMaxWeaponUpgradeLevel(int newValue) {
            var index = CoreComponentsLookup.MaxWeaponUpgradeLevel;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MaxWeaponUpgradeLevelComponent>(index);
            component.value = newValue;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Throws when absent.
        /// </summary>
        public void RemoveMaxWeaponUpgradeLevel() {
            RemoveComponent(CoreComponentsLookup.MaxWeaponUpgradeLevel);
        }

        /// <summary>
        /// Throws when absent.
        /// </summary>
        public TalmeRa.SurvivalCity.SVShared.Core.MaxWireComponent maxWire { get { return (TalmeRa.SurvivalCity.SVShared.Core.MaxWireComponent)GetComponent(CoreComponentsLookup.MaxWire); } }
        public bool hasMaxWire { get { return HasComponent(CoreComponentsLookup.MaxWire); } }

        /// <summary>
        /// Throws if a wire limit already exists.
        /// </summary>
        public void AddMaxWire(int newAmount) {
            var index = CoreComponentsLookup.MaxWire;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MaxWireComponent>(index);
            component.amount = newAmount;
            AddComponent(index, component);
        }

        /// <summary>
        /// Adds or swaps the wire limit.
        /// </summary>
        public void ReplaceMaxWire(int newAmount) {
            var index = CoreComponentsLookup.MaxWire;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MaxWireComponent>(index);
            component.amount = newAmount;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Throws when absent.
        /// </summary>
        public void RemoveMaxWire() {
            RemoveComponent(CoreComponentsLookup.MaxWire);
        }

        /// <summary>
        /// Throws when absent.
        /// </summary>
        public TalmeRa.SurvivalCity.SVShared.Core.MaxWoodComponent maxWood { get { return (TalmeRa.SurvivalCity.SVShared.Core.MaxWoodComponent)GetComponent(CoreComponentsLookup.MaxWood); } }
        public bool hasMaxWood { get { return HasComponent(CoreComponentsLookup.MaxWood); } }

        /// <summary>
        /// Throws if a wood limit already exists.
        /// </summary>
        public void AddMaxWood(int newAmount) {
            var index = CoreComponentsLookup.MaxWood;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MaxWoodComponent>(index);
            component.amount = newAmount;
            AddComponent(index, component);
        }

        /// <summary>
        /// Adds or swaps the wood limit.
        /// </summary>
        public void ReplaceMaxWood(int newAmount) {
            var index = CoreComponentsLookup.MaxWood;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MaxWoodComponent>(index);
            component.amount = newAmount;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Throws when absent.
        /// </summary>
        public void RemoveMaxWood() {
            RemoveComponent(CoreComponentsLookup.MaxWood);
        }

        /// <summary>
        /// Present or absent Mercenary component; it is independent of isMercenaryHired, so either
        /// flag can be set without the other.
        /// </summary>
        public bool isMercenary {
            get { return HasComponent(CoreComponentsLookup.Mercenary); }
            set {
                // The guard turns a repeated set into a no-op instead of a duplicate add or a
                // missing remove.
                if (value != isMercenary) {
                    if (value) {
                        AddComponent(CoreComponentsLookup.Mercenary, mercenaryComponent);
                    } else {
                        RemoveComponent(CoreComponentsLookup.Mercenary);
                    }
                }
            }
        }

        /// <summary>
        /// A separate flag component; setting it does not set or check isMercenary.
        /// </summary>
        public bool isMercenaryHired {
            get { return HasComponent(CoreComponentsLookup.MercenaryHired); }
            set {
                // Same guard as the other flags: only a real change from false to true or true to
                // false touches the entity.
                if (value != isMercenaryHired) {
                    if (value) {
                        AddComponent(CoreComponentsLookup.MercenaryHired, mercenaryHiredComponent);
                    } else {
                        RemoveComponent(CoreComponentsLookup.MercenaryHired);
                    }
                }
            }
        }

        /// <summary>
        /// Throws when no metal component is attached; check hasMetal first.
        /// </summary>
        public TalmeRa.SurvivalCity.SVShared.Core.MetalComponent metal { get { return (TalmeRa.SurvivalCity.SVShared.Core.MetalComponent)GetComponent(CoreComponentsLookup.Metal); } }
        public bool hasMetal { get { return HasComponent(CoreComponentsLookup.Metal); } }

        /// <summary>
        /// Throws if the entity already holds a metal amount; the amount is not compared with
        /// maxMetal here.
        /// </summary>
        public void AddMetal(int newAmount) {
            var index = CoreComponentsLookup.Metal;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MetalComponent>(index);
            component.amount = newAmount;
            AddComponent(index, component);
        }

        /// <summary>
        /// Changing stock goes through a new instance, for example ReplaceMetal(metal.amount + 5)
        /// to add five. It does not clamp to maxMetal.
        /// </summary>
        public void ReplaceMetal(int newAmount) {
            var index = CoreComponentsLookup.Metal;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MetalComponent>(index);
            component.amount = newAmount;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Throws when absent.
        /// </summary>
        public void RemoveMetal() {
            RemoveComponent(CoreComponentsLookup.Metal);
        }

        /// <summary>
        /// The Miss component carries no data; its presence is the value.
        /// </summary>
        public bool isMiss {
            get { return HasComponent(CoreComponentsLookup.Miss); }
            set {
                // Prevents a duplicate AddComponent when isMiss is already true, and a failing
                // remove when it is already false.
                if (value != isMiss) {
                    if (value) {
                        AddComponent(CoreComponentsLookup.Miss, missComponent);
                    } else {
                        RemoveComponent(CoreComponentsLookup.Miss);
                    }
                }
            }
        }

        /// <summary>
        /// Throws when no bonus reward is attached.
        /// </summary>
        public TalmeRa.SurvivalCity.SVShared.Core.MissionBonusRewardComponent missionBonusReward { get { return (TalmeRa.SurvivalCity.SVShared.Core.MissionBonusRewardComponent)GetComponent(CoreComponentsLookup.MissionBonusReward); } }
        public bool hasMissionBonusReward { get { return HasComponent(CoreComponentsLookup.MissionBonusReward); } }

        /// <summary>
        /// The array is stored by reference, so later edits to the caller's array show up in this
        /// component. A null or empty array is not rejected, and chance is stored without a range
        /// check.
        /// </summary>
        public void AddMissionBonusReward(string[] newRewardLootIds, float newChance) {
            var index = CoreComponentsLookup.MissionBonusReward;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MissionBonusRewardComponent>(index);
            component.rewardLootIds = newRewardLootIds;
            component.chance = newChance;
            AddComponent(index, component);
        }

        /// <summary>
        /// Both fields are replaced together; pass the current rewardLootIds to change only the
        /// chance.
        /// </summary>
        public void ReplaceMissionBonusReward(string[] newRewardLootIds, float newChance) {
            var index = CoreComponentsLookup.MissionBonusReward;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MissionBonusRewardComponent>(index);
            component.rewardLootIds = newRewardLootIds;
            component.chance = newChance;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Throws when absent.
        /// </summary>
        public void RemoveMissionBonusReward() {
            RemoveComponent(CoreComponentsLookup.MissionBonusReward);
        }

        /// <summary>
        /// Throws when no mission is attached.
        /// </summary>
        public TalmeRa.SurvivalCity.SVShared.Core.MissionComponent mission { get { return (TalmeRa.SurvivalCity.SVShared.Core.MissionComponent)GetComponent(CoreComponentsLookup.Mission); } }
        public bool hasMission { get { return HasComponent(CoreComponentsLookup.Mission); } }

        /// <summary>
        /// All three ids are written before attach, so a pooled instance keeps none of an earlier
        /// mission's ids. The difficulty is stored as a TemplateId like the mission template.
        /// </summary>
        public void AddMission(TalmeRa.SurvivalCity.SVShared.MissionId newMissionId, TalmeRa.SurvivalCity.SVShared.TemplateId newMissionTemplateId, TalmeRa.SurvivalCity.SVShared.TemplateId newDifficulty) {
            var index = CoreComponentsLookup.Mission;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MissionComponent>(index);
            component.missionId = newMissionId;
            component.missionTemplateId = newMissionTemplateId;
            component.difficulty = newDifficulty;
            AddComponent(index, component);
        }

        /// <summary>
        /// Adds the mission when absent, otherwise swaps in a new instance holding all three ids.
        /// </summary>
        public void ReplaceMission(TalmeRa.SurvivalCity.SVShared.MissionId newMissionId, TalmeRa.SurvivalCity.SVShared.TemplateId newMissionTemplateId, TalmeRa.SurvivalCity.SVShared.TemplateId newDifficulty) {
            var index = CoreComponentsLookup.Mission;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.MissionComponent>(index);
            component.missionId = newMissionId;
            component.missionTemplateId = newMissionTemplateId;
            component.difficulty = newDifficulty;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Throws if no mission is attached.
        /// </summary>
        public void RemoveMission() {
            RemoveComponent(CoreComponentsLookup.Mission);
        }
    }
