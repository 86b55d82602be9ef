/*
 * Keeps UI listeners in step with the AvailableMission component of the core entity they watch by
 * id. When the component is added or removed, the reactive system finds the listeners indexed
 * under the entity's id. It either passes all nine mission fields to AvailableMissionChanged or
 * calls AvailableMissionRemoved. The initialize system hooks the listener group and sends the same
 * nine fields to each later-added listener whose target already has a mission, so the view starts
 * filled.
 */
using System.Collections.Generic;
using Entitas;


namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class AvailableMissionStateListenerSystems : Systems
    {
        public AvailableMissionStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            Add(new NotifyAvailableMissionStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallAvailableMissionStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }
    
    public class NotifyAvailableMissionStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        private readonly UIContext uiContext;

        /// <summary>
        /// Shared buffer refilled for each entity; the lookup is copied in before any callback
        /// runs, so listeners that change their components do not change what is iterated.
        /// </summary>
        private readonly List<UIEntity> listeners = new List<UIEntity>();

        public NotifyAvailableMissionStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) :
            base(targetContext)
        {
            uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AvailableMission.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Entities without an id cannot be matched to listeners, since the lookup uses
            // entity.id.value.
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The branch depends on whether the component is present when Execute runs: a
                // mission added and then removed within one frame lands in the removed branch.
                if (entity.hasAvailableMission)
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithAvailableMissionStateListener(entity.id.value));
                    
                    foreach (var listenerEntity in listeners)
                    {
                        if (listenerEntity.hasAvailableMissionStateListener)
                        {
                            // Keep this argument order identical to the one in the initialize
                            // system below, so both paths deliver the same values in the same
                            // positions.
                            listenerEntity.availableMissionStateListener.listener
                                .AvailableMissionChanged(
                                    entity.availableMission.duration, 
                                    entity.availableMission.availableUntil, 
                                    entity.availableMission.difficultyType,
                                    entity.availableMission.successChanceBase,
                                    entity.availableMission.successChanceForAdditionalSurvivor,
                                    entity.availableMission.successChanceForFirstSurvivor,
                                    entity.availableMission.firstSurvivorLevelBonusChance,
                                    entity.availableMission.secondSurvivorLevelBonusChance,
                                    entity.availableMission.intelligenceStatBonusChance 
                                );
                        }
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithAvailableMissionStateListener(entity.id.value));
                    
                    foreach (var listenerEntity in listeners)
                    {
                        // Checked again because a callback for an earlier listener may have
                        // stripped this one's component.
                        if (listenerEntity.hasAvailableMissionStateListener)
                        {
                            listenerEntity.availableMissionStateListener.listener.AvailableMissionRemoved();
                        }
                    }
                }
            }
        }
    }

    public class CallAvailableMissionStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private readonly CoreContext coreContext;
        private readonly IContext<UIEntity> uiContext2;
        private IGroup<UIEntity> listenerGroup;

        public CallAvailableMissionStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.AvailableMissionStateListener);
            // The subscription only catches listeners added later; listeners already in the group
            // before Initialize get no initial values from this system.
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            // Looked up by the id stored on the listener; null when no core entity has that id.
            var targetEntity = coreContext.GetEntityWithId(listener.availableMissionStateListener.targetEntityId);

            if (targetEntity != null && targetEntity.hasAvailableMission)
            {
                listener.availableMissionStateListener.listener
                    .AvailableMissionChanged(
                        targetEntity.availableMission.duration,
                        targetEntity.availableMission.availableUntil,
                        targetEntity.availableMission.difficultyType,
                        targetEntity.availableMission.successChanceBase,
                        targetEntity.availableMission.successChanceForAdditionalSurvivor,
                        targetEntity.availableMission.successChanceForFirstSurvivor,
                        targetEntity.availableMission.firstSurvivorLevelBonusChance,
                        targetEntity.availableMission.secondSurvivorLevelBonusChance,
                        targetEntity.availableMission.intelligenceStatBonusChance
                   );
            }
        }
    }
}
