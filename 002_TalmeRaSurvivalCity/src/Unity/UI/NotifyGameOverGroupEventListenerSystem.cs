/*
 * Replays the existing GameOver entities to UI entities when they gain the
 * GameOverGroupEventListener component. A listener that registers after game over still gets
 * GameOverAdded for each current id. Later additions and removals are forwarded by the group event
 * listener system.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class NotifyGameOverGroupEventListenerSystem : ReactiveSystem<UIEntity>
	{
		CoreContext coreContext;
		IGroup<CoreEntity> gameOverGroup;

		public NotifyGameOverGroupEventListenerSystem(UIContext uiContext, CoreContext coreContext) : base(uiContext)
		{
			this.coreContext = coreContext;
			this.gameOverGroup = this.coreContext.GetGroup(CoreMatcher.GameOver);
		}

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.GameOverGroupEventListener);
		}

		protected override bool Filter(UIEntity entity)
		{
			// Drops entities that lost the listener component between collection and execution.
			return entity.hasGameOverGroupEventListener;
		}

		protected override void Execute(List<UIEntity> entities)
		{
			foreach(var responder in entities)
			{
				var entitys = this.gameOverGroup.GetEntities();
				foreach (var e in entitys)
				{	
					responder.gameOverGroupEventListener.listener.GameOverAdded((e.id.value));
				}
			}
		}
	}
}
