/*
 * Forwards the arrival and departure of GameOver entities in the core context to every UI entity
 * holding a GameOverGroupEventListener, passing the core entity's id value. Initialize subscribes
 * to the core group matching both Id and GameOver. TearDown asks for a group with the same
 * matcher, so Entitas returns the same group to unsubscribe from. The UI listener group is fetched
 * once and read afresh on each event.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class GameOverGroupEventListenerSystem : 
	IInitializeSystem, ITearDownSystem
	{
		CoreContext coreContext;
		IGroup<UIEntity> gameOverGroupEventListenerGroup;

		public GameOverGroupEventListenerSystem(CoreContext coreContext, UIContext uiContext)
		{
			this.coreContext = coreContext;
			this.gameOverGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.GameOverGroupEventListener);
		}

		void Group_OnEntityRemoved(IGroup<CoreEntity> group, CoreEntity entity, int index, IComponent component)
		{			
			// On removal, the component passed in may itself be the Id, in which case entity.id is
			// no longer present. The cast covers that case; otherwise the entity's own id is used.
			var id = component as TalmeRa.SurvivalCity.SVShared.Core.IdComponent;
			if (id == null)
				id = entity.id;

			foreach(var responder in this.gameOverGroupEventListenerGroup.GetEntities())
			{
				responder.gameOverGroupEventListener.listener.GameOverRemoved((id.value));
			}
		}

		void Group_OnEntityAdded(IGroup<CoreEntity> group, CoreEntity entity, int index, IComponent component)
		{	
			var id = component as TalmeRa.SurvivalCity.SVShared.Core.IdComponent;
			if (id == null)
				id = entity.id;

			foreach(var responder in this.gameOverGroupEventListenerGroup.GetEntities())
			{
				responder.gameOverGroupEventListener.listener.GameOverAdded((id.value));
			}
		}

		public void Initialize()
		{
			var coreListenerGroup = this.coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Id, CoreMatcher.GameOver));
			coreListenerGroup.OnEntityAdded += Group_OnEntityAdded;
			coreListenerGroup.OnEntityRemoved += Group_OnEntityRemoved;
		}

		public void TearDown()
		{
			var coreListenerGroup = this.coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Id, CoreMatcher.GameOver));
			coreListenerGroup.OnEntityAdded -= Group_OnEntityAdded;
			coreListenerGroup.OnEntityRemoved -= Group_OnEntityRemoved;
		}
	}
}
