/*
 * Forwards each addition or removal of Enraged on a core entity to the UI entities indexed as
 * enraged-state listeners for that entity's id. As a reactive system it collects the changed
 * entities and handles them in Execute. It chooses EnragedChanged or EnragedRemoved by whether the
 * entity has Enraged at that moment.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    using System.Collections.Generic;

    using Entitas;

    public class NotifyEnragedStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        /// <summary>
        /// Reused buffer holding a copy of the listener set, cleared before each fill, so callbacks
        /// that change listener components do not alter the collection being enumerated.
        /// </summary>
        private List<UIEntity> listeners = new List<UIEntity>();

        private UIContext uiContext;

        public NotifyEnragedStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext) : base(targetContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.Enraged.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Listener lookup keys on entity.id.value, so entities without Id are skipped.
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The current state picks the call, so an entity enraged and then calmed before
                // this run gets only EnragedRemoved. Example: Enraged with multipliers 1.5 and 0.8
                // on entity id 7 sends EnragedChanged(1.5, 0.8) to the listeners indexed under 7.
                if (entity.hasEnraged)
                {
                    this.listeners.Clear();
                    this.listeners.AddRange(this.uiContext.GetEntitiesWithEnragedStateListener(entity.id.value));

                    foreach (var listener in listeners)
                    {
                        // A callback earlier in this loop may have removed another listener's
                        // component, so each one is checked before use.
                        if (listener.hasEnragedStateListener)
                        {
                            listener.enragedStateListener.listener.EnragedChanged(entity.enraged.walkSpeedMultiplier, entity.enraged.weaponCooldownMultiplier);
                        }
                    }
                }
                else
                {
                    this.listeners.Clear();
                    this.listeners.AddRange(this.uiContext.GetEntitiesWithEnragedStateListener(entity.id.value));

                    foreach (var listener in listeners)
                    {
                        if (listener.hasEnragedStateListener)
                        {
                            listener.enragedStateListener.listener.EnragedRemoved();
                        }
                    }
                }
            }
        }
    }
}
