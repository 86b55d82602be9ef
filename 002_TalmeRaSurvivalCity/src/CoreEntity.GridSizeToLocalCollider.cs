    public sealed partial class CoreEntity : Entitas.Entity {
        /// <summary>
        /// Replace adds the component when it is absent, so it is also a valid way to set grid size
        /// for the first time. When a grid size is already present, the old instance is returned to
        /// the pool for index 186.
        /// </summary>
        public void ReplaceGridSize(Int2 newValue) {
            var index = 186;
            // CreateComponent can hand back a pooled instance of index 186 that still carries
            // values from its last use. Every field is therefore assigned before the component is
            // attached. A new field added to a component must be set here too, or stale data leaks
            // through.
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.GridSizeComponent>(index);
            component.value = newValue;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Entitas throws when removing a component the entity does not have, so the caller must
        /// know grid size is present.
        /// </summary>
        public void RemoveGridSize() {
            RemoveComponent(186);
        }

        /// <summary>
        /// The value != guard makes setting the flag to its current state a no-op. Entitas throws
        /// when adding a component that is already present or removing one that is absent, so
        /// without this check a repeated set would throw.
        /// </summary>
        public bool isGrowingFinished {
            get { return HasComponent(187); }
            set {
                if (value != isGrowingFinished) {
                    if (value) {
                        // The growingFinishedComponent instance is attached as is, without
                        // CreateComponent, because the flag carries no data.
                        AddComponent(187, growingFinishedComponent);
                    } else {
                        RemoveComponent(187);
                    }
                }
            }
        }
        /// <summary>
        /// GetComponent throws when the entity lacks index 188, so check hasGrowingState first. The
        /// cast assumes index 188 always holds a GrowingStateComponent.
        /// </summary>
        public TalmeRa.SurvivalCity.SVShared.Core.GrowingStateComponent growingState { get { return (TalmeRa.SurvivalCity.SVShared.Core.GrowingStateComponent)GetComponent(188); } }
        public bool hasGrowingState { get { return HasComponent(188); } }

        /// <summary>
        /// Throws if the entity already has a growing state; use ReplaceGrowingState to overwrite
        /// one. Start and end times are stored as given, with no check of one against the other.
        /// </summary>
        public void AddGrowingState(TalmeRa.SurvivalCity.GameTime newStartTime, TalmeRa.SurvivalCity.GameTime newEndTime) {
            var index = 188;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.GrowingStateComponent>(index);
            component.startTime = newStartTime;
            component.endTime = newEndTime;
            AddComponent(index, component);
        }

        /// <summary>
        /// Both times are overwritten together; there is no way here to change one and keep the
        /// other.
        /// </summary>
        public void ReplaceGrowingState(TalmeRa.SurvivalCity.GameTime newStartTime, TalmeRa.SurvivalCity.GameTime newEndTime) {
            var index = 188;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.GrowingStateComponent>(index);
            component.startTime = newStartTime;
            component.endTime = newEndTime;
            ReplaceComponent(index, component);
        }

        public void RemoveGrowingState() {
            RemoveComponent(188);
        }

        public bool isGrownState {
            get { return HasComponent(189); }
            set {
                if (value != isGrownState) {
                    if (value) {
                        AddComponent(189, grownStateComponent);
                    } else {
                        RemoveComponent(189);
                    }
                }
            }
        }

        /// <summary>
        /// Independent of isGrownState at 189 and isHarvestingPossible at 191; setting one never
        /// changes the others.
        /// </summary>
        public bool isHarvestable {
            get { return HasComponent(190); }
            set {
                if (value != isHarvestable) {
                    if (value) {
                        AddComponent(190, harvestableComponent);
                    } else {
                        RemoveComponent(190);
                    }
                }
            }
        }

        /// <summary>
        /// Kept as its own component at 191, so harvestable and harvesting possible can differ on
        /// the same entity.
        /// </summary>
        public bool isHarvestingPossible {
            get { return HasComponent(191); }
            set {
                if (value != isHarvestingPossible) {
                    if (value) {
                        AddComponent(191, harvestingPossibleComponent);
                    } else {
                        RemoveComponent(191);
                    }
                }
            }
        }
        /// <summary>
        /// GetComponent throws if index 192 is absent; check hasHealthBar first.
        /// </summary>
        public TalmeRa.SurvivalCity.SVShared.Core.HealthBarComponent healthBar { get { return (TalmeRa.SurvivalCity.SVShared.Core.HealthBarComponent)GetComponent(192); } }
        public bool hasHealthBar { get { return HasComponent(192); } }

        /// <summary>
        /// The offset is a System.Numerics.Vector2, not a UnityEngine.Vector2, so Unity vectors
        /// must be converted before being passed in.
        /// </summary>
        public void AddHealthBar(TalmeRa.SurvivalCity.SVShared.HealthBarDisplayType newDisplayType, System.Numerics.Vector2 newOffset) {
            var index = 192;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.HealthBarComponent>(index);
            component.displayType = newDisplayType;
            component.offset = newOffset;
            AddComponent(index, component);
        }

        public void ReplaceHealthBar(TalmeRa.SurvivalCity.SVShared.HealthBarDisplayType newDisplayType, System.Numerics.Vector2 newOffset) {
            var index = 192;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.HealthBarComponent>(index);
            component.displayType = newDisplayType;
            component.offset = newOffset;
            ReplaceComponent(index, component);
        }

        public void RemoveHealthBar() {
            RemoveComponent(192);
        }
        public TalmeRa.SurvivalCity.SVShared.Core.HealthComponent health { get { return (TalmeRa.SurvivalCity.SVShared.Core.HealthComponent)GetComponent(193); } }
        public bool hasHealth { get { return HasComponent(193); } }

        /// <summary>
        /// Health is stored exactly as given; negative values, zero and NaN are not rejected here.
        /// Throws if the entity already has health.
        /// </summary>
        public void AddHealth(float newValue) {
            var index = 193;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.HealthComponent>(index);
            component.value = newValue;
            AddComponent(index, component);
        }

        /// <summary>
        /// ReplaceComponent swaps in the new instance and raises the replaced event even when
        /// newValue equals the current health. Reactive systems watching health run again on every
        /// call. The previous instance goes back to the pool, so a reference read earlier through
        /// health may later be reused for another entity.
        /// </summary>
        public void ReplaceHealth(float newValue) {
            var index = 193;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.HealthComponent>(index);
            component.value = newValue;
            ReplaceComponent(index, component);
        }

        public void RemoveHealth() {
            RemoveComponent(193);
        }

        /// <summary>
        /// Data-less marker at 194; the same add and remove guard applies as for the other flags.
        /// </summary>
        public bool isHeardNoise {
            get { return HasComponent(194); }
            set {
                if (value != isHeardNoise) {
                    if (value) {
                        AddComponent(194, heardNoiseComponent);
                    } else {
                        RemoveComponent(194);
                    }
                }
            }
        }
        public TalmeRa.SurvivalCity.SVShared.Core.HearNoiseShapeComponent hearNoiseShape { get { return (TalmeRa.SurvivalCity.SVShared.Core.HearNoiseShapeComponent)GetComponent(195); } }
        public bool hasHearNoiseShape { get { return HasComponent(195); } }

        /// <summary>
        /// Throws if a hear-noise shape is already present.
        /// </summary>
        public void AddHearNoiseShape(TalmeRa.SurvivalCity.SVShared.Shape2D newValue) {
            var index = 195;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.HearNoiseShapeComponent>(index);
            component.value = newValue;
            AddComponent(index, component);
        }

        public void ReplaceHearNoiseShape(TalmeRa.SurvivalCity.SVShared.Shape2D newValue) {
            var index = 195;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.HearNoiseShapeComponent>(index);
            component.value = newValue;
            ReplaceComponent(index, component);
        }

        public void RemoveHearNoiseShape() {
            RemoveComponent(195);
        }
        public TalmeRa.SurvivalCity.SVShared.Core.HeightComponent height { get { return (TalmeRa.SurvivalCity.SVShared.Core.HeightComponent)GetComponent(196); } }
        public bool hasHeight { get { return HasComponent(196); } }

        /// <summary>
        /// Height is a plain float stored unchecked. Throws if already present.
        /// </summary>
        public void AddHeight(float newValue) {
            var index = 196;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.HeightComponent>(index);
            component.value = newValue;
            AddComponent(index, component);
        }

        public void ReplaceHeight(float newValue) {
            var index = 196;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.HeightComponent>(index);
            component.value = newValue;
            ReplaceComponent(index, component);
        }

        public void RemoveHeight() {
            RemoveComponent(196);
        }

        /// <summary>
        /// Hiding only toggles presence of index 197 and leaves other components untouched.
        /// </summary>
        public bool isHidden {
            get { return HasComponent(197); }
            set {
                if (value != isHidden) {
                    if (value) {
                        AddComponent(197, hiddenComponent);
                    } else {
                        RemoveComponent(197);
                    }
                }
            }
        }
        public TalmeRa.SurvivalCity.SVShared.Core.HitboxComponent hitbox { get { return (TalmeRa.SurvivalCity.SVShared.Core.HitboxComponent)GetComponent(198); } }
        public bool hasHitbox { get { return HasComponent(198); } }

        /// <summary>
        /// The hitbox shape is stored without validation. Throws if the entity already has a
        /// hitbox.
        /// </summary>
        public void AddHitbox(TalmeRa.SurvivalCity.SVShared.Shape2D newShape) {
            var index = 198;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.HitboxComponent>(index);
            component.shape = newShape;
            AddComponent(index, component);
        }

        public void ReplaceHitbox(TalmeRa.SurvivalCity.SVShared.Shape2D newShape) {
            var index = 198;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.HitboxComponent>(index);
            component.shape = newShape;
            ReplaceComponent(index, component);
        }

        public void RemoveHitbox() {
            RemoveComponent(198);
        }
        public TalmeRa.SurvivalCity.SVShared.Core.IdComponent id { get { return (TalmeRa.SurvivalCity.SVShared.Core.IdComponent)GetComponent(199); } }
        public bool hasId { get { return HasComponent(199); } }

        /// <summary>
        /// Throws if the entity already has an id. To change an id, use ReplaceId, which raises the
        /// replaced event for index 199.
        /// </summary>
        public void AddId(TalmeRa.SurvivalCity.SVShared.CoreEntityId newValue) {
            var index = 199;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.IdComponent>(index);
            component.value = newValue;
            AddComponent(index, component);
        }

        public void ReplaceId(TalmeRa.SurvivalCity.SVShared.CoreEntityId newValue) {
            var index = 199;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.IdComponent>(index);
            component.value = newValue;
            ReplaceComponent(index, component);
        }

        public void RemoveId() {
            RemoveComponent(199);
        }

        /// <summary>
        /// The danger state is a marker only. Clearing it removes index 200, and setting it again
        /// attaches the same instance again.
        /// </summary>
        public bool isInDanger {
            get { return HasComponent(200); }
            set {
                if (value != isInDanger) {
                    if (value) {
                        AddComponent(200, inDangerComponent);
                    } else {
                        RemoveComponent(200);
                    }
                }
            }
        }
        public TalmeRa.SurvivalCity.SVShared.Core.InputColliderComponent inputCollider { get { return (TalmeRa.SurvivalCity.SVShared.Core.InputColliderComponent)GetComponent(201); } }
        public bool hasInputCollider { get { return HasComponent(201); } }

        /// <summary>
        /// The tolerance is stored as given; no range or sign is enforced here.
        /// </summary>
        public void AddInputCollider(TalmeRa.SurvivalCity.SVShared.Shape2D newInputShape, float newTolerance) {
            var index = 201;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.InputColliderComponent>(index);
            component.inputShape = newInputShape;
            component.tolerance = newTolerance;
            AddComponent(index, component);
        }

        public void ReplaceInputCollider(TalmeRa.SurvivalCity.SVShared.Shape2D newInputShape, float newTolerance) {
            var index = 201;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.InputColliderComponent>(index);
            component.inputShape = newInputShape;
            component.tolerance = newTolerance;
            ReplaceComponent(index, component);
        }

        public void RemoveInputCollider() {
            RemoveComponent(201);
        }
        public TalmeRa.SurvivalCity.SVShared.Core.IntegrationFieldComponent integrationField { get { return (TalmeRa.SurvivalCity.SVShared.Core.IntegrationFieldComponent)GetComponent(202); } }
        public bool hasIntegrationField { get { return HasComponent(202); } }

        /// <summary>
        /// Only the reference to the field object is stored. Changes made inside that object raise
        /// no component event; only Add, Replace or Remove on index 202 do.
        /// </summary>
        public void AddIntegrationField(TalmeRa.SurvivalCity.SVShared.Core.IIntegrationField newValue) {
            var index = 202;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.IntegrationFieldComponent>(index);
            component.value = newValue;
            AddComponent(index, component);
        }

        public void ReplaceIntegrationField(TalmeRa.SurvivalCity.SVShared.Core.IIntegrationField newValue) {
            var index = 202;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.IntegrationFieldComponent>(index);
            component.value = newValue;
            ReplaceComponent(index, component);
        }

        public void RemoveIntegrationField() {
            RemoveComponent(202);
        }

        /// <summary>
        /// The dirty marker is a separate data-less component at 203, independent of the field at
        /// 202. Setting it to true while it is already true adds nothing and raises no event, so a
        /// reactive system only sees the first transition.
        /// </summary>
        public bool isIntegrationFieldDirty {
            get { return HasComponent(203); }
            set {
                if (value != isIntegrationFieldDirty) {
                    if (value) {
                        AddComponent(203, integrationFieldDirtyComponent);
                    } else {
                        RemoveComponent(203);
                    }
                }
            }
        }
        public TalmeRa.SurvivalCity.SVShared.Core.IntelligenceStatEffectComponent intelligenceStatEffect { get { return (TalmeRa.SurvivalCity.SVShared.Core.IntelligenceStatEffectComponent)GetComponent(204); } }
        public bool hasIntelligenceStatEffect { get { return HasComponent(204); } }

        /// <summary>
        /// Holds the target's id, not an entity reference, so the target has to be looked up by id
        /// wherever it is used.
        /// </summary>
        public void AddIntelligenceStatEffect(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
            var index = 204;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.IntelligenceStatEffectComponent>(index);
            component.target = newTarget;
            AddComponent(index, component);
        }

        public void ReplaceIntelligenceStatEffect(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
            var index = 204;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.IntelligenceStatEffectComponent>(index);
            component.target = newTarget;
            ReplaceComponent(index, component);
        }

        public void RemoveIntelligenceStatEffect() {
            RemoveComponent(204);
        }

        /// <summary>
        /// Invulnerability is only the presence of index 205. These accessors do not guard health
        /// in any way.
        /// </summary>
        public bool isInvulnerable {
            get { return HasComponent(205); }
            set {
                if (value != isInvulnerable) {
                    if (value) {
                        AddComponent(205, invulnerableComponent);
                    } else {
                        RemoveComponent(205);
                    }
                }
            }
        }

        /// <summary>
        /// Availability at 206 and the active jump attack at 207 are separate flags; turning one on
        /// or off does not touch the other.
        /// </summary>
        public bool isJumpAttackAvailable {
            get { return HasComponent(206); }
            set {
                if (value != isJumpAttackAvailable) {
                    if (value) {
                        AddComponent(206, jumpAttackAvailableComponent);
                    } else {
                        RemoveComponent(206);
                    }
                }
            }
        }

        public bool isJumpAttack {
            get { return HasComponent(207); }
            set {
                if (value != isJumpAttack) {
                    if (value) {
                        AddComponent(207, jumpAttackComponent);
                    } else {
                        RemoveComponent(207);
                    }
                }
            }
        }
        public TalmeRa.SurvivalCity.SVShared.Core.JumpAttackDependency jumpAttackDependency { get { return (TalmeRa.SurvivalCity.SVShared.Core.JumpAttackDependency)GetComponent(208); } }
        public bool hasJumpAttackDependency { get { return HasComponent(208); } }

        /// <summary>
        /// Stores an entity id, so the dependency is resolved by lookup rather than held as a live
        /// reference.
        /// </summary>
        public void AddJumpAttackDependency(TalmeRa.SurvivalCity.SVShared.CoreEntityId newEntityId) {
            var index = 208;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.JumpAttackDependency>(index);
            component.entityId = newEntityId;
            AddComponent(index, component);
        }

        public void ReplaceJumpAttackDependency(TalmeRa.SurvivalCity.SVShared.CoreEntityId newEntityId) {
            var index = 208;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.JumpAttackDependency>(index);
            component.entityId = newEntityId;
            ReplaceComponent(index, component);
        }

        public void RemoveJumpAttackDependency() {
            RemoveComponent(208);
        }
        public TalmeRa.SurvivalCity.SVShared.Core.JumpAttackEndTickComponent jumpAttackEndTick { get { return (TalmeRa.SurvivalCity.SVShared.Core.JumpAttackEndTickComponent)GetComponent(209); } }
        public bool hasJumpAttackEndTick { get { return HasComponent(209); } }

        /// <summary>
        /// The end tick is a long and is stored as given; it is not compared with any current tick
        /// here.
        /// </summary>
        public void AddJumpAttackEndTick(long newValue) {
            var index = 209;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.JumpAttackEndTickComponent>(index);
            component.value = newValue;
            AddComponent(index, component);
        }

        public void ReplaceJumpAttackEndTick(long newValue) {
            var index = 209;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.JumpAttackEndTickComponent>(index);
            component.value = newValue;
            ReplaceComponent(index, component);
        }

        public void RemoveJumpAttackEndTick() {
            RemoveComponent(209);
        }

        /// <summary>
        /// The reset marker at 210 does not remove any other jump attack component by itself.
        /// </summary>
        public bool isJumpAttackReset {
            get { return HasComponent(210); }
            set {
                if (value != isJumpAttackReset) {
                    if (value) {
                        AddComponent(210, jumpAttackResetComponent);
                    } else {
                        RemoveComponent(210);
                    }
                }
            }
        }
        public TalmeRa.SurvivalCity.SVShared.Core.JumpAttackTargetComponent jumpAttackTarget { get { return (TalmeRa.SurvivalCity.SVShared.Core.JumpAttackTargetComponent)GetComponent(211); } }
        public bool hasJumpAttackTarget { get { return HasComponent(211); } }

        /// <summary>
        /// Throws if a jump attack target is already set; use ReplaceJumpAttackTarget to retarget.
        /// </summary>
        public void AddJumpAttackTarget(TalmeRa.SurvivalCity.SVShared.CoreEntityId newValue) {
            var index = 211;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.JumpAttackTargetComponent>(index);
            component.value = newValue;
            AddComponent(index, component);
        }

        public void ReplaceJumpAttackTarget(TalmeRa.SurvivalCity.SVShared.CoreEntityId newValue) {
            var index = 211;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.JumpAttackTargetComponent>(index);
            component.value = newValue;
            ReplaceComponent(index, component);
        }

        public void RemoveJumpAttackTarget() {
            RemoveComponent(211);
        }
        public TalmeRa.SurvivalCity.SVShared.Core.KilledByComponent killedBy { get { return (TalmeRa.SurvivalCity.SVShared.Core.KilledByComponent)GetComponent(212); } }
        public bool hasKilledBy { get { return HasComponent(212); } }

        /// <summary>
        /// Records the instigator's id. Throws if a killer has already been recorded.
        /// </summary>
        public void AddKilledBy(TalmeRa.SurvivalCity.SVShared.CoreEntityId newInstigatorId) {
            var index = 212;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.KilledByComponent>(index);
            component.instigatorId = newInstigatorId;
            AddComponent(index, component);
        }

        public void ReplaceKilledBy(TalmeRa.SurvivalCity.SVShared.CoreEntityId newInstigatorId) {
            var index = 212;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.KilledByComponent>(index);
            component.instigatorId = newInstigatorId;
            ReplaceComponent(index, component);
        }

        public void RemoveKilledBy() {
            RemoveComponent(212);
        }

        /// <summary>
        /// The kill-on-mission marker is independent of killedBy at 212; either can exist without
        /// the other.
        /// </summary>
        public bool isKilledOnMission {
            get { return HasComponent(213); }
            set {
                if (value != isKilledOnMission) {
                    if (value) {
                        AddComponent(213, killedOnMissionComponent);
                    } else {
                        RemoveComponent(213);
                    }
                }
            }
        }
        public TalmeRa.SurvivalCity.SVShared.Core.KillGoalLootLevelComponent killGoalLootLevel { get { return (TalmeRa.SurvivalCity.SVShared.Core.KillGoalLootLevelComponent)GetComponent(214); } }
        public bool hasKillGoalLootLevel { get { return HasComponent(214); } }

        /// <summary>
        /// The loot level is a plain int with no range check.
        /// </summary>
        public void AddKillGoalLootLevel(int newValue) {
            var index = 214;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.KillGoalLootLevelComponent>(index);
            component.value = newValue;
            AddComponent(index, component);
        }

        public void ReplaceKillGoalLootLevel(int newValue) {
            var index = 214;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.KillGoalLootLevelComponent>(index);
            component.value = newValue;
            ReplaceComponent(index, component);
        }

        public void RemoveKillGoalLootLevel() {
            RemoveComponent(214);
        }
        public TalmeRa.SurvivalCity.SVShared.Core.KnownUnitToPlayerComponent knownUnitToPlayer { get { return (TalmeRa.SurvivalCity.SVShared.Core.KnownUnitToPlayerComponent)GetComponent(215); } }
        public bool hasKnownUnitToPlayer { get { return HasComponent(215); } }

        /// <summary>
        /// Stores a TemplateId, not an entity id.
        /// </summary>
        public void AddKnownUnitToPlayer(TalmeRa.SurvivalCity.SVShared.TemplateId newValue) {
            var index = 215;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.KnownUnitToPlayerComponent>(index);
            component.value = newValue;
            AddComponent(index, component);
        }

        public void ReplaceKnownUnitToPlayer(TalmeRa.SurvivalCity.SVShared.TemplateId newValue) {
            var index = 215;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.KnownUnitToPlayerComponent>(index);
            component.value = newValue;
            ReplaceComponent(index, component);
        }

        public void RemoveKnownUnitToPlayer() {
            RemoveComponent(215);
        }
        /// <summary>
        /// This component lives at index 476, outside the 186–221 run used by the other members in
        /// this file, and comes from the Unity.Core namespace rather than SVShared.Core. The
        /// getter, has-check, Add, Replace and Remove must all use the same number.
        /// </summary>
        public TalmeRa.SurvivalCity.Unity.Core.LastClaimedOfferForSlotComponent lastClaimedOfferForSlot { get { return (TalmeRa.SurvivalCity.Unity.Core.LastClaimedOfferForSlotComponent)GetComponent(476); } }
        public bool hasLastClaimedOfferForSlot { get { return HasComponent(476); } }

        /// <summary>
        /// Slot index and offer number are both stored as given. Negative values are not rejected,
        /// and only one slot's record fits on an entity at a time because the component holds a
        /// single pair.
        /// </summary>
        public void AddLastClaimedOfferForSlot(int newSlotIndex, int newLastClaimedOfferNumber) {
            var index = 476;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Core.LastClaimedOfferForSlotComponent>(index);
            component.slotIndex = newSlotIndex;
            component.lastClaimedOfferNumber = newLastClaimedOfferNumber;
            AddComponent(index, component);
        }

        public void ReplaceLastClaimedOfferForSlot(int newSlotIndex, int newLastClaimedOfferNumber) {
            var index = 476;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Core.LastClaimedOfferForSlotComponent>(index);
            component.slotIndex = newSlotIndex;
            component.lastClaimedOfferNumber = newLastClaimedOfferNumber;
            ReplaceComponent(index, component);
        }

        public void RemoveLastClaimedOfferForSlot() {
            RemoveComponent(476);
        }
        public TalmeRa.SurvivalCity.SVShared.Core.LevelComponent level { get { return (TalmeRa.SurvivalCity.SVShared.Core.LevelComponent)GetComponent(216); } }
        public bool hasLevel { get { return HasComponent(216); } }

        /// <summary>
        /// Throws if the entity already has a level; use ReplaceLevel to change it.
        /// </summary>
        public void AddLevel(int newValue) {
            var index = 216;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.LevelComponent>(index);
            component.value = newValue;
            AddComponent(index, component);
        }

        public void ReplaceLevel(int newValue) {
            var index = 216;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.LevelComponent>(index);
            component.value = newValue;
            ReplaceComponent(index, component);
        }

        public void RemoveLevel() {
            RemoveComponent(216);
        }

        /// <summary>
        /// The lifted state is presence-only at 217.
        /// </summary>
        public bool isLifted {
            get { return HasComponent(217); }
            set {
                if (value != isLifted) {
                    if (value) {
                        AddComponent(217, liftedComponent);
                    } else {
                        RemoveComponent(217);
                    }
                }
            }
        }
        public TalmeRa.SurvivalCity.SVShared.Core.LightAreaComponent lightArea { get { return (TalmeRa.SurvivalCity.SVShared.Core.LightAreaComponent)GetComponent(218); } }
        public bool hasLightArea { get { return HasComponent(218); } }

        /// <summary>
        /// The light area shape at 218 and the light field object at 219 are separate components;
        /// adding one does not create the other.
        /// </summary>
        public void AddLightArea(TalmeRa.SurvivalCity.SVShared.Shape2D newShape) {
            var index = 218;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.LightAreaComponent>(index);
            component.shape = newShape;
            AddComponent(index, component);
        }

        public void ReplaceLightArea(TalmeRa.SurvivalCity.SVShared.Shape2D newShape) {
            var index = 218;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.LightAreaComponent>(index);
            component.shape = newShape;
            ReplaceComponent(index, component);
        }

        public void RemoveLightArea() {
            RemoveComponent(218);
        }
        public TalmeRa.SurvivalCity.SVShared.Core.LightFieldComponent lightField { get { return (TalmeRa.SurvivalCity.SVShared.Core.LightFieldComponent)GetComponent(219); } }
        public bool hasLightField { get { return HasComponent(219); } }

        /// <summary>
        /// Only the reference to the light field is kept. Mutating it raises no event on index 219.
        /// </summary>
        public void AddLightField(TalmeRa.SurvivalCity.SVShared.Core.ILightField newValue) {
            var index = 219;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.LightFieldComponent>(index);
            component.value = newValue;
            AddComponent(index, component);
        }

        public void ReplaceLightField(TalmeRa.SurvivalCity.SVShared.Core.ILightField newValue) {
            var index = 219;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.LightFieldComponent>(index);
            component.value = newValue;
            ReplaceComponent(index, component);
        }

        public void RemoveLightField() {
            RemoveComponent(219);
        }
        public TalmeRa.SurvivalCity.SVShared.Core.LocalAttackRangeComponent localAttackRange { get { return (TalmeRa.SurvivalCity.SVShared.Core.LocalAttackRangeComponent)GetComponent(220); } }
        public bool hasLocalAttackRange { get { return HasComponent(220); } }

        /// <summary>
        /// Throws if a local attack range is already present.
        /// </summary>
        public void AddLocalAttackRange(TalmeRa.SurvivalCity.SVShared.Shape2D newShape) {
            var index = 220;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.LocalAttackRangeComponent>(index);
            component.shape = newShape;
            AddComponent(index, component);
        }

        public void ReplaceLocalAttackRange(TalmeRa.SurvivalCity.SVShared.Shape2D newShape) {
            var index = 220;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.LocalAttackRangeComponent>(index);
            component.shape = newShape;
            ReplaceComponent(index, component);
        }

        public void RemoveLocalAttackRange() {
            RemoveComponent(220);
        }
        public TalmeRa.SurvivalCity.SVShared.Core.LocalColliderComponent localCollider { get { return (TalmeRa.SurvivalCity.SVShared.Core.LocalColliderComponent)GetComponent(221); } }
        public bool hasLocalCollider { get { return HasComponent(221); } }

        /// <summary>
        /// Throws if a local collider is already present. The shape is stored without validation,
        /// like the other Shape2D components.
        /// </summary>
        public void AddLocalCollider(TalmeRa.SurvivalCity.SVShared.Shape2D newShape) {
            var index = 221;
            var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.LocalColliderComponent>(index);
            component.shape = newShape;
            AddComponent(index, component);
        }
    }
