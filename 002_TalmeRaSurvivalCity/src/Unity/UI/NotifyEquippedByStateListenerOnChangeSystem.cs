/*
 * Reports each addition or removal of EquippedBy on a core entity to the UI listeners indexed
 * under that entity's id. Execute handles the entities collected since the last run and reads
 * their state at that moment: a present component sends the equipper id through EquippedByChanged,
 * and an absent one sends EquippedByRemoved.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    using System.Collections.Generic;

    using Entitas;

    public class NotifyEquippedByStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        /// <summary>
        /// Shared scratch list that copies the indexed listeners before iteration, so callbacks
        /// that add or remove listener components cannot disturb the enumeration.
        /// </summary>
        private List<UIEntity> listeners = new List<UIEntity>();

        private UIContext uiContext;

        public NotifyEquippedByStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext) : base(targetContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.EquippedBy.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Entities without Id cannot be matched to listeners, because the index is keyed on
            // id.value.
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Example: entity 5 equipped by entity 9 sends EquippedByChanged(9) to the
                // listeners of 5; if EquippedBy was added and removed before this run, only
                // EquippedByRemoved goes out.
                if (entity.hasEquippedBy)
                {
                    this.listeners.Clear();
                    this.listeners.AddRange(this.uiContext.GetEntitiesWithEquippedByStateListener(entity.id.value));

                    foreach (var listener in listeners)
                    {
                        // An earlier callback may have stripped this listener's component, so it
                        // is checked before dereferencing.
                        if (listener.hasEquippedByStateListener)
                        {
                            listener.equippedByStateListener.listener.EquippedByChanged(entity.equippedBy.entityId);
                        }
                    }
                }
                else
                {
                    this.listeners.Clear();
                    this.listeners.AddRange(this.uiContext.GetEntitiesWithEquippedByStateListener(entity.id.value));

                    foreach (var listener in listeners)
                    {
                        if (listener.hasEquippedByStateListener)
                        {
                            listener.equippedByStateListener.listener.EquippedByRemoved();
                        }
                    }
                }
            }
        }
    }
}
