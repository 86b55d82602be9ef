/*
 * Whenever a Night component is added, stamps the light area of every entity that is both a
 * building and a light area into the existing light field. Each area is a circle whose radius is
 * scaled by the pathfinding detail level. The light field is read without a check, so the field
 * must already exist. InitializeLightFieldOnNightSystem creates it and is added just before this
 * system in LightFieldFeature.
 */
using System;
using System.Collections.Generic;
using System.Numerics;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// calculates the lightfield on nighttime, when the light fields are existing,
    /// taking all building entities with lighting and itterating over them adding there lightarea components to the lightfield component
    /// </summary>
    public class CalculateLightFieldOnNightSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext coreContext;
        private MetaContext metaContext;
        /// <summary>
        /// Cached group, so each night reads the current set of lit buildings without building the
        /// query again.
        /// </summary>
        private IGroup<CoreEntity> buildingsWithLightAreaGroup;

        public CalculateLightFieldOnNightSystem(CoreContext coreContext, MetaContext metaContext) : base(coreContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            buildingsWithLightAreaGroup =
                this.coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Building, CoreMatcher.LightArea));
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Night);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasNight;
        }

        /// <summary>
        /// The collected night entities are not used; each batch causes one full pass over the lit
        /// buildings.
        /// </summary>
        protected override void Execute(List<CoreEntity> entities)
        {
            var lightField = coreContext.lightField.value;

            var lightAreas = buildingsWithLightAreaGroup.GetEntities();
            foreach (var lightArea in lightAreas)
            {
                AddLightAreaToLightField(lightField, lightArea);
            }
        }

        private void AddLightAreaToLightField(ILightField lightField, CoreEntity entity)
        {
            var lightAreaComponent = entity.lightArea;
            int detailLevel = metaContext.pathfindingBalanceValues.detailLevel;
            if (lightAreaComponent.shape.type == Shape2D.ShapeType.Circle)
            {
                // The radius is in world units and the field has detailLevel cells per unit, so a
                // radius of 3 at detail level 2 covers 6 cells; the offset is passed unscaled.
                lightField.IncreaseLightArea(lightAreaComponent.shape.offset, lightAreaComponent.shape.Radius * detailLevel, entity.id.value, 1);
            }
            else
            {
                throw new NotSupportedException(
                    $"There is no function implemented yet to cover light areas that are no circle. Type was: {lightAreaComponent.shape.GetType().Name}");
            }
        } 
    }
}
