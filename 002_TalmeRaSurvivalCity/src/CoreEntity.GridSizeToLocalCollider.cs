    public sealed partial class CoreEntity : Entitas.Entity {
        /// <summary>
        /// Builds a fresh component holding newValue and attaches it through Entitas's
        /// ReplaceComponent. That call works whether or not the entity already has a grid size, so
        /// use it when the caller does not know the current state.
        /// </summary>
        public void ReplaceGridSize(Int2 newValue) {
            var index = CoreComponentsLookup.GridSize;
            // CreateComponent can return an instance from the component pool for this index that
            // was used before. Every field must therefore be assigned before the component is
            // attached; here value is the only field.
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.GridSizeComponent>(index);
            component.value = newValue;
            // Replacing raises the entity's replace event, so groups and reactive systems that
            // match GridSize see the new value. The previous instance goes back to the pool, so a
            // reference to it obtained earlier should not be kept.
            ReplaceComponent(index, component);
        }

        public void RemoveGridSize() {
            // Entitas's RemoveComponent throws when the entity lacks the component. A caller that
            // is unsure should test for it before calling.
            RemoveComponent(CoreComponentsLookup.GridSize);
        }

        /// <summary>
        /// Flag component without data: its presence alone is the state, and the getter only asks
        /// HasComponent.
        /// </summary>
        public bool isGrowingFinished {
            get { return HasComponent(CoreComponentsLookup.GrowingFinished); }
            set {
                // This comparison makes the setter idempotent. Assigning true to an entity that
                // already has the flag does nothing, because a second AddComponent would throw.
                // Assigning false to an entity without the flag also does nothing, because
                // RemoveComponent would throw.
                if (value != isGrowingFinished) {
                    if (value) {
                        // Attaches the growingFinishedComponent instance directly rather than one
                        // from CreateComponent. The flag has no fields to fill, so no fresh
                        // instance is needed.
                        AddComponent(CoreComponentsLookup.GrowingFinished, growingFinishedComponent);
                    } else {
                        RemoveComponent(CoreComponentsLookup.GrowingFinished);
                    }
                }
            }
        }
        /// <summary>
        /// Casts the stored component to its concrete type. Entitas's GetComponent throws when the
        /// entity lacks the component, so test hasGrowingState before reading.
        /// </summary>
        public TalmeRa.SurvivalCity.SVShared.Core.GrowingStateComponent growingState { get { return (TalmeRa.SurvivalCity.SVShared.Core.GrowingStateComponent)GetComponent(CoreComponentsLookup.GrowingState); } }
        public bool hasGrowingState { get { return HasComponent(CoreComponentsLookup.GrowingState); } }

        /// <summary>
        /// AddComponent throws if a growing state is already present. Use ReplaceGrowingState when
        /// the entity may already be growing.
        /// </summary>
        public void AddGrowingState(TalmeRa.SurvivalCity.GameTime newStartTime, TalmeRa.SurvivalCity.GameTime newEndTime) {
            var index = CoreComponentsLookup.GrowingState;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.GrowingStateComponent>(index);
            // Both times are written before the component is attached. Observers notified on add
            // then see the complete start and end pair, not the defaults left in a pooled
            // instance. Nothing here checks that endTime comes after startTime.
            component.startTime = newStartTime;
            component.endTime = newEndTime;
            AddComponent(index, component);
        }

        /// <summary>
        /// Always creates a new component with both times rather than editing the existing one. To
        /// move only the end, pass the current start back in:
        /// ReplaceGrowingState(growingState.startTime, newEnd). The arguments are read before the
        /// replace takes place.
        /// </summary>
        public void ReplaceGrowingState(TalmeRa.SurvivalCity.GameTime newStartTime, TalmeRa.SurvivalCity.GameTime newEndTime) {
            var index = CoreComponentsLookup.GrowingState;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.GrowingStateComponent>(index);
            component.startTime = newStartTime;
            component.endTime = newEndTime;
            ReplaceComponent(index, component);
        }

        public void RemoveGrowingState() {
            // Throws if the entity has no growing state. The grown and finished flags are separate
            // components and stay as they are.
            RemoveComponent(CoreComponentsLookup.GrowingState);
        }

        public bool isGrownState {
            get { return HasComponent(CoreComponentsLookup.GrownState); }
            set {
                // Same guard as the other flags. Take an entity with isGrownState true: assigning
                // false removes the component, and a second false compares false != false, so the
                // setter skips and nothing throws.
                if (value != isGrownState) {
                    if (value) {
                        AddComponent(CoreComponentsLookup.GrownState, grownStateComponent);
                    } else {
                        RemoveComponent(CoreComponentsLookup.GrownState);
                    }
                }
            }
        }

        public bool isHarvestable {
            get { return HasComponent(CoreComponentsLookup.Harvestable); }
            set {
                // Guard against a double add or a remove of an absent flag. The harvestable flag
                // is independent of the harvesting-possible flag below, and setting one does not
                // change the other.
                if (value != isHarvestable) {
                    if (value) {
                        AddComponent(CoreComponentsLookup.Harvestable, harvestableComponent);
                    } else {
                        RemoveComponent(CoreComponentsLookup.Harvestable);
                    }
                }
            }
        }

        public bool isHarvestingPossible {
            get { return HasComponent(CoreComponentsLookup.HarvestingPossible); }
            set {
                // Assigning the current value is a no-op. Only an actual change adds or removes
                // the component and so triggers group updates.
                if (value != isHarvestingPossible) {
                    if (value) {
                        AddComponent(CoreComponentsLookup.HarvestingPossible, harvestingPossibleComponent);
                    } else {
                        RemoveComponent(CoreComponentsLookup.HarvestingPossible);
                    }
                }
            }
        }
        /// <summary>
        /// Throws through GetComponent when the entity has no health bar; check hasHealthBar first.
        /// </summary>
        public TalmeRa.SurvivalCity.SVShared.Core.HealthBarComponent healthBar { get { return (TalmeRa.SurvivalCity.SVShared.Core.HealthBarComponent)GetComponent(CoreComponentsLookup.HealthBar); } }
        public bool hasHealthBar { get { return HasComponent(CoreComponentsLookup.HealthBar); } }

        public void AddHealthBar(TalmeRa.SurvivalCity.SVShared.HealthBarDisplayType newDisplayType, System.Numerics.Vector2 newOffset) {
            var index = CoreComponentsLookup.HealthBar;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.HealthBarComponent>(index);
            // displayType and offset are stored exactly as passed, with no validation, before the
            // component is attached.
            component.displayType = newDisplayType;
            component.offset = newOffset;
            AddComponent(index, component);
        }

        /// <summary>
        /// The replace always writes both fields. To change only the offset, pass the current
        /// display type: ReplaceHealthBar(healthBar.displayType, new Vector2(0f, 1.5f)) keeps the
        /// type and sets the offset to (0, 1.5).
        /// </summary>
        public void ReplaceHealthBar(TalmeRa.SurvivalCity.SVShared.HealthBarDisplayType newDisplayType, System.Numerics.Vector2 newOffset) {
            var index = CoreComponentsLookup.HealthBar;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.HealthBarComponent>(index);
            component.displayType = newDisplayType;
            component.offset = newOffset;
            ReplaceComponent(index, component);
        }

        public void RemoveHealthBar() {
            RemoveComponent(CoreComponentsLookup.HealthBar);
        }
        /// <summary>
        /// Reading health on an entity without the component throws, so callers test hasHealth
        /// first.
        /// </summary>
        public TalmeRa.SurvivalCity.SVShared.Core.HealthComponent health { get { return (TalmeRa.SurvivalCity.SVShared.Core.HealthComponent)GetComponent(CoreComponentsLookup.Health); } }
        public bool hasHealth { get { return HasComponent(CoreComponentsLookup.Health); } }

        public void AddHealth(float newValue) {
            var index = CoreComponentsLookup.Health;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.HealthComponent>(index);
            // The float goes in unchecked. Zero, negative or non-finite values are stored as
            // given, and no clamp to a maximum is applied here.
            component.value = newValue;
            AddComponent(index, component);
        }

        /// <summary>
        /// Writes an absolute value, not a delta. For damage of 10 on health 50, call
        /// ReplaceHealth(health.value - 10f): the old value is read before the replace, and 40 is
        /// stored in a fresh component.
        /// </summary>
        public void ReplaceHealth(float newValue) {
            var index = CoreComponentsLookup.Health;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.HealthComponent>(index);
            component.value = newValue;
            ReplaceComponent(index, component);
        }

        public void RemoveHealth() {
            // Throws if the entity has no health component; the health bar component is separate
            // and is not removed with it.
            RemoveComponent(CoreComponentsLookup.Health);
        }

        public bool isHeardNoise {
            get { return HasComponent(CoreComponentsLookup.HeardNoise); }
            set {
                // Prevents a duplicate add or a remove of an absent flag; repeated assignments of
                // the same value change nothing.
                if (value != isHeardNoise) {
                    if (value) {
                        AddComponent(CoreComponentsLookup.HeardNoise, heardNoiseComponent);
                    } else {
                        RemoveComponent(CoreComponentsLookup.HeardNoise);
                    }
                }
            }
        }
        public TalmeRa.SurvivalCity.SVShared.Core.HearNoiseShapeComponent hearNoiseShape { get { return (TalmeRa.SurvivalCity.SVShared.Core.HearNoiseShapeComponent)GetComponent(CoreComponentsLookup.HearNoiseShape); } }
        public bool hasHearNoiseShape { get { return HasComponent(CoreComponentsLookup.HearNoiseShape); } }

        /// <summary>
        /// The shape is stored as passed; no check is made on its contents before the component is
        /// attached.
        /// </summary>
        public void AddHearNoiseShape(TalmeRa.SurvivalCity.SVShared.Shape2D newValue) {
            var index = CoreComponentsLookup.HearNoiseShape;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.HearNoiseShapeComponent>(index);
            component.value = newValue;
            AddComponent(index, component);
        }

        /// <summary>
        /// Creates a new component holding the given shape and swaps it in. The entity keeps
        /// exactly one hear-noise shape, and any earlier one is replaced.
        /// </summary>
        public void ReplaceHearNoiseShape(TalmeRa.SurvivalCity.SVShared.Shape2D newValue) {
            var index = CoreComponentsLookup.HearNoiseShape;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.HearNoiseShapeComponent>(index);
            component.value = newValue;
            ReplaceComponent(index, component);
        }

        public void RemoveHearNoiseShape() {
            RemoveComponent(CoreComponentsLookup.HearNoiseShape);
        }
        /// <summary>
        /// Throws when the entity has no height; check hasHeight first.
        /// </summary>
        public TalmeRa.SurvivalCity.SVShared.Core.HeightComponent height { get { return (TalmeRa.SurvivalCity.SVShared.Core.HeightComponent)GetComponent(CoreComponentsLookup.Height); } }
        public bool hasHeight { get { return HasComponent(CoreComponentsLookup.Height); } }

        public void AddHeight(float newValue) {
            var index = CoreComponentsLookup.Height;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.HeightComponent>(index);
            // Any float is accepted, including zero or negative heights.
            component.value = newValue;
            AddComponent(index, component);
        }

        public void ReplaceHeight(float newValue) {
            var index = CoreComponentsLookup.Height;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.HeightComponent>(index);
            component.value = newValue;
            // Use this rather than AddHeight when the entity may already have a height, since
            // AddComponent throws on a second add.
            ReplaceComponent(index, component);
        }

        public void RemoveHeight() {
            RemoveComponent(CoreComponentsLookup.Height);
        }

        public bool isHidden {
            get { return HasComponent(CoreComponentsLookup.Hidden); }
            set {
                // Same idempotent guard. Setting isHidden true on an already hidden entity
                // compares true != true, so it skips the add that would otherwise throw.
                if (value != isHidden) {
                    if (value) {
                        AddComponent(CoreComponentsLookup.Hidden, hiddenComponent);
                    } else {
                        RemoveComponent(CoreComponentsLookup.Hidden);
                    }
                }
            }
        }
        public TalmeRa.SurvivalCity.SVShared.Core.HitboxComponent hitbox { get { return (TalmeRa.SurvivalCity.SVShared.Core.HitboxComponent)GetComponent(CoreComponentsLookup.Hitbox); } }
        public bool hasHitbox { get { return HasComponent(CoreComponentsLookup.Hitbox); } }

        /// <summary>
        /// Throws if a hitbox already exists; ReplaceHitbox is the variant that works either way.
        /// </summary>
        public void AddHitbox(TalmeRa.SurvivalCity.SVShared.Shape2D newShape) {
            var index = CoreComponentsLookup.Hitbox;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.HitboxComponent>(index);
            component.shape = newShape;
            AddComponent(index, component);
        }

        /// <summary>
        /// The hitbox's shape is kept as a separate component from the local collider, local attack
        /// range and light area shapes, even though all four hold a Shape2D.
        /// </summary>
        public void ReplaceHitbox(TalmeRa.SurvivalCity.SVShared.Shape2D newShape) {
            var index = CoreComponentsLookup.Hitbox;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.HitboxComponent>(index);
            component.shape = newShape;
            ReplaceComponent(index, component);
        }

        public void RemoveHitbox() {
            RemoveComponent(CoreComponentsLookup.Hitbox);
        }
        /// <summary>
        /// Throws through GetComponent when the entity has no id.
        /// </summary>
        public TalmeRa.SurvivalCity.SVShared.Core.IdComponent id { get { return (TalmeRa.SurvivalCity.SVShared.Core.IdComponent)GetComponent(CoreComponentsLookup.Id); } }
        public bool hasId { get { return HasComponent(CoreComponentsLookup.Id); } }

        /// <summary>
        /// Attaches the given id; nothing here checks it against ids on other entities. A second
        /// AddId on the same entity throws.
        /// </summary>
        public void AddId(TalmeRa.SurvivalCity.SVShared.CoreEntityId newValue) {
            var index = CoreComponentsLookup.Id;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.IdComponent>(index);
            component.value = newValue;
            AddComponent(index, component);
        }

        /// <summary>
        /// Swaps in a new id component for this entity. Any index or lookup built on this component
        /// sees the change through the replace event.
        /// </summary>
        public void ReplaceId(TalmeRa.SurvivalCity.SVShared.CoreEntityId newValue) {
            var index = CoreComponentsLookup.Id;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.IdComponent>(index);
            component.value = newValue;
            ReplaceComponent(index, component);
        }

        public void RemoveId() {
            RemoveComponent(CoreComponentsLookup.Id);
        }

        public bool isInDanger {
            get { return HasComponent(CoreComponentsLookup.InDanger); }
            set {
                // Only an actual change of value touches the component; assigning the current
                // state is a no-op.
                if (value != isInDanger) {
                    if (value) {
                        AddComponent(CoreComponentsLookup.InDanger, inDangerComponent);
                    } else {
                        RemoveComponent(CoreComponentsLookup.InDanger);
                    }
                }
            }
        }
        public TalmeRa.SurvivalCity.SVShared.Core.InputColliderComponent inputCollider { get { return (TalmeRa.SurvivalCity.SVShared.Core.InputColliderComponent)GetComponent(CoreComponentsLookup.InputCollider); } }
        public bool hasInputCollider { get { return HasComponent(CoreComponentsLookup.InputCollider); } }

        /// <summary>
        /// Shape and tolerance are written before the add, so observers never see one without the
        /// other. The tolerance float is not validated.
        /// </summary>
        public void AddInputCollider(TalmeRa.SurvivalCity.SVShared.Shape2D newInputShape, float newTolerance) {
            var index = CoreComponentsLookup.InputCollider;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.InputColliderComponent>(index);
            component.inputShape = newInputShape;
            component.tolerance = newTolerance;
            AddComponent(index, component);
        }

        /// <summary>
        /// Both fields are always overwritten. To keep the shape and change only the tolerance,
        /// pass inputCollider.inputShape back in.
        /// </summary>
        public void ReplaceInputCollider(TalmeRa.SurvivalCity.SVShared.Shape2D newInputShape, float newTolerance) {
            var index = CoreComponentsLookup.InputCollider;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.InputColliderComponent>(index);
            component.inputShape = newInputShape;
            component.tolerance = newTolerance;
            ReplaceComponent(index, component);
        }

        public void RemoveInputCollider() {
            RemoveComponent(CoreComponentsLookup.InputCollider);
        }
        public TalmeRa.SurvivalCity.SVShared.Core.IntegrationFieldComponent integrationField { get { return (TalmeRa.SurvivalCity.SVShared.Core.IntegrationFieldComponent)GetComponent(CoreComponentsLookup.IntegrationField); } }
        public bool hasIntegrationField { get { return HasComponent(CoreComponentsLookup.IntegrationField); } }

        /// <summary>
        /// The field reference is stored as passed, with no null check; reading it later returns
        /// whatever was given here.
        /// </summary>
        public void AddIntegrationField(TalmeRa.SurvivalCity.SVShared.Core.IIntegrationField newValue) {
            var index = CoreComponentsLookup.IntegrationField;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.IntegrationFieldComponent>(index);
            component.value = newValue;
            AddComponent(index, component);
        }

        /// <summary>
        /// Swaps in a new component wrapping the given field. The dirty flag below is a separate
        /// component and is not changed by this call.
        /// </summary>
        public void ReplaceIntegrationField(TalmeRa.SurvivalCity.SVShared.Core.IIntegrationField newValue) {
            var index = CoreComponentsLookup.IntegrationField;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.IntegrationFieldComponent>(index);
            component.value = newValue;
            ReplaceComponent(index, component);
        }

        public void RemoveIntegrationField() {
            RemoveComponent(CoreComponentsLookup.IntegrationField);
        }

        public bool isIntegrationFieldDirty {
            get { return HasComponent(CoreComponentsLookup.IntegrationFieldDirty); }
            set {
                // Guarded like the other flags: setting it true while already dirty adds nothing,
                // and clearing it when not dirty removes nothing.
                if (value != isIntegrationFieldDirty) {
                    if (value) {
                        AddComponent(CoreComponentsLookup.IntegrationFieldDirty, integrationFieldDirtyComponent);
                    } else {
                        RemoveComponent(CoreComponentsLookup.IntegrationFieldDirty);
                    }
                }
            }
        }
        public TalmeRa.SurvivalCity.SVShared.Core.IntelligenceStatEffectComponent intelligenceStatEffect { get { return (TalmeRa.SurvivalCity.SVShared.Core.IntelligenceStatEffectComponent)GetComponent(CoreComponentsLookup.IntelligenceStatEffect); } }
        public bool hasIntelligenceStatEffect { get { return HasComponent(CoreComponentsLookup.IntelligenceStatEffect); } }

        /// <summary>
        /// Stores only the target's id, not a reference to the target entity. The id is copied into
        /// the component before it is attached.
        /// </summary>
        public void AddIntelligenceStatEffect(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
            var index = CoreComponentsLookup.IntelligenceStatEffect;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.IntelligenceStatEffectComponent>(index);
            component.target = newTarget;
            AddComponent(index, component);
        }

        /// <summary>
        /// Retargets by replacing the whole component; only one target can be held per entity.
        /// </summary>
        public void ReplaceIntelligenceStatEffect(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
            var index = CoreComponentsLookup.IntelligenceStatEffect;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.IntelligenceStatEffectComponent>(index);
            component.target = newTarget;
            ReplaceComponent(index, component);
        }

        public void RemoveIntelligenceStatEffect() {
            RemoveComponent(CoreComponentsLookup.IntelligenceStatEffect);
        }

        public bool isInvulnerable {
            get { return HasComponent(CoreComponentsLookup.Invulnerable); }
            set {
                // A change of value is the only case that adds or removes the component; this
                // keeps AddComponent and RemoveComponent from throwing.
                if (value != isInvulnerable) {
                    if (value) {
                        AddComponent(CoreComponentsLookup.Invulnerable, invulnerableComponent);
                    } else {
                        RemoveComponent(CoreComponentsLookup.Invulnerable);
                    }
                }
            }
        }

        public bool isJumpAttackAvailable {
            get { return HasComponent(CoreComponentsLookup.JumpAttackAvailable); }
            set {
                // The availability flag and the jump attack flag below are separate components;
                // setting one leaves the other untouched.
                if (value != isJumpAttackAvailable) {
                    if (value) {
                        AddComponent(CoreComponentsLookup.JumpAttackAvailable, jumpAttackAvailableComponent);
                    } else {
                        RemoveComponent(CoreComponentsLookup.JumpAttackAvailable);
                    }
                }
            }
        }

        public bool isJumpAttack {
            get { return HasComponent(CoreComponentsLookup.JumpAttack); }
            set {
                // Assigning false to an entity without the flag is a no-op rather than an
                // exception in RemoveComponent.
                if (value != isJumpAttack) {
                    if (value) {
                        AddComponent(CoreComponentsLookup.JumpAttack, jumpAttackComponent);
                    } else {
                        RemoveComponent(CoreComponentsLookup.JumpAttack);
                    }
                }
            }
        }
        /// <summary>
        /// The cast goes to the JumpAttackDependency type, which is stored at the
        /// JumpAttackDependency index like any other component here.
        /// </summary>
        public TalmeRa.SurvivalCity.SVShared.Core.JumpAttackDependency jumpAttackDependency { get { return (TalmeRa.SurvivalCity.SVShared.Core.JumpAttackDependency)GetComponent(CoreComponentsLookup.JumpAttackDependency); } }
        public bool hasJumpAttackDependency { get { return HasComponent(CoreComponentsLookup.JumpAttackDependency); } }

        /// <summary>
        /// Stores the dependency as an entity id; it throws if the entity already has one.
        /// </summary>
        public void AddJumpAttackDependency(TalmeRa.SurvivalCity.SVShared.CoreEntityId newEntityId) {
            var index = CoreComponentsLookup.JumpAttackDependency;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.JumpAttackDependency>(index);
            component.entityId = newEntityId;
            AddComponent(index, component);
        }

        public void ReplaceJumpAttackDependency(TalmeRa.SurvivalCity.SVShared.CoreEntityId newEntityId) {
            var index = CoreComponentsLookup.JumpAttackDependency;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.JumpAttackDependency>(index);
            component.entityId = newEntityId;
            ReplaceComponent(index, component);
        }

        public void RemoveJumpAttackDependency() {
            RemoveComponent(CoreComponentsLookup.JumpAttackDependency);
        }
        public TalmeRa.SurvivalCity.SVShared.Core.JumpAttackEndTickComponent jumpAttackEndTick { get { return (TalmeRa.SurvivalCity.SVShared.Core.JumpAttackEndTickComponent)GetComponent(CoreComponentsLookup.JumpAttackEndTick); } }
        public bool hasJumpAttackEndTick { get { return HasComponent(CoreComponentsLookup.JumpAttackEndTick); } }

        /// <summary>
        /// The end tick is a 64-bit integer and is stored unchecked; no comparison with the current
        /// tick is made here.
        /// </summary>
        public void AddJumpAttackEndTick(long newValue) {
            var index = CoreComponentsLookup.JumpAttackEndTick;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.JumpAttackEndTickComponent>(index);
            component.value = newValue;
            AddComponent(index, component);
        }

        /// <summary>
        /// Writes a new end tick. A value of 500 replaces whatever tick was stored before, with no
        /// check that it lies later.
        /// </summary>
        public void ReplaceJumpAttackEndTick(long newValue) {
            var index = CoreComponentsLookup.JumpAttackEndTick;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.JumpAttackEndTickComponent>(index);
            component.value = newValue;
            ReplaceComponent(index, component);
        }

        public void RemoveJumpAttackEndTick() {
            RemoveComponent(CoreComponentsLookup.JumpAttackEndTick);
        }

        public bool isJumpAttackReset {
            get { return HasComponent(CoreComponentsLookup.JumpAttackReset); }
            set {
                // Guard against a double add or a remove of an absent flag.
                if (value != isJumpAttackReset) {
                    if (value) {
                        AddComponent(CoreComponentsLookup.JumpAttackReset, jumpAttackResetComponent);
                    } else {
                        RemoveComponent(CoreComponentsLookup.JumpAttackReset);
                    }
                }
            }
        }
        public TalmeRa.SurvivalCity.SVShared.Core.JumpAttackTargetComponent jumpAttackTarget { get { return (TalmeRa.SurvivalCity.SVShared.Core.JumpAttackTargetComponent)GetComponent(CoreComponentsLookup.JumpAttackTarget); } }
        public bool hasJumpAttackTarget { get { return HasComponent(CoreComponentsLookup.JumpAttackTarget); } }

        /// <summary>
        /// The target is held as an entity id, so the target entity itself is not kept alive or
        /// checked by this call.
        /// </summary>
        public void AddJumpAttackTarget(TalmeRa.SurvivalCity.SVShared.CoreEntityId newValue) {
            var index = CoreComponentsLookup.JumpAttackTarget;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.JumpAttackTargetComponent>(index);
            component.value = newValue;
            AddComponent(index, component);
        }

        /// <summary>
        /// Retargeting goes through the replace event, so systems matching JumpAttackTarget see the
        /// new id.
        /// </summary>
        public void ReplaceJumpAttackTarget(TalmeRa.SurvivalCity.SVShared.CoreEntityId newValue) {
            var index = CoreComponentsLookup.JumpAttackTarget;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.JumpAttackTargetComponent>(index);
            component.value = newValue;
            ReplaceComponent(index, component);
        }

        public void RemoveJumpAttackTarget() {
            RemoveComponent(CoreComponentsLookup.JumpAttackTarget);
        }
        public TalmeRa.SurvivalCity.SVShared.Core.KilledByComponent killedBy { get { return (TalmeRa.SurvivalCity.SVShared.Core.KilledByComponent)GetComponent(CoreComponentsLookup.KilledBy); } }
        public bool hasKilledBy { get { return HasComponent(CoreComponentsLookup.KilledBy); } }

        /// <summary>
        /// Records the instigator's id; AddComponent throws if the entity already has a killed-by
        /// record.
        /// </summary>
        public void AddKilledBy(TalmeRa.SurvivalCity.SVShared.CoreEntityId newInstigatorId) {
            var index = CoreComponentsLookup.KilledBy;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.KilledByComponent>(index);
            component.instigatorId = newInstigatorId;
            AddComponent(index, component);
        }

        /// <summary>
        /// Overwrites the instigator; only the most recent one is kept.
        /// </summary>
        public void ReplaceKilledBy(TalmeRa.SurvivalCity.SVShared.CoreEntityId newInstigatorId) {
            var index = CoreComponentsLookup.KilledBy;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.KilledByComponent>(index);
            component.instigatorId = newInstigatorId;
            ReplaceComponent(index, component);
        }

        public void RemoveKilledBy() {
            RemoveComponent(CoreComponentsLookup.KilledBy);
        }

        public bool isKilledOnMission {
            get { return HasComponent(CoreComponentsLookup.KilledOnMission); }
            set {
                // Only a change of value adds or removes the flag, so repeated assignments are
                // safe from exceptions.
                if (value != isKilledOnMission) {
                    if (value) {
                        AddComponent(CoreComponentsLookup.KilledOnMission, killedOnMissionComponent);
                    } else {
                        RemoveComponent(CoreComponentsLookup.KilledOnMission);
                    }
                }
            }
        }
        public TalmeRa.SurvivalCity.SVShared.Core.KillGoalLootLevelComponent killGoalLootLevel { get { return (TalmeRa.SurvivalCity.SVShared.Core.KillGoalLootLevelComponent)GetComponent(CoreComponentsLookup.KillGoalLootLevel); } }
        public bool hasKillGoalLootLevel { get { return HasComponent(CoreComponentsLookup.KillGoalLootLevel); } }

        /// <summary>
        /// Any int is stored, including zero or negative levels; no range check is made here.
        /// </summary>
        public void AddKillGoalLootLevel(int newValue) {
            var index = CoreComponentsLookup.KillGoalLootLevel;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.KillGoalLootLevelComponent>(index);
            component.value = newValue;
            AddComponent(index, component);
        }

        public void ReplaceKillGoalLootLevel(int newValue) {
            var index = CoreComponentsLookup.KillGoalLootLevel;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.KillGoalLootLevelComponent>(index);
            component.value = newValue;
            ReplaceComponent(index, component);
        }

        public void RemoveKillGoalLootLevel() {
            RemoveComponent(CoreComponentsLookup.KillGoalLootLevel);
        }
        public TalmeRa.SurvivalCity.SVShared.Core.KnownUnitToPlayerComponent knownUnitToPlayer { get { return (TalmeRa.SurvivalCity.SVShared.Core.KnownUnitToPlayerComponent)GetComponent(CoreComponentsLookup.KnownUnitToPlayer); } }
        public bool hasKnownUnitToPlayer { get { return HasComponent(CoreComponentsLookup.KnownUnitToPlayer); } }

        /// <summary>
        /// Stores a template id, not an entity id.
        /// </summary>
        public void AddKnownUnitToPlayer(TalmeRa.SurvivalCity.SVShared.TemplateId newValue) {
            var index = CoreComponentsLookup.KnownUnitToPlayer;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.KnownUnitToPlayerComponent>(index);
            component.value = newValue;
            AddComponent(index, component);
        }

        /// <summary>
        /// Swaps in the new template id; one value per entity.
        /// </summary>
        public void ReplaceKnownUnitToPlayer(TalmeRa.SurvivalCity.SVShared.TemplateId newValue) {
            var index = CoreComponentsLookup.KnownUnitToPlayer;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.KnownUnitToPlayerComponent>(index);
            component.value = newValue;
            ReplaceComponent(index, component);
        }

        public void RemoveKnownUnitToPlayer() {
            RemoveComponent(CoreComponentsLookup.KnownUnitToPlayer);
        }
        public TalmeRa.SurvivalCity.Unity.Core.LastClaimedOfferForSlotComponent lastClaimedOfferForSlot { get { return (TalmeRa.SurvivalCity.Unity.Core.LastClaimedOfferForSlotComponent)GetComponent(CoreComponentsLookup.LastClaimedOfferForSlot); } }
        public bool hasLastClaimedOfferForSlot { get { return HasComponent(CoreComponentsLookup.LastClaimedOfferForSlot); } }

        /// <summary>
        /// Both ints are written before the add. Since one entity holds a single component of this
        /// kind, it tracks only one slot at a time.
        /// </summary>
        public void AddLastClaimedOfferForSlot(int newSlotIndex, int newLastClaimedOfferNumber) {
            var index = CoreComponentsLookup.LastClaimedOfferForSlot;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Core.LastClaimedOfferForSlotComponent>(index);
            component.slotIndex = newSlotIndex;
            component.lastClaimedOfferNumber = newLastClaimedOfferNumber;
            AddComponent(index, component);
        }

        /// <summary>
        /// Replacing for another slot drops the earlier record. After AddLastClaimedOfferForSlot(2,
        /// 5) then ReplaceLastClaimedOfferForSlot(3, 1), only slot 3 with offer 1 remains and slot
        /// 2's record is gone.
        /// </summary>
        public void ReplaceLastClaimedOfferForSlot(int newSlotIndex, int newLastClaimedOfferNumber) {
            var index = CoreComponentsLookup.LastClaimedOfferForSlot;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Core.LastClaimedOfferForSlotComponent>(index);
            component.slotIndex = newSlotIndex;
            component.lastClaimedOfferNumber = newLastClaimedOfferNumber;
            ReplaceComponent(index, component);
        }

        public void RemoveLastClaimedOfferForSlot() {
            RemoveComponent(CoreComponentsLookup.LastClaimedOfferForSlot);
        }
        /// <summary>
        /// Throws through GetComponent when the entity has no level.
        /// </summary>
        public TalmeRa.SurvivalCity.SVShared.Core.LevelComponent level { get { return (TalmeRa.SurvivalCity.SVShared.Core.LevelComponent)GetComponent(CoreComponentsLookup.Level); } }
        public bool hasLevel { get { return HasComponent(CoreComponentsLookup.Level); } }

        /// <summary>
        /// Any int is accepted as the level; AddComponent throws if one is already present.
        /// </summary>
        public void AddLevel(int newValue) {
            var index = CoreComponentsLookup.Level;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.LevelComponent>(index);
            component.value = newValue;
            AddComponent(index, component);
        }

        /// <summary>
        /// Writes an absolute level. To raise it by one, call ReplaceLevel(level.value + 1); from 4
        /// this stores 5.
        /// </summary>
        public void ReplaceLevel(int newValue) {
            var index = CoreComponentsLookup.Level;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.LevelComponent>(index);
            component.value = newValue;
            ReplaceComponent(index, component);
        }

        public void RemoveLevel() {
            RemoveComponent(CoreComponentsLookup.Level);
        }

        public bool isLifted {
            get { return HasComponent(CoreComponentsLookup.Lifted); }
            set {
                // Setting the same value again is a no-op; only a change adds or removes the
                // component.
                if (value != isLifted) {
                    if (value) {
                        AddComponent(CoreComponentsLookup.Lifted, liftedComponent);
                    } else {
                        RemoveComponent(CoreComponentsLookup.Lifted);
                    }
                }
            }
        }
        public TalmeRa.SurvivalCity.SVShared.Core.LightAreaComponent lightArea { get { return (TalmeRa.SurvivalCity.SVShared.Core.LightAreaComponent)GetComponent(CoreComponentsLookup.LightArea); } }
        public bool hasLightArea { get { return HasComponent(CoreComponentsLookup.LightArea); } }

        /// <summary>
        /// The light area's shape is attached as given; AddComponent throws if a light area already
        /// exists.
        /// </summary>
        public void AddLightArea(TalmeRa.SurvivalCity.SVShared.Shape2D newShape) {
            var index = CoreComponentsLookup.LightArea;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.LightAreaComponent>(index);
            component.shape = newShape;
            AddComponent(index, component);
        }

        public void ReplaceLightArea(TalmeRa.SurvivalCity.SVShared.Shape2D newShape) {
            var index = CoreComponentsLookup.LightArea;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.LightAreaComponent>(index);
            component.shape = newShape;
            ReplaceComponent(index, component);
        }

        public void RemoveLightArea() {
            RemoveComponent(CoreComponentsLookup.LightArea);
        }
        public TalmeRa.SurvivalCity.SVShared.Core.LightFieldComponent lightField { get { return (TalmeRa.SurvivalCity.SVShared.Core.LightFieldComponent)GetComponent(CoreComponentsLookup.LightField); } }
        public bool hasLightField { get { return HasComponent(CoreComponentsLookup.LightField); } }

        /// <summary>
        /// The field reference is stored as passed, without a null check.
        /// </summary>
        public void AddLightField(TalmeRa.SurvivalCity.SVShared.Core.ILightField newValue) {
            var index = CoreComponentsLookup.LightField;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.LightFieldComponent>(index);
            component.value = newValue;
            AddComponent(index, component);
        }

        /// <summary>
        /// Swaps in a fresh component wrapping the given field reference.
        /// </summary>
        public void ReplaceLightField(TalmeRa.SurvivalCity.SVShared.Core.ILightField newValue) {
            var index = CoreComponentsLookup.LightField;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.LightFieldComponent>(index);
            component.value = newValue;
            ReplaceComponent(index, component);
        }

        public void RemoveLightField() {
            RemoveComponent(CoreComponentsLookup.LightField);
        }
        public TalmeRa.SurvivalCity.SVShared.Core.LocalAttackRangeComponent localAttackRange { get { return (TalmeRa.SurvivalCity.SVShared.Core.LocalAttackRangeComponent)GetComponent(CoreComponentsLookup.LocalAttackRange); } }
        public bool hasLocalAttackRange { get { return HasComponent(CoreComponentsLookup.LocalAttackRange); } }

        /// <summary>
        /// The shape is stored unchecked; a second add throws, so use ReplaceLocalAttackRange when
        /// one may exist.
        /// </summary>
        public void AddLocalAttackRange(TalmeRa.SurvivalCity.SVShared.Shape2D newShape) {
            var index = CoreComponentsLookup.LocalAttackRange;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.LocalAttackRangeComponent>(index);
            component.shape = newShape;
            AddComponent(index, component);
        }

        /// <summary>
        /// Replaces the whole attack range; groups that match LocalAttackRange are notified of the
        /// change.
        /// </summary>
        public void ReplaceLocalAttackRange(TalmeRa.SurvivalCity.SVShared.Shape2D newShape) {
            var index = CoreComponentsLookup.LocalAttackRange;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.LocalAttackRangeComponent>(index);
            component.shape = newShape;
            ReplaceComponent(index, component);
        }

        public void RemoveLocalAttackRange() {
            RemoveComponent(CoreComponentsLookup.LocalAttackRange);
        }
        /// <summary>
        /// Throws through GetComponent when the entity has no local collider; check
        /// hasLocalCollider first.
        /// </summary>
        public TalmeRa.SurvivalCity.SVShared.Core.LocalColliderComponent localCollider { get { return (TalmeRa.SurvivalCity.SVShared.Core.LocalColliderComponent)GetComponent(CoreComponentsLookup.LocalCollider); } }
        public bool hasLocalCollider { get { return HasComponent(CoreComponentsLookup.LocalCollider); } }

        /// <summary>
        /// Attaches a new collider with the given shape. AddComponent throws if the entity already
        /// has a local collider, so check hasLocalCollider first when unsure.
        /// </summary>
        public void AddLocalCollider(TalmeRa.SurvivalCity.SVShared.Shape2D newShape) {
            var index = CoreComponentsLookup.LocalCollider;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.LocalColliderComponent>(index);
            component.shape = newShape;
            AddComponent(index, component);
        }
    }
