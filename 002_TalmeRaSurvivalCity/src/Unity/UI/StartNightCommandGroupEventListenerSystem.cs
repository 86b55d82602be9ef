/*
 * Reports each later add or removal of a command entity holding both Id and StartNightCommand to
 * every UI entity in the StartNightCommandGroupEventListener group. Initialize attaches the two
 * handlers to that command group and TearDown detaches them from the same cached group. Each
 * handler picks the command component and id from its argument or from the entity, then forwards
 * them.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class StartNightCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem
	{
		CommandContext commandContext;
		IGroup<UIEntity> startNightCommandGroupEventListenerGroup;
		
		public StartNightCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext)
		{
			this.commandContext = commandContext;
			this.startNightCommandGroupEventListenerGroup =
				uiContext.GetGroup(UIMatcher.StartNightCommandGroupEventListener);
		}
		
		/// <summary>
		/// Replacing either component reaches listeners as a Removed call with the old value,
		/// followed by an Added call with the new one.
		/// </summary>
		void Group_OnEntityRemoved (IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
		{
			var actualComponent = component as StartNightCommandComponent;
			if(actualComponent == null)
			{
				actualComponent = entity.startNightCommand;
			}

			// When the id itself was removed, entity.id is already gone, so the removed instance
			// passed in supplies the value.
			var ccid = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
			if(ccid == null)
			{
				ccid = entity.id;
			}
			
			var ents = startNightCommandGroupEventListenerGroup.GetEntities();
			foreach(UIEntity ent in ents)
			{
				ent.startNightCommandGroupEventListener.listener.StartNightCommandRemoved(ccid.value, actualComponent);
			}
		}
		
		void Group_OnEntityAdded (IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
		{
			var actualComponent = component as StartNightCommandComponent;
			if(actualComponent == null)
			{
				actualComponent = entity.startNightCommand;
			}

			var ccid = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
			if(ccid == null)
			{
				ccid = entity.id;
			}
			
			var ents = startNightCommandGroupEventListenerGroup.GetEntities();
			foreach(UIEntity ent in ents)
			{
				ent.startNightCommandGroupEventListener.listener.StartNightCommandAdded(ccid.value, actualComponent);
			}
		}
		
		public void Initialize()
		{
			// Entities already in the group at this point raise no event. Only later adds and
			// removals are reported.
			var cmdGroup = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.StartNightCommand));
			cmdGroup.OnEntityAdded+=Group_OnEntityAdded;
			cmdGroup.OnEntityRemoved+=Group_OnEntityRemoved;
		}
		
		public void TearDown()
		{
			var cmdGroup = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.StartNightCommand));
			cmdGroup.OnEntityAdded-=Group_OnEntityAdded;
			cmdGroup.OnEntityRemoved-=Group_OnEntityRemoved;
		}
	}
}
