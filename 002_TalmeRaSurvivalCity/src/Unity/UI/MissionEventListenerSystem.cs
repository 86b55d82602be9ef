using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Tells every mission event listener, once per batch, that missions were added or removed,
    /// passing the live set of mission entity ids.
    /// </summary>
    public class MissionEventListenerSystem : ReactiveSystem<CoreEntity>
    {
		private IGroup<UIEntity> listenersGroup;
		private System.Collections.Generic.ICollection<CoreEntityId> targets;

		public MissionEventListenerSystem(CoreContext coreContext, UIContext uiContext) : base(coreContext)
        {
			this.listenersGroup = uiContext.GetGroup(UIMatcher.MissionEventListener);

			var group = coreContext.GetGroup(CoreMatcher.Mission);
			// The wrapper is built once over the Mission group, so listeners see the current
			// missions rather than a snapshot.
			this.targets = new CoreEntityIdGroupWrapper(group, coreContext);
		} 

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Mission.AddedOrRemoved());
        }

        // Whether or not the entity should react on. 
        // You can use this to do further filtering on the existing collector.
        protected override bool Filter(CoreEntity entity)
        {
            // Typically you should only deal with entities which match the collector.
            // But you have the option to make additional checks if required.
            return true;
        }

        protected override void Execute(System.Collections.Generic.List<CoreEntity> entities)
        {
            // Called once per batch no matter how many missions changed; listeners get no
            // per-entity detail.
            var listeners = listenersGroup.GetEntities();
			foreach (var listener in listeners)
			{
				listener.missionEventListener.listener.MissionAddedOrRemoved(targets);
			}
        }
    }
}
