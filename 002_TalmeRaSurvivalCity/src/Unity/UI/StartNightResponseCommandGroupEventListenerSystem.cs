/*
 * Forwards live changes of command entities holding both Id and StartNightResponseCommand to the
 * UI entities in the StartNightResponseCommandGroupEventListener group. Initialize subscribes the
 * Added and Removed handlers and TearDown unsubscribes them, so listeners hear changes only
 * between those two calls. Each handler works out the command component and id, then notifies
 * listeners in group order.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class StartNightResponseCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem
	{
		CommandContext commandContext;
		IGroup<UIEntity> startNightResponseCommandGroupEventListenerGroup;
		
		public StartNightResponseCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext)
		{
			this.commandContext = commandContext;
			this.startNightResponseCommandGroupEventListenerGroup =
				uiContext.GetGroup(UIMatcher.StartNightResponseCommandGroupEventListener);
		}
		
		/// <summary>
		/// Triggered by losing either the command or the id, and also by destroying the entity.
		/// Whichever component left arrives as the argument and is read from it, while the other
		/// one is still on the entity.
		/// </summary>
		void Group_OnEntityRemoved (IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
		{
			var actualComponent = component as StartNightResponseCommandComponent;
			if(actualComponent == null)
			{
				actualComponent = entity.startNightResponseCommand;
			}

			var ccid = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
			if(ccid == null)
			{
				ccid = entity.id;
			}
			
			var ents = startNightResponseCommandGroupEventListenerGroup.GetEntities();
			foreach(UIEntity ent in ents)
			{
				ent.startNightResponseCommandGroupEventListener.listener.StartNightResponseCommandRemoved(ccid.value, actualComponent);
			}
		}
		
		void Group_OnEntityAdded (IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
		{
			// On add the entity already holds both components, so either branch yields current
			// values. The argument only saves the lookup when it is the command itself.
			var actualComponent = component as StartNightResponseCommandComponent;
			if(actualComponent == null)
			{
				actualComponent = entity.startNightResponseCommand;
			}

			var ccid = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
			if(ccid == null)
			{
				ccid = entity.id;
			}
			
			var ents = startNightResponseCommandGroupEventListenerGroup.GetEntities();
			foreach(UIEntity ent in ents)
			{
				ent.startNightResponseCommandGroupEventListener.listener.StartNightResponseCommandAdded(ccid.value, actualComponent);
			}
		}
		
		public void Initialize()
		{
			var cmdGroup = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.StartNightResponseCommand));
			cmdGroup.OnEntityAdded+=Group_OnEntityAdded;
			cmdGroup.OnEntityRemoved+=Group_OnEntityRemoved;
		}
		
		public void TearDown()
		{
			// Works only because GetGroup returns the cached group for an equal matcher. A
			// different instance would leave the handlers attached.
			var cmdGroup = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.StartNightResponseCommand));
			cmdGroup.OnEntityAdded-=Group_OnEntityAdded;
			cmdGroup.OnEntityRemoved-=Group_OnEntityRemoved;
		}
	}
}
