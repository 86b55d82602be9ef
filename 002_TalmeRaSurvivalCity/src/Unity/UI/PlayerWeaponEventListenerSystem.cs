/*
 * Whenever any core entity gains or loses PlayerWeapon, calls every group-wide weapon listener
 * once with a targets collection built over the PlayerWeapon group. Unlike the per-id state
 * listeners, this system does not say which entity changed; listeners receive the same targets
 * object each time.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class PlayerWeaponEventListenerSystem : ReactiveSystem<CoreEntity>
    {
        private readonly IGroup<UIEntity> listenersGroup;
        private readonly ICollection<CoreEntityId> targets;

        public PlayerWeaponEventListenerSystem(CoreContext coreContext, UIContext uiContext)
        : base(coreContext)
        {
            listenersGroup = uiContext.GetGroup(UIMatcher.PlayerWeaponEventListener);
            var targetsGroup = coreContext.GetGroup(CoreMatcher.PlayerWeapon);
            targets = new CoreEntityIdGroupWrapper(targetsGroup, coreContext);
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.PlayerWeapon.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            return true;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            // The call happens once per listener per pass, not once per changed entity: five
            // weapon changes in one frame still give each listener one call.
            var listeners = listenersGroup.GetEntities();
            foreach (var listenerEntity in listeners)
            {
                listenerEntity.playerWeaponEventListener.listener.PlayerWeaponAddedOrRemoved(targets);
            }
        }
    }
}
