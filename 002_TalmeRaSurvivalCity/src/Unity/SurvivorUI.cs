/*
 * Drives the display of one survivor's state through many small view components. SetUpForSurvivor
 * clears every view, then registers this object on one reused UI listener entity, once for each
 * per-survivor state keyed by the survivor's entity id and once for each of two global unique
 * states. Each listener callback then writes its new value into its views. Move delay is kept as
 * remaining ticks and total ticks, so both a remaining time and a progress fraction can be shown.
 * CleanUp and OnDestroy destroy the listener entity and reset some views.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    /// <summary>
    /// One per survivor. Set up with a survivor entity ID.
    /// </summary>
    public class SurvivorUI : MonoBehaviour, IMoveDelayStateListener, ITotalMoveDelayStateListener, IInDangerStateListener, ISurvivorStateListener, IAttackRangeStateListener, IEveningUniqueStateListener, IFlaggedToBeRemovedStateListener, ISurvivorFoodStatStateListener, ILevelStateListener, IExperienceStateListener, IMaxExperienceStateListener, IAvailableForNightStateListener, IDeadStateListener, IUpgradableStateListener, IAutoDefendUniqueStateListener
    {
        public BoolView[] IsWalkingViews;
        public BoolView[] InDangerViews;
        public FloatView[] WalkTimeViews;
        public FloatView[] WalkTimeProgressViews;
        public StringView[] SurvivorTypeIdViews;
        public FloatView[] viewAngleViews;
        public FloatView[] viewDirectionViews;
        public BoolViews eveningViews;
        public BoolViews flaggedToBeRemovedViews;
        public IntViews foodStatViews;
        public StringViews rarityViews;
        public IntViews levelViews;
        public FloatViews experienceViews;
        public FloatViews maxExperienceViews;
        public BoolViews availableForNightViews;
        public BoolViews deadViews;
        public BoolViews upgradeableViews;
        public BoolViews autoDefendEnabledViews;

        /// <summary>
        /// The entity that the listeners are keyed on; SetUpForSurvivor sets it and CleanUp resets
        /// it to CoreEntityId.Empty.
        /// </summary>
        public CoreEntityId survivorEntityId;

        /// <summary>
        /// The fraction of the walk completed: with totalMoveDelay 120 and moveDelay 30 it is 1 -
        /// 30/120 = 0.75, and a total of 0 yields 0 instead of dividing by zero. The division is
        /// floating point because totalMoveDelay is a float.
        /// </summary>
        private float CurrentProgress
        {
            get
            {
                return totalMoveDelay == 0 ? 0 : 1 - (moveDelay / totalMoveDelay);
            }
        }

        /// <summary>
        /// Both values are in ticks: moveDelay is what remains and totalMoveDelay is the full
        /// length it is measured against.
        /// </summary>
        private float totalMoveDelay;
        private int moveDelay;
        /// <summary>
        /// The id of the UI entity that holds all the listener components; it is kept so
        /// SetUpForSurvivor can reuse the entity when switching to another survivor.
        /// </summary>
        private UIEntityId listenerEntityId;
        public SurvivorId SurvivorId { get; private set; }

        public void SetUpForSurvivor(CoreEntityId survivorEntityId)
        {
            // When the existing listener entity is reused, the Replace calls below swap the
            // previous survivor's listener components for the new ones rather than adding a second
            // set.
            UIEntity listener = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            if (listener == null)
            {
                listener = UnityContexts.SharedInstance.UI.CreateEntity();
                this.listenerEntityId = listener.id.value;
            }

            // All views are cleared before the new id is stored, so values from a previously shown
            // survivor are gone before the first callback arrives.
            foreach (var view in IsWalkingViews)
            {
                view.Clear();
            }
            foreach (var view in InDangerViews)
            {
                view.Clear();
            }
            foreach (var view in WalkTimeViews)
            {
                view.Clear();
            }
            foreach (var view in WalkTimeProgressViews)
            {
                view.Clear();
            }
            foreach (var view in SurvivorTypeIdViews)
            {
                view.Clear();
            }
            foreach (var view in viewAngleViews)
            {
                view.Clear();
            }
            foreach (var view in viewDirectionViews)
            {
                view.Clear();
            }

            eveningViews.Clear();
            flaggedToBeRemovedViews.Clear();
            foodStatViews.Clear();
            rarityViews.Clear();
            levelViews.Clear();
            experienceViews.Clear();
            maxExperienceViews.Clear();
            availableForNightViews.Clear();
            deadViews.Clear();
            upgradeableViews.Clear();
            autoDefendEnabledViews.Clear();

            this.survivorEntityId = survivorEntityId;
            
            listener.ReplaceMoveDelayStateListener(survivorEntityId, this);
            listener.ReplaceTotalMoveDelayStateListener(survivorEntityId, this);
            listener.ReplaceInDangerStateListener(survivorEntityId, this);
            listener.ReplaceSurvivorStateListener(survivorEntityId, this);
            listener.ReplaceAttackRangeStateListener(survivorEntityId, this);
            // Evening and auto-defend are unique states, so these two listeners take no entity id.
            listener.ReplaceEveningUniqueStateListener(this);
            listener.ReplaceSurvivorFoodStatStateListener(survivorEntityId, this);
            listener.ReplaceFlaggedToBeRemovedStateListener(survivorEntityId, this);
            listener.ReplaceLevelStateListener(survivorEntityId, this);
            listener.ReplaceExperienceStateListener(survivorEntityId, this);
            listener.ReplaceMaxExperienceStateListener(survivorEntityId, this);
            listener.ReplaceAvailableForNightStateListener(survivorEntityId, this);
            listener.ReplaceDeadStateListener(survivorEntityId, this);
            listener.ReplaceUpgradableStateListener(survivorEntityId, this);
            listener.ReplaceAutoDefendUniqueStateListener(this);

            // Resets the walking views: moveDelay becomes 0, so walk time is 0 and IsWalking is
            // false. totalMoveDelay is not reset here, so progress shows 1 if a total remains from
            // before, otherwise 0.
            MoveDelayRemoved();
        }

        public void CleanUp()
        {
            // Destroys the listener entity and clears the stored id, so the next SetUpForSurvivor
            // creates a fresh entity.
            UIEntity listener = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            if (listener != null)
            {
                listener.Destroy();
                listenerEntityId = UIEntityId.Empty;
            }
            // Only the walking, danger and dead views are reset here; the rest keep their last
            // values until the next SetUpForSurvivor clears them.
            MoveDelayRemoved();
            IsInDangerChanged(false);
            survivorEntityId = CoreEntityId.Empty;
            deadViews.Clear();
        }

        #region IMoveDelayStateListener implementation

        public void MoveDelayChanged(int moveDelay)
        {
            this.moveDelay = moveDelay;
            // Progress is recomputed with the stored total, so a change to either delay refreshes
            // both the time views and the progress views.
            UpdateMoveDelay(this.moveDelay, CurrentProgress);
        }

        public void MoveDelayRemoved()
        {
            moveDelay = 0;
            UpdateMoveDelay(moveDelay, CurrentProgress);
        }

        #endregion

        #region ITotalMoveDelayStateListener implementation

        public void TotalMoveDelayChanged(int moveDelay)
        {
            // The int parameter is stored as a float total, which keeps the CurrentProgress
            // division fractional.
            this.totalMoveDelay = moveDelay;
            UpdateMoveDelay(this.moveDelay, CurrentProgress);
        }

        public void TotalMoveDelayRemoved()
        {
            totalMoveDelay = 0;
            UpdateMoveDelay(moveDelay, CurrentProgress);
        }
        #endregion

        #region IInDangerStateListener

        public void UpdateMoveDelay(int currentTicks, float currentProgress)
        {
            // Remaining ticks are converted to time through Singletons.TickTimeConverter before
            // any view is touched.
            float currentTime = Singletons.TickTimeConverter.GetTimeForTicks(currentTicks);

            UpdateMoveDelayTime(currentTime, currentProgress);
        }

        public void UpdateMoveDelayTime(float currentTime, float currentProgress)
        {
            foreach (var view in IsWalkingViews)
            {
                // A survivor counts as walking while any walk time remains; zero time shows as not
                // walking.
                view.RawValue = currentTime > 0;
            }
            foreach (var view in WalkTimeViews)
            {
                view.RawValue = currentTime;
            }

            foreach (var view in WalkTimeProgressViews)
            {
                view.RawValue = currentProgress;
            }
        }

        public void UpdateIsInDanger(bool isInDanger)
        {
            foreach (BoolView view in InDangerViews)
            {
                view.RawValue = isInDanger;
            }
        }

        public void IsInDangerChanged(bool isInDanger)
        {
            UpdateIsInDanger(isInDanger);
        }
        #endregion

        #region ISurvivorStateListener implementation

        public void SurvivorChanged(SurvivorId survivorId)
        {
            // Two lookups are chained: the survivor entity's activeSurvivor.playerTemplate gives
            // the entity whose template id is shown, and that template id also selects the meta
            // balance values for the rarity text. If any lookup returns null, this method throws.
            CoreContext coreContext = UnityContexts.SharedInstance.Contexts.core;
            CoreEntity survivorEntity = coreContext.GetEntityWithSurvivor(survivorId);
            CoreEntity activeSurvivor = coreContext.GetEntityWithId(survivorEntity.activeSurvivor.playerTemplate);
            foreach (var view in SurvivorTypeIdViews)
            {
                view.RawValue = activeSurvivor.survivorTemplate.templateId.value;
            }

            MetaContext metaContext = UnityContexts.SharedInstance.Contexts.meta;
            MetaEntity metaEntity = metaContext.GetEntityWithSurvivorBalanceValues(activeSurvivor.survivorTemplate.templateId);
            rarityViews.Value = metaEntity.survivorBalanceValues.value.meta.rarity.ToString();
        }

        public void SurvivorRemoved()
        {
        }

        #endregion

        void OnDestroy()
        {
            // This is the same teardown as CleanUp's first step, but listenerEntityId is left as
            // it is and only the dead views are cleared.
            UIEntity listener = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            if (listener != null)
            {
                listener.Destroy();
            }
            deadViews.Clear();
        }

        public void AttackRangeChanged(Shape2D shape)
        {
            // Only a cone gets its rotation and angle shown; any other shape shows 0 for both, the
            // same as when the attack range is removed.
            if (shape.type == Shape2D.ShapeType.Cone)
            {
                foreach (FloatView view in viewDirectionViews)
                {
                    view.RawValue = shape.Rotation;
                }

                foreach (FloatView view in viewAngleViews)
                {
                    view.RawValue = shape.Angle;
                }
            }
            else
            {
                foreach (FloatView view in viewDirectionViews)
                {
                    view.RawValue = 0;
                }

                foreach (FloatView view in viewAngleViews)
                {
                    view.RawValue = 0;
                }
            }
        }

        public void AttackRangeRemoved()
        {
            foreach (FloatView view in viewDirectionViews)
            {
                view.RawValue = 0;
            }

            foreach (FloatView view in viewAngleViews)
            {
                view.RawValue = 0;
            }
        }

        /// <summary>
        /// The remaining handlers copy each new value into its view group; the Removed callbacks
        /// with empty bodies leave the last shown value in place.
        /// </summary>
        public void IsEveningChanged(bool newValue)
        {
            eveningViews.Value = newValue;
        }

        public void IsFlaggedToBeRemovedChanged(bool newValue)
        {
            flaggedToBeRemovedViews.Value = newValue;
        }

        public void SurvivorFoodStatChanged(int newValue)
        {
            foodStatViews.Value = newValue;
        }

        public void SurvivorFoodStatRemoved()
        {
            
        }

        public void LevelChanged(int newValue)
        {
            levelViews.Value = newValue;
        }

        public void LevelRemoved()
        {
            
        }

        public void ExperienceChanged(float newValue)
        {
            experienceViews.Value = newValue;
        }

        public void ExperienceRemoved()
        {
            
        }

        public void MaxExperienceChanged(float newValue)
        {
            maxExperienceViews.Value = newValue;
        }

        public void MaxExperienceRemoved()
        {
            
        }

        public void IsAvailableForNightChanged(bool newValue)
        {
            availableForNightViews.Value = newValue;
        }

        public void IsDeadChanged(bool newValue)
        {
            deadViews.Value = newValue;
        }

        public void IsUpgradableChanged(bool newValue)
        {
            upgradeableViews.Value = newValue;
        }

        public void IsAutoDefendChanged(bool newValue)
        {
            autoDefendEnabledViews.Value = newValue;
        }
    }
}
