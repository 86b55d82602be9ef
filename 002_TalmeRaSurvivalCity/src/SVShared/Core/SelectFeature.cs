/*
 * Keeps the Selectable flag in step with the time of day. When Day or Night arrives, one pair of
 * systems clears Selectable from entities not marked for that phase, and another pair sets it on
 * entities that are. A third pair sets Selectable at once when an entity gains SelectableAtDay
 * during day or evening, or SelectableAtNight during night. Day and evening are read as flags on
 * the context, and night as a Night component. The feature registers the clearing systems first,
 * then the phase-switch adders, then the per-entity adders.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class AddSelectableOnSelectableAtDayAddedOnDaySystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext context;

        public AddSelectableOnSelectableAtDayAddedOnDaySystem(CoreContext coreContext) : base(coreContext)
        {
            context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            // Fires when SelectableAtDay is added to an entity; the phase is only checked later in
            // Filter.
            return context.CreateCollector(CoreMatcher.SelectableAtDay);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Evening counts as day here, so an entity marked during evening turns selectable at
            // once; entities that are already Selectable are left out.
            return (context.isDay || context.isEvening) && entity.isSelectableAtDay && !entity.isSelectable;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var e in entities)
            {
                e.isSelectable = true;
            }
        }
    }

    public class AddSelectableOnSelectableAtNightAddedOnNightSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext context;

        public AddSelectableOnSelectableAtNightAddedOnNightSystem(CoreContext coreContext) : base(coreContext)
        {
            context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.SelectableAtNight);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Night is a component on the context, so its presence marks night; the day and
            // evening flags are not consulted.
            return context.hasNight && entity.isSelectableAtNight && !entity.isSelectable;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var e in entities)
            {
                e.isSelectable = true;
            }
        }
    }

    public class AddSelectableToSelectedAtDayEntitiesOnDaySystem : ReactiveSystem<CoreEntity>
    {
        private IGroup<CoreEntity> selectedEntitiesGroup;

        public AddSelectableToSelectedAtDayEntitiesOnDaySystem(CoreContext coreContext) : base(coreContext)
        {
            // Holds entities marked for day that are not yet Selectable. Each one leaves this
            // group as soon as it is marked, so Execute walks the array from GetEntities instead
            // of the live group.
            selectedEntitiesGroup = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.SelectableAtDay)
                .NoneOf(CoreMatcher.Selectable));
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            // Collects the entity that gains the Day flag, not the entities to update; the
            // collected list only signals that day has begun.
            return context.CreateCollector(CoreMatcher.Day);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Drops the trigger if the Day flag is gone again by the time the system executes.
            return entity.isDay;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            // The collected entities are ignored; every group member is updated once per
            // execution, however many Day events were collected.
            var selectedEntities = selectedEntitiesGroup.GetEntities();

            foreach (var e in selectedEntities)
            {
                e.isSelectable = true;
            }
        }
    }

    public class AddSelectableToSelectedAtNightEntitiesOnNightSystem : ReactiveSystem<CoreEntity>
    {
        private IGroup<CoreEntity> selectedEntitiesGroup;

        public AddSelectableToSelectedAtNightEntitiesOnNightSystem(CoreContext coreContext) : base(coreContext)
        {
            selectedEntitiesGroup = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.SelectableAtNight)
                .NoneOf(CoreMatcher.Selectable));
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Night);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // hasNight on the collected entity plays the role that isDay plays in the day system.
            return entity.hasNight;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            var selectedEntities = selectedEntitiesGroup.GetEntities();

            foreach (var e in selectedEntities)
            {
                e.isSelectable = true;
            }
        }
    }

    public class RemoveSelectableFromNonSelectedAtDayEntitiesOnDaySystem : ReactiveSystem<CoreEntity>
    {
        private IGroup<CoreEntity> selectedEntitiesGroup;

        public RemoveSelectableFromNonSelectedAtDayEntitiesOnDaySystem(CoreContext coreContext) : base(coreContext)
        {
            // Selectable entities without SelectableAtDay; entering day clears them, while
            // entities marked for both phases keep their flag.
            selectedEntitiesGroup = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Selectable)
                .NoneOf(CoreMatcher.SelectableAtDay));
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Day);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.isDay;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            // Only the arrival of Day or Night changes this set; evening alone clears nothing.
            var selectedEntities = selectedEntitiesGroup.GetEntities();

            foreach (var e in selectedEntities)
            {
                e.isSelectable = false;
            }
        }
    }

    public class RemoveSelectableFromNonSelectedAtNightEntitiesOnNightSystem : ReactiveSystem<CoreEntity>
    {
        private IGroup<CoreEntity> selectedEntitiesGroup;

        public RemoveSelectableFromNonSelectedAtNightEntitiesOnNightSystem(CoreContext coreContext) : base(coreContext)
        {
            // Mirror of the day removal group, for entities not marked for night.
            selectedEntitiesGroup = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Selectable)
                .NoneOf(CoreMatcher.SelectableAtNight));
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Night);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasNight;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            var selectedEntities = selectedEntitiesGroup.GetEntities();

            foreach (var e in selectedEntities)
            {
                e.isSelectable = false;
            }
        }
    }

    public class SelectFeature : Feature
    {
        public SelectFeature(CoreContext coreContext)
        {
            // For each phase the clearing group and the adding group are disjoint, so within one
            // phase these systems never touch the same entity.
            Add(new RemoveSelectableFromNonSelectedAtDayEntitiesOnDaySystem(coreContext));
            Add(new RemoveSelectableFromNonSelectedAtNightEntitiesOnNightSystem(coreContext));

            Add(new AddSelectableToSelectedAtDayEntitiesOnDaySystem(coreContext));
            Add(new AddSelectableToSelectedAtNightEntitiesOnNightSystem(coreContext));

            Add(new AddSelectableOnSelectableAtDayAddedOnDaySystem(coreContext));
            Add(new AddSelectableOnSelectableAtNightAddedOnNightSystem(coreContext));
        }
    }
}
