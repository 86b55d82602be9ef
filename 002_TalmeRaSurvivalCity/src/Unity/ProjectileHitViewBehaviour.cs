/*
 * Places a hit effect at the hit target and points it along the line from the hit entity's
 * position. It also forwards the simulation time scale to its views through a listener entity that
 * it creates in Initialize and destroys in CleanUp.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    // This class provides information for projectile hit vfx such as direction and position
    public class ProjectileHitViewBehaviour :
        CoreEntityEventView,
        ISimulationTimeScaleUniqueStateListener
    {
        public Vector3Views positionViews;
        public FloatView[] simulationTimeScaleViews;
        public Vector2Views projectileDirectionViews;

        /// <summary>
        /// This is the UI entity holding the time-scale listener for the current hit. It is reset
        /// to Empty in CleanUp.
        /// </summary>
        private UIEntityId listenerEntityId;

        public override void Initialize(CoreEntity entity)
        {
            // Any listener entity left over from an earlier Initialize is destroyed first, so each
            // hit holds exactly one.
            var ui = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            if (ui != null)
            {
                ui.Destroy();
                listenerEntityId = UIEntityId.Empty;
            }
            ui = UnityContexts.SharedInstance.UI.CreateEntity();
            listenerEntityId = ui.id.value;
            ui.ReplaceSimulationTimeScaleUniqueStateListener(this);

            var coreCxt = UnityContexts.SharedInstance.Contexts.core;
            var targetCore = coreCxt.GetEntityWithId(entity.projectileHit.targetEntityId);
            // The source's z is replaced by its height when one exists.
            Vector3 sourcePosition = Shared2Unity.Convert(entity.transform.value.Position);
            if (entity.hasHeight)
            {
                sourcePosition.z = entity.height.value;
            }
            // A missing target, or one without a transform, falls back to the origin. A target
            // without a hit height gets z = 0.
            Vector3 targetPosition = targetCore != null && targetCore.hasTransform ? Shared2Unity.Convert(targetCore.transform.value.Position) : Vector3.zero;
            targetPosition.z = targetCore != null && targetCore.hasProjectileHitHeight ? targetCore.projectileHitHeight.value : 0;
            positionViews.Value = targetPosition;
            LookAtTarget(sourcePosition, targetPosition);
        }

        public override void CleanUp()
        {
            // The listener entity must still exist, because it is destroyed without a null check.
            var ui = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            ui.Destroy();
            listenerEntityId = UIEntityId.Empty;
            positionViews.Value = Vector3.zero;
        }

        void LookAtTarget(Vector3 sourcePosition, Vector3 targetPosition)
        {
            var directionVector = targetPosition - sourcePosition;
            // Assigning to the Vector2 views drops z. For source (0,0,1) and target (3,4,0), the
            // difference is (3,4,-1) and the direction shown is (3,4).
            projectileDirectionViews.Value = directionVector;
        }

        public void SimulationTimeScaleChanged(float newValue)
        {
            foreach (var view in simulationTimeScaleViews)
            {
                view.RawValue = newValue;
            }
        }
        public void SimulationTimeScaleRemoved()
        {
            // On removal the time scale views read 0.
            foreach (var view in simulationTimeScaleViews)
            {
                view.RawValue = 0;
            }
        }
    }
}
