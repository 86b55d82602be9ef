/*
 * Tears down every entity that is flagged Destroy. It reacts to the flag being added, and the
 * public static Destroy helper can also be called directly without this system.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class DestroyCoreEntitiesMarkedForDestructionSystem : ReactiveSystem<CoreEntity>
    {

        public DestroyCoreEntitiesMarkedForDestructionSystem(CoreContext coreContext) : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Destroy);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Checked again at execute time, since the flag could have been cleared after it was
            // collected.
            return entity.isDestroy;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                Destroy(entity);
            }
        }

        /// <summary>
        /// Removes every component but the id, then destroys the entity.
        /// </summary>
        public static void Destroy(CoreEntity entity)
        {
            var components = entity.GetComponents();
            // Each component is removed through its own index before Destroy, so every removal
            // raises its own removed event for any groups watching.
            for (int i = 0; i < components.Length; i++)
            {
                // The IdComponent is left in place, so handlers that react to those removals can
                // still read entity.id.
                if (!(components[i] is IdComponent))
                {
                    var type = components[i].GetType();
                    // The generated lookup turns a component's runtime type into the index that
                    // RemoveComponent expects.
                    var index = CoreComponentsLookup.componentTypeIndices[type];
                    entity.RemoveComponent(index);
                }
            }
            entity.Destroy();
        }
    }
}
