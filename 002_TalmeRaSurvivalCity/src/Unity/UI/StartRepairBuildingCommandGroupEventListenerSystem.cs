/*
 * Keeps UI listeners informed of StartRepairBuildingCommand entities as they enter or leave the
 * group of command entities holding both Id and StartRepairBuildingCommand. Initialize and
 * TearDown attach and detach the two handlers. Each handler recovers the command component and the
 * id, even after one of them has just been removed, and calls the matching method on every
 * listener.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class StartRepairBuildingCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem
	{
		CommandContext commandContext;
		IGroup<UIEntity> startRepairBuildingCommandGroupEventListenerGroup;
		
		public StartRepairBuildingCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext)
		{
			this.commandContext = commandContext;
			this.startRepairBuildingCommandGroupEventListenerGroup =
				uiContext.GetGroup(UIMatcher.StartRepairBuildingCommandGroupEventListener);
		}
		
		/// <summary>
		/// If the command was removed, the cast succeeds and the removed instance is used. If the
		/// id was removed, the cast fails and the command is still on the entity.
		/// </summary>
		void Group_OnEntityRemoved (IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
		{
			var actualComponent = component as StartRepairBuildingCommandComponent;
			if(actualComponent == null)
			{
				actualComponent = entity.startRepairBuildingCommand;
			}

			var ccid = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
			if(ccid == null)
			{
				ccid = entity.id;
			}
			
			// With no listener registered this array is empty and the change goes unreported.
			// Listeners registered later get the current commands from the replay system instead.
			var ents = startRepairBuildingCommandGroupEventListenerGroup.GetEntities();
			foreach(UIEntity ent in ents)
			{
				ent.startRepairBuildingCommandGroupEventListener.listener.StartRepairBuildingCommandRemoved(ccid.value, actualComponent);
			}
		}
		
		void Group_OnEntityAdded (IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
		{
			var actualComponent = component as StartRepairBuildingCommandComponent;
			if(actualComponent == null)
			{
				actualComponent = entity.startRepairBuildingCommand;
			}

			var ccid = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
			if(ccid == null)
			{
				ccid = entity.id;
			}
			
			var ents = startRepairBuildingCommandGroupEventListenerGroup.GetEntities();
			foreach(UIEntity ent in ents)
			{
				ent.startRepairBuildingCommandGroupEventListener.listener.StartRepairBuildingCommandAdded(ccid.value, actualComponent);
			}
		}
		
		public void Initialize()
		{
			var cmdGroup = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.StartRepairBuildingCommand));
			cmdGroup.OnEntityAdded+=Group_OnEntityAdded;
			cmdGroup.OnEntityRemoved+=Group_OnEntityRemoved;
		}
		
		/// <summary>
		/// Must be called on the same context as Initialize, or the handlers stay subscribed and
		/// keep calling listeners.
		/// </summary>
		public void TearDown()
		{
			var cmdGroup = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.StartRepairBuildingCommand));
			cmdGroup.OnEntityAdded-=Group_OnEntityAdded;
			cmdGroup.OnEntityRemoved-=Group_OnEntityRemoved;
		}
	}
}
