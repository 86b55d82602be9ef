/*
 * Drives a unit's animation and indicator views from simulation state. Most listener callbacks
 * write the new value into every view in their matching array or group. InitializeListener resets
 * those views and registers this object for the unit's state on the given UI listener entity. Walk
 * direction is snapped to -1, 0 or 1 per axis before it reaches the direction views, and a dead
 * flag stops walk updates. Shots are followed indirectly: once an entity is reported as equipped,
 * the UI listener entity starts listening to that entity's delayed shots, which drive the attack
 * views.
 */
using System;
using System.Numerics;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;
using TalmeRa.SurvivalCity.Unity.UI;


namespace TalmeRa.SurvivalCity
{
    public class UnitView : ResourceView, IWalkDirectionStateListener, IFocusStateListener, IDeadStateListener, IDamageTargetListener,
        IEquippedByTargetListener,
        ISimulationTimeScaleUniqueStateListener, IWalkSpeedStateListener, IDelayedShotFiredSingleGroupEventListener, IHiddenStateListener,
        IStunnedStateListener, IStatusEffectResourceStateListener
    {
        public Unity.Vector2View[] directionViews;
        public Unity.BoolView[] focusViews;
        public Unity.BoolView[] deadViews;
        public Unity.BoolView[] walkingViews;
        public Unity.BoolView[] damageViews;
        public Unity.BoolView[] attackViews;
        public Unity.FloatView[] simulationTimeScaleViews;
        public Unity.FloatsView walkSpeedViews;
        public Unity.BoolViews hiddenViews;
        public Unity.BoolViews stunnedViews;
        public Unity.StringViews statusEffectResourceViews;
        public Unity.BoolViews showStatusEffectViews;

        /// <summary>
        /// Last snapped walk direction. It is only overwritten for non-zero input, so the direction
        /// views keep the last facing after the unit stops.
        /// </summary>
        private float currentDirectionX;
        private float currentDirectionY;

        /// <summary>
        /// Mirrors the latest IsDeadChanged value. While it is true, WalkDirectionChanged returns
        /// before touching any view, so walking and facing stay as they were at death.
        /// </summary>
        private bool isDead;

        /// <summary>
        /// Cached direction, dead flag and views are reset before base initialization and before
        /// any listener is registered, so callbacks start from a blank state. Replace calls let a
        /// second initialization on the same listener entity swap each registration in place. The
        /// time scale listener takes no identifier because that state is unique. The delayed-shot
        /// listener is added later, by EquippedByAdded.
        /// </summary>
        public override void InitializeListener(CoreEntityId identifier, UIEntity listener)
        {
            currentDirectionX = 0;
            currentDirectionY = 0;
            isDead = false;
            ClearViews(directionViews);
            ClearViews(focusViews);
            ClearViews(deadViews);
            ClearViews(walkingViews);
            ClearViews(attackViews);
            ClearViews(damageViews);
            ClearViews(simulationTimeScaleViews);
            hiddenViews.Clear();
            stunnedViews.Clear();

            statusEffectResourceViews.Clear();
            showStatusEffectViews.Clear();
            base.InitializeListener(identifier, listener);
            listener.ReplaceWalkDirectionStateListener(identifier, this);
            listener.ReplaceFocusStateListener(identifier, this);
            listener.ReplaceDeadStateListener(identifier, this);
            listener.ReplaceDamageTargetListener(identifier, this);
            listener.ReplaceEquippedByTargetListener(identifier, this);
            listener.ReplaceSimulationTimeScaleUniqueStateListener(this);
            listener.ReplaceWalkSpeedStateListener(identifier, this);
            listener.ReplaceHiddenStateListener(identifier, this);
            listener.ReplaceStunnedStateListener(identifier, this);
            listener.ReplaceStatusEffectResourceStateListener(identifier, this);
        }

        /// <summary>
        /// Combines the axes as (X - Y, X + Y) and clamps each result to [-1, 1]. With the rounded
        /// input from WalkDirectionChanged, (1, 0) gives (1, 1), (0, 1) gives (-1, 1), and (1, 1)
        /// gives (0, 2), which clamps to (0, 1).
        /// </summary>
        private Vector2 DirectionToWalkIndex(Vector2 direction)
        {
            var directionVector = new Vector2(direction.X - direction.Y, direction.X + direction.Y);
            directionVector.X = directionVector.X.Clamp(-1, 1);
            directionVector.Y = directionVector.Y.Clamp(-1, 1);
            return directionVector;
        }

        /// <summary>
        /// Scales the raw direction before rounding, which changes which inputs land on a diagonal.
        /// For example, (0.5, 0.866) becomes about (0.64, 1.11) and rounds to (1, 1), while the
        /// unscaled vector would round to (0, 1).
        /// </summary>
        private const float directionMultiplier = 1.2796f;

        public void WalkDirectionChanged(Vector2 direction)
        {
            if (isDead)
                return;

            // Any non-zero component counts as walking. A zero vector only switches the walking
            // views off and leaves the direction views alone.
            var walking = direction.X != 0 || direction.Y != 0;

            foreach (var walkingView in walkingViews)
            {
                walkingView.RawValue = walking;
            }

            if (!walking)
                return;
        
            direction *= directionMultiplier;
            direction.X = (float)Math.Round(direction.X);
            direction.Y = (float)Math.Round(direction.Y);
            var directionVector = DirectionToWalkIndex(direction);
            currentDirectionX = directionVector.X;
            currentDirectionY = directionVector.Y;

            foreach (var directionView in directionViews)
            {
                directionView.RawValue = new UnityEngine.Vector2(currentDirectionX, currentDirectionY);
            }
        }

        /// <summary>
        /// Only the walking flag is reset; the direction views keep the last facing.
        /// </summary>
        public void WalkDirectionRemoved()
        {
            foreach (var walkingView in walkingViews)
            {
                walkingView.RawValue = false;
            }
        }

        public void IsFocusChanged(bool value)
        {
            foreach (var focusView in focusViews)
            {
                focusView.RawValue = value;
            }
        }

        public void IsDeadChanged(bool value)
        {
            foreach (var deadView in deadViews)
            {
                deadView.RawValue = value;
            }

            isDead = value;
        }

        private int oldDelay;

        /// <summary>
        /// The attack views are set only when the delay has not dropped since the previous call. A
        /// sequence 10, 9, 8 sets them once, on 10, and a later 10 sets them again, so a delay that
        /// counts down is treated as the same shot.
        /// </summary>
        public void DelayedShotFiredChanged(Int32 delay, CoreEntityId target, CoreEntityId instigator)
        {
            if (delay >= oldDelay)
            {
                foreach (var attackView in attackViews)
                {
                    attackView.RawValue = true;
                }
            }

            oldDelay = delay;
        }

        public void DelayedShotFiredRemoved()
        {
        }

        /// <summary>
        /// Looks up this view's own UI listener entity by listenerEntityId and listens there for
        /// delayed shots of the entity this event reports. Because Replace is used, only the most
        /// recently equipped entity is followed.
        /// </summary>
        public void EquippedByAdded(CoreEntityId entityId, EquippedByComponent component)
        {
            var uiEntity = Unity.UnityContextsExtensions.GetEntityWithId(Unity.UnityContexts.SharedInstance.UI, listenerEntityId);
            uiEntity.ReplaceDelayedShotFiredSingleGroupEventListener(entityId, this);
        }

        /// <summary>
        /// Entitas throws when removing a component the entity does not have, hence the check
        /// before removing the delayed-shot listener.
        /// </summary>
        public void EquippedByRemoved(CoreEntityId entityId, EquippedByComponent component)
        {
            var uiEntity = Unity.UnityContextsExtensions.GetEntityWithId(Unity.UnityContexts.SharedInstance.UI, listenerEntityId);
            if (uiEntity.hasDelayedShotFiredSingleGroupEventListener)
            {
                uiEntity.RemoveDelayedShotFiredSingleGroupEventListener();
            }
        }

        public void SimulationTimeScaleChanged(float newValue)
        {
            foreach (var simulationTimeScale in simulationTimeScaleViews)
            {
                simulationTimeScale.RawValue = newValue;
            }
        }

        /// <summary>
        /// A removed time scale is pushed as 0 rather than left at its last value.
        /// </summary>
        public void SimulationTimeScaleRemoved()
        {
            foreach (var simulationTimeScale in simulationTimeScaleViews)
            {
                simulationTimeScale.RawValue = 0;
            }
        }

        public void WalkSpeedChanged(float newValue)
        {
            walkSpeedViews.ForEach(newValue);
        }

        /// <summary>
        /// A removed walk speed is likewise pushed as 0 to every view in the group.
        /// </summary>
        public void WalkSpeedRemoved()
        {
            walkSpeedViews.ForEach(0);
        }

        /// <summary>
        /// Sets the attack views on any added delayed shot, whatever its delay, unlike
        /// DelayedShotFiredChanged.
        /// </summary>
        public void DelayedShotFiredAdded(DelayedShotFiredComponent component)
        {
            foreach (var attackView in attackViews)
            {
                attackView.RawValue = true;
            }
        }

        public void DelayedShotFiredRemoved(DelayedShotFiredComponent component)
        {
        }

        public void DamageAdded(CoreEntityId entityId, DamageComponent component)
        {
            foreach (var damageView in damageViews)
            {
                damageView.RawValue = true;
            }
        }

        public void DamageRemoved(CoreEntityId entityId, DamageComponent component)
        {
            foreach (var damageView in damageViews)
            {
                damageView.RawValue = false;
            }
        }

        public void IsHiddenChanged(bool newValue)
        {
            hiddenViews.Value = newValue;
        }

        public void IsStunnedChanged(bool newValue)
        {
            stunnedViews.Value = newValue;
        }

        /// <summary>
        /// The resource value is written before the show flag turns on. On removal, the flag turns
        /// off before the value is cleared, so the flag is only true while a value is set.
        /// </summary>
        public void StatusEffectResourceChanged(string newValue)
        {
            statusEffectResourceViews.Value = newValue;
            showStatusEffectViews.Value = true;
        }

        public void StatusEffectResourceRemoved()
        {
            showStatusEffectViews.Value = false;
            statusEffectResourceViews.Clear();
        }
    }
}
