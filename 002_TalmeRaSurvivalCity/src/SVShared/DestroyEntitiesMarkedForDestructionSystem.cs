using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// Destroys each entity of one context that is flagged with that context's Destroy component
    /// and still alive; the feature that adds it last lets its other systems see the flag first.
    /// </summary>
    public class DestroyEntitiesMarkedForDestructionSystem<TEntity> : ReactiveSystem<TEntity> where TEntity : class, IEntity
    {
        private readonly IMatcher<TEntity> destroyMatcher;

        public DestroyEntitiesMarkedForDestructionSystem(IContext<TEntity> context, IMatcher<TEntity> destroyMatcher) : base(context.CreateCollector(destroyMatcher))
        {
            this.destroyMatcher = destroyMatcher;
        }

        /// <summary>
        /// The base constructor asks for the trigger before the matcher is stored, so the collector
        /// is handed to it instead; this gives the same collector.
        /// </summary>
        protected override ICollector<TEntity> GetTrigger(IContext<TEntity> context)
        {
            return context.CreateCollector(destroyMatcher);
        }

        protected override bool Filter(TEntity entity)
        {
            // Views may already have destroyed the entity themselves.
            return entity.isEnabled && destroyMatcher.Matches(entity);
        }

        protected override void Execute(List<TEntity> entities)
        {
            foreach (var entity in entities)
            {
                entity.Destroy();
            }
        }
    }
}
