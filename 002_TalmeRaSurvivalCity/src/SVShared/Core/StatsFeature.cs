/*
 * Keeps each entity's Stat equal to its StatBase run through the stat calculation service. Stats
 * are recomputed when StatBase is added or replaced, and when modifiers are added or replaced,
 * once per distinct target per batch. They are also recomputed immediately from a group event when
 * a modifier is removed, unless its entity is flagged StatModifierDirty. A separate listener
 * numbers Set-type modifiers in creation order through PriorityIndex and drops that index when the
 * modifier leaves the group.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class PriorityIndexIntializeSystem : IInitializeSystem, ITearDownSystem
    {
        private CoreContext context;
        private IGroup<CoreEntity> statModifierGroup;

        /// <summary>
        /// Counts up across the whole session and is never reset, so each Set modifier gets a
        /// higher index than any before it: the first gets 0, the next 1.
        /// </summary>
        private int creationIndex;

        public PriorityIndexIntializeSystem(CoreContext coreContext)
        {
            context = coreContext;
            statModifierGroup = context.GetGroup(CoreMatcher.StatModifier);
        }

        public void Initialize()
        {
            // These handlers are subscribed in Initialize and unsubscribed in TearDown. Because
            // this system is added first in the feature, they run before the removal recalculation
            // subscribed on the same group.
            statModifierGroup.OnEntityAdded += OnEntityAdded;
            statModifierGroup.OnEntityRemoved += OnEntityRemoved;
        }

        public void TearDown()
        {
            statModifierGroup.OnEntityAdded -= OnEntityAdded;
            statModifierGroup.OnEntityRemoved -= OnEntityRemoved;
        }

        private void OnEntityRemoved(IGroup<CoreEntity> group, CoreEntity entity, int index, IComponent component)
        {
            // Guards the removal because only Set modifiers received an index here.
            if (entity.hasPriorityIndex)
            {
                entity.RemovePriorityIndex();
            }
        }

        // Give creation index to Set Type stat modifiers
        private void OnEntityAdded(IGroup<CoreEntity> group, CoreEntity entity, int index, IComponent component)
        {
            // The group matches only StatModifier, so the component that brought the entity in is
            // the StatModifierComponent.
            var statModifier = component as StatModifierComponent;

            if (statModifier.type == StatModifierType.Set)
            {
                // Replace overwrites an index the entity may already have instead of adding a
                // second one.
                entity.ReplacePriorityIndex(creationIndex++);
            }
        }
    }

    public class StatBaseChangedSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext coreContext;
        private readonly IStatCalculationService statCalculationService;

        public StatBaseChangedSystem(CoreContext coreContext, IStatCalculationService statCalculationService) : base(coreContext)
        {
            this.coreContext = coreContext;
            this.statCalculationService = statCalculationService;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.StatBase));
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasStatBase;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var e in entities)
            {
                // Recomputes from the base value and the entity's own id; the result overwrites
                // Stat.
                float calculatedStat = statCalculationService.Calculate(coreContext, e.statBase.value, e.id.value);

                e.ReplaceStat(calculatedStat);
            }
        }
    }

    public class StatModifierChangedSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext context;
        private readonly IStatCalculationService statCalculationService;

        /// <summary>
        /// Collects distinct target ids during one Execute and is cleared at its end.
        /// </summary>
        private HashSet<CoreEntityId> cachedModifierTargetHashset = new HashSet<CoreEntityId>();

        public StatModifierChangedSystem(CoreContext coreContext, IStatCalculationService statCalculationService) : base(coreContext)
        {
            this.context = coreContext;
            this.statCalculationService = statCalculationService;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.StatModifier);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasStatModifier;
        }

        protected override void Execute(List<CoreEntity> modifierEntities)
        {
            foreach (var modifier in modifierEntities)
            {
                // Deduplicates targets: three changed modifiers on two targets lead to two
                // recalculations.
                cachedModifierTargetHashset.Add(modifier.statModifier.target);
            }

            // The loop variable holds a target id, not a modifier.
            foreach (var modifier in cachedModifierTargetHashset)
            {
                var targetEntity = context.GetEntityWithId(modifier);

                // Targets with no entity under that id, or without StatBase, are skipped.
                if (targetEntity == null)
                    continue;

                if (targetEntity.hasStatBase)
                {
                    float calculatedStat = statCalculationService.Calculate(context, targetEntity.statBase.value, modifier);
                    targetEntity.ReplaceStat(calculatedStat);
                }
            }

            cachedModifierTargetHashset.Clear();
        }
    }

    public class StatModifierRemovedInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private CoreContext context;
        private readonly IStatCalculationService statCalculationService;

        private IGroup<CoreEntity> statModifierGroup;

        public StatModifierRemovedInitializeSystem(CoreContext coreContext, IStatCalculationService statCalculationService)
        {
            context = coreContext;
            this.statCalculationService = statCalculationService;
            statModifierGroup = context.GetGroup(CoreMatcher.StatModifier);
        }

        public void Initialize()
        {
            statModifierGroup.OnEntityRemoved += StatModifierGroup_OnEntityRemoved;
        }

        public void TearDown()
        {
            statModifierGroup.OnEntityRemoved -= StatModifierGroup_OnEntityRemoved;
        }

        private void StatModifierGroup_OnEntityRemoved(IGroup<CoreEntity> group, CoreEntity entity, int index, IComponent component)
        {
            // A modifier flagged StatModifierDirty is removed without recalculating its target.
            if (entity.isStatModifierDirty)
                return;

            // The removed component is passed in and still holds the target id after the entity
            // has left the group.
            var statModifier = component as StatModifierComponent;

            var target = context.GetEntityWithId(statModifier.target);
            if (target != null)
            {
                if (target.hasStatBase)
                {
                    float calculatedStat =
                        statCalculationService.Calculate(context, target.statBase.value, statModifier.target);

                    target.ReplaceStat(calculatedStat);
                }
            }
        }
    }

    public class StatsFeature : Feature
    {
        public StatsFeature(CoreContext coreContext, IStatCalculationService statCalculationService)
        {
            Add(new PriorityIndexIntializeSystem(coreContext));
            Add(new StatModifierRemovedInitializeSystem(coreContext, statCalculationService));
            Add(new StatBaseChangedSystem(coreContext, statCalculationService));
            Add(new StatModifierChangedSystem(coreContext, statCalculationService));
        }
    }
}
