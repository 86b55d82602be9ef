/*
 * Tells the UI listeners registered for a core entity's id when that entity gains or loses
 * PlayerWeapon. It calls PlayerWeaponChanged with the weapon id on add and PlayerWeaponRemoved
 * afterwards. PlayerWeaponEventListenerSystem reacts to the same component but notifies group-wide
 * listeners instead.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyPlayerWeaponStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        private UIContext uiContext;
        private List<UIEntity> listeners = new List<UIEntity>();

        public NotifyPlayerWeaponStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext) : base(targetContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.PlayerWeapon.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // The lookup below needs the id, so an entity without an Id when Execute runs is
            // skipped with no call.
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var e in entities)
            {
                // If a weapon is added and then removed in the same frame, the entity appears once
                // and only PlayerWeaponRemoved is sent.
                if (e.hasPlayerWeapon)
                {
                    // Clearing first matters: the list is shared across iterations and would
                    // otherwise still hold the previous entity's listeners.
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithPlayerWeaponStateListener(e.id.value));
                    foreach (var listenerEntity in listeners)
                    {
                        if (listenerEntity.hasPlayerWeaponStateListener)
                        {
                            listenerEntity.playerWeaponStateListener.listener.PlayerWeaponChanged(e.playerWeapon.weaponId);
                        }
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithPlayerWeaponStateListener(e.id.value));
                    foreach (var listenerEntity in listeners)
                    {
                        if (listenerEntity.hasPlayerWeaponStateListener)
                        {
                            listenerEntity.playerWeaponStateListener.listener.PlayerWeaponRemoved();
                        }
                    }
                }
            }
        }
    }
}
