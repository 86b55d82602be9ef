/*
 * Once the light field exists, walks a full circle of directions around the field's center. For
 * each direction the spawn node service marks unit spawn positions, with one node index per step.
 * The step comes from spawnNodeService.AngleBetween, and LightFieldFeature adds
 * CreateSpawnNodesForLightFieldSystem first, so the nodes already exist.
 */
using System;
using System.Collections.Generic;
using System.Numerics;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// determines and marks the valid spawning positions for units for the lightfield,
    /// correctly, so out of lighting area, but on geometry thats available for pathfinding
    /// </summary>
    public class FindSpawnAreasForLightFieldSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext coreContext;
        private ISpawnNodeService spawnNodeService;

        public FindSpawnAreasForLightFieldSystem(CoreContext coreContext, ISpawnNodeService spawnNodeService) : base(coreContext)
        {
            this.coreContext = coreContext;
            this.spawnNodeService = spawnNodeService;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.LightField);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasLightField;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            var lightField = coreContext.lightField.value;

            // The center is in light-field cell coordinates, not world units: a 100 by 60 field
            // gives (50, 30).
            Vector2 lightFieldCenter = new Vector2(lightField.Width * 0.5f, lightField.Height * 0.5f);

            float angleStep = spawnNodeService.AngleBetween;
            float currentAngle = 0f;
            float fullAngle = 360f;
            int nodeArrayIndex = 0;
            // With a step of 10 degrees the loop runs at 0, 10, ..., 350: 36 passes with indices 0
            // to 35. A step of zero or less would never end.
            while (currentAngle < fullAngle)
            {
                // Degrees are converted to radians; the point lies one unit from the center in the
                // current direction and fixes the ray's direction.
                Vector2 outsidePosition = lightFieldCenter + new Vector2((float)Math.Cos(currentAngle * (float)(Math.PI / 180.0)), (float)Math.Sin(currentAngle * (float)(Math.PI / 180.0)));
                spawnNodeService.MarkUnitSpawnPositions(coreContext, lightField, lightFieldCenter, outsidePosition, currentAngle, nodeArrayIndex);
                currentAngle += angleStep;
                nodeArrayIndex++;
            }
        }
    }
}
