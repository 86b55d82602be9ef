/*
 * Drives the attack-range overlay for one survivor spot. The overlay is shown only at night, while
 * a survivor is stationed there, and when that survivor is not in move delay. InitializeListener
 * subscribes to the spot's stationed-survivor target and to the night state. When a survivor
 * arrives, StationedInSurvivorSpotAdded subscribes this view to that survivor's transform, move
 * delay and attack range, and StationedInSurvivorSpotRemoved drops those subscriptions again. The
 * three BoolViews hold the flags, and every flag change ends in SetShowAttackRangeShapeView, which
 * combines their current values into ShowAttackRangeViews.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity
{
    public class SurvivorSpotRangeUI : CoreEntityStateView,
        IStationedInSurvivorSpotTargetListener,
        ITransformStateListener,
        IHeightStateListener,
        INightUniqueStateListener,
        IMoveDelayStateListener,
        IAttackRangeStateListener
    {
        #region Inspector
        public Vector3Views positionViews;
        public BoolViews isNightViews;
        public BoolViews hasSurvivorViews;
        public BoolViews isInMoveDelayViews;
        public Shape2DViews AttackRangeShapeViews;
        public BoolViews ShowAttackRangeViews;
        #endregion

        /// <summary>
        /// Cached so each callback updates only its own axes before the whole vector is pushed to
        /// positionViews: the transform sets x and y, and the height sets z.
        /// </summary>
        UnityEngine.Vector3 position;
        /// <summary>
        /// Only spot-level listeners are registered here; the survivor-level ones depend on which
        /// survivor is stationed, so they are added later.
        /// </summary>
        public override void InitializeListener(CoreEntityId identifier, UIEntity listener)
        {
            listener.ReplaceStationedInSurvivorSpotTargetListener(identifier, this);
            listener.ReplaceNightUniqueStateListener(this);
        }

        #region BaseState
        #region ITransformListener
        public void TransformChanged(System.Numerics.Transform2D transform)
        {
            // Only x and y are overwritten, so a z already set from the height is kept.
            position.x = transform.Position.X;
            position.y = transform.Position.Y;
            positionViews.Value = position;
        }

        public void TransformRemoved()
        {
            position.x = 0;
            position.y = 0;
            positionViews.Value = position;
        }
        #endregion

        #region IHeightListener
        public void HeightChanged(float newValue)
        {
            // Height is stored negated on z, so a height of 2 gives z = -2.
            position.z = -newValue;
            positionViews.Value = position;
        }

        public void HeightRemoved()
        {
            position.z = 0;
            positionViews.Value = position;
        }

        #endregion
        #endregion

        #region AttackRange
        #region IIsNightUniqueListener
        public void NightChanged(NightId newId)
        {
            // Any night id counts as night; only NightRemoved clears the flag.
            isNightViews.Value = true;
            SetShowAttackRangeShapeView();
        }

        public void NightRemoved()
        {
            isNightViews.Value = false;
            SetShowAttackRangeShapeView();
        }
        #endregion

        #region IIsInMoveDelayStateListener
        public void MoveDelayChanged(int newValue)
        {
            // Any value, including 0, sets the flag; only MoveDelayRemoved clears it.
            isInMoveDelayViews.Value = true;
            SetShowAttackRangeShapeView();
        }

        public void MoveDelayRemoved()
        {
            isInMoveDelayViews.Value = false;
            SetShowAttackRangeShapeView();
        }
        #endregion

        #region IHasSurvivorListener
        public void StationedInSurvivorSpotAdded(CoreEntityId entityId,
            StationedInSurvivorSpotComponent component)
        {
            // The listener components live on this view's own UI entity; if no entity is found,
            // nothing is registered and the survivor flag stays unchanged.
            var uiEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            if (uiEntity != null)
            {
                // These listeners are keyed to the stationed survivor's id, not the spot's, so
                // position and range follow the survivor from here on; Replace repoints them if
                // another survivor is stationed.
                uiEntity.ReplaceMoveDelayStateListener(entityId, this);
                uiEntity.ReplaceAttackRangeStateListener(entityId, this);
                uiEntity.ReplaceTransformStateListener(entityId, this);

                hasSurvivorViews.Value = true;

                SetShowAttackRangeShapeView();
            }
        }

        public void StationedInSurvivorSpotRemoved(CoreEntityId entityId,
            StationedInSurvivorSpotComponent component)
        {
            var uiEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            if (uiEntity != null)
            {
                uiEntity.RemoveMoveDelayStateListener();
                uiEntity.RemoveAttackRangeStateListener();
                uiEntity.RemoveTransformStateListener();

                // With its listener removed, no MoveDelayRemoved callback will arrive, so the move
                // delay flag is cleared here directly.
                MoveDelayRemoved();

                hasSurvivorViews.Value = false;
                SetShowAttackRangeShapeView();
            }

        }
        #endregion

        #region IAttackRangeStateListener
        public void AttackRangeChanged(Shape2D newShape)
        {
            AttackRangeShapeViews.Value = newShape;
        }

        public void AttackRangeRemoved()
        {
            // The default Shape2D replaces the last range shape.
            AttackRangeShapeViews.Value = default(Shape2D);
        }

        #endregion

        void SetShowAttackRangeShapeView()
        {
            // Reads the flags back from the views. Example: night with a survivor present but a
            // move delay running gives true && true && !true = false, so the range is hidden.
            ShowAttackRangeViews.Value = isNightViews.Value
                && hasSurvivorViews.Value
                && !isInMoveDelayViews.Value;
        }
        #endregion

        protected override void CleanUp()
        {
            positionViews.Clear();

            AttackRangeShapeViews.Clear();
            ShowAttackRangeViews.Clear();
            isNightViews.Clear();
            hasSurvivorViews.Clear();
            isInMoveDelayViews.Clear();
        }
    }
}
